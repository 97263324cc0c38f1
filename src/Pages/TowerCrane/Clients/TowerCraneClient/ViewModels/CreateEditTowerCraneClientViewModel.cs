/*
 * Razor page view model holding the client name being created or edited.
 */
namespace Zalvotia.Ics.TowerCrane.Web.Pages.TowerCrane.Clients.TowerCraneClient.ViewModels;

public class CreateEditTowerCraneClientViewModel
{
    public string Name { get; set; }
}
