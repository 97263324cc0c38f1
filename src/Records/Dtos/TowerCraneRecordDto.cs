/*
 * Tower crane record read model whose property names and types are the same as those of the close
 * DTO.
 */
using System;

namespace Zalvotia.Ics.TowerCrane.Records.Dtos;

public class TowerCraneRecordDto
{
    public Guid Id { get; set; }

    public DateTime CloseTime { get; set; }

    public Guid CloserId { get; set; }

    public string CloserName { get; set; }

    public string Department { get; set; }

    public string ProblemReason { get; set; }

    public string TreatmentMethod { get; set; }

    public string ProcessingResults { get; set; }
}
