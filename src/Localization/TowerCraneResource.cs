/*
 * Marker type that names the localization resource for data annotations.
 */
namespace Zalvotia.Ics.TowerCrane.Localization;

public class TowerCraneResource
{
}
