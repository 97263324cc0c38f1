/*
 * Form input carrying only a tower crane client's name.
 */
namespace Zalvotia.Ics.TowerCrane.Clients.Dtos;

public class CreateUpdateTowerCraneClientDto
{
    public string Name { get; set; }
}
