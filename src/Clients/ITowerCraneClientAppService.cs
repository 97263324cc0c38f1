/*
 * Contract for listing every stored tower crane client as DTOs.
 */
using System.Threading.Tasks;
using Volo.Abp.Application.Dtos;
using Zalvotia.Ics.TowerCrane.Clients.Dtos;

namespace Zalvotia.Ics.TowerCrane.Clients;

public interface ITowerCraneClientAppService
{
    Task<ListResultDto<TowerCraneClientDto>> GetAllListAsync();
}
