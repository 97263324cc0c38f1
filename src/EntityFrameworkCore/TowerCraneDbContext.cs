/*
 * EF Core context for the tower crane data, currently holding only clients.
 */
using Microsoft.EntityFrameworkCore;
using Zalvotia.Ics.TowerCrane.Clients;

namespace Zalvotia.Ics.TowerCrane.EntityFrameworkCore;

public class TowerCraneDbContext : DbContext
{
    public TowerCraneDbContext(DbContextOptions<TowerCraneDbContext> options)
        : base(options)
    {
    }

    /// <summary>
    /// By convention this maps to a table named Clients, which the tests write to with raw SQL.
    /// </summary>
    public DbSet<TowerCraneClient> Clients { get; set; }
}
