/*
 * Base page model that points localization at TowerCraneResource and object mapping at the web
 * module, so derived pages' L[...] lookups and the object mapper use them.
 */
using Zalvotia.Ics.TowerCrane.Localization;
using Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

namespace Zalvotia.Ics.TowerCrane.Web.Pages;

/* Inherit your PageModel classes from this class.
 */
public abstract class TowerCranePageModel : AbpPageModel
{
    protected TowerCranePageModel()
    {
        LocalizationResourceType = typeof(TowerCraneResource);
        ObjectMapperContext = typeof(TowerCraneWebModule);
    }
}
