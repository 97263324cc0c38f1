/*
 * Read model exposing a tower crane client's identifier and name.
 */
using System;

namespace Zalvotia.Ics.TowerCrane.Clients.Dtos;

public class TowerCraneClientDto
{
    public Guid Id { get; set; }

    public string Name { get; set; }
}
