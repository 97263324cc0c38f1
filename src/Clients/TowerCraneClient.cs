/*
 * Persisted tower crane client entity, keyed by Guid, holding a name.
 */
using System;

namespace Zalvotia.Ics.TowerCrane.Clients;

public class TowerCraneClient
{
    public Guid Id { get; set; }

    public string Name { get; set; }
}
