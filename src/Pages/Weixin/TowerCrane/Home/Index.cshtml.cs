/*
 * Empty page model whose OnGet sets no data for the page.
 */
using Microsoft.AspNetCore.Mvc.RazorPages;

namespace Zalvotia.Ics.TowerCrane.Web.Pages.Weixin.TowerCrane.Home
{
    public class IndexModel : PageModel
    {
        public void OnGet()
        {

        }

    }
}
