/*
 * Serves the client list by reading the Clients table through the injected EF Core context and
 * projecting each row to a DTO.
 */
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.TowerCrane.Clients.Dtos;
using Zalvotia.Ics.TowerCrane.EntityFrameworkCore;

namespace Zalvotia.Ics.TowerCrane.Clients;

/// <summary>
/// Implementing ITransientDependency lets ABP register this service as transient, so each
/// resolution gets the DbContext of its scope.
/// </summary>
public class TowerCraneClientAppService : ITowerCraneClientAppService, ITransientDependency
{
    private readonly TowerCraneDbContext _dbContext;

    public TowerCraneClientAppService(TowerCraneDbContext dbContext)
    {
        _dbContext = dbContext;
    }

    public async Task<ListResultDto<TowerCraneClientDto>> GetAllListAsync()
    {
        // Projecting inside the query reads only Id and Name; with no ordering clause, rows come
        // back in the database's order, and an empty table yields an empty Items list.
        var clients = await _dbContext.Clients
            .Select(client => new TowerCraneClientDto { Id = client.Id, Name = client.Name })
            .ToListAsync();
        return new ListResultDto<TowerCraneClientDto> { Items = clients };
    }
}
