/*
 * Holds the form for closing a record. The record Id and the closer's Id are hidden inputs, so
 * they travel with the form unseen. The close time is edited as a date, and the rest are free-text
 * fields. The web AutoMapper profile maps this model from the record DTO and back to the close
 * DTO.
 */
using Microsoft.AspNetCore.Mvc;
using System;
using System.ComponentModel.DataAnnotations;

namespace Zalvotia.Ics.TowerCrane.Web.Pages.Records.TowerCraneRecord.ViewModels;

public class CloseTowerCraneRecordViewModel
{
    [HiddenInput]
    [Display(Name = "TowerCraneRecordRecordId")]
    public Guid Id { get; set; }

    /// <summary>
    /// The Date data type makes the editor show only the date, not the time of day.
    /// </summary>
    [DataType(DataType.Date)]
    [Display(Name = "TowerCraneRecordCloseTime")]
    public DateTime CloseTime { get; set; }

    [HiddenInput]
    [Display(Name = "TowerCraneRecordCloserId")]
    public Guid CloserId { get; set; }

    [Display(Name = "TowerCraneRecordCloserName")]
    public string CloserName { get; set; }

    [Display(Name = "TowerCraneRecordDepartment")]
    public string Department { get; set; }

    [Display(Name = "TowerCraneRecordProblemReason")]
    public string ProblemReason { get; set; }

    [Display(Name = "TowerCraneRecordTreatmentMethod")]
    public string TreatmentMethod { get; set; }

    [Display(Name = "TowerCraneRecordProcessingResults")]
    public string ProcessingResults { get; set; }
}
