/*
 * Builds the filter choices for the record list page. It fetches all clients, turns each into a
 * dropdown option with its name as text and its Id as value, and starts the filter on the first
 * client. It then builds an alarm-reason dropdown headed by an "all" option. QueryFilter's
 * SelectItems attributes refer to ClientList and AlarmReasonList by name, so OnGetAsync must fill
 * both before the form renders.
 */
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Mvc.Rendering;
using System.Linq;
using Volo.Abp.AspNetCore.Mvc.UI.Bootstrap.TagHelpers.Form;
using System.ComponentModel.DataAnnotations;
using Zalvotia.Ics.TowerCrane.Clients;

namespace Zalvotia.Ics.TowerCrane.Web.Pages.Records.TowerCraneRecord;
public class IndexModel : TowerCranePageModel
{
    private readonly ITowerCraneClientAppService _clientAppService;

    public List<SelectListItem> ClientList { get; set; }

    public List<SelectListItem> AlarmReasonList { get; set; }

    public QueryFilter Filter { get; set; }

    public IndexModel(
        ITowerCraneClientAppService clientAppService)
    {
        _clientAppService = clientAppService;
    }
    public virtual async Task OnGetAsync()
    {
        var clientsResult = await _clientAppService.GetAllListAsync();
        // If no clients come back, ClientList and Filter both stay null.
        if (clientsResult.Items.Count > 0)
        {
            ClientList = clientsResult.Items.Select(dto =>
                new SelectListItem(dto.Name, dto.Id.ToString())
            ).ToList();

            Filter = new QueryFilter();
            // The count check above guarantees a first item, so FirstOrDefault cannot return null
            // here.
            Filter.ClientId = clientsResult.Items.FirstOrDefault().Id;
        }

        int[] alarmReasons = { 111,112,113,114,12,13,14,15,211,212,213,214,
            22,23,24,25,201,202,203,101,102,103 };
        AlarmReasonList = new List<SelectListItem>();
        // The option with value "-1" comes first and stands for no alarm-reason restriction. Each
        // code's label comes from a key built from it, e.g. 111 gives
        // "TowerCraneRecordAlarmReason_111".
        AlarmReasonList.Add(new SelectListItem(L["TowerCraneRecordAlarmReason_All"], "-1"));
        foreach (int alarmReason in alarmReasons)
        {
            AlarmReasonList.Add(new SelectListItem(L[$"TowerCraneRecordAlarmReason_{alarmReason}"], alarmReason.ToString()));
        }
    }

    public class QueryFilter
    {
        [SelectItems(nameof(ClientList))]
        [Display(Name = "TowerCraneRecordFilterClient")]
        public Guid ClientId { get; set; }

        [SelectItems(nameof(AlarmReasonList))]
        [Display(Name = "TowerCraneRecordAlarmReason")]
        public int AlarmReason { get; set; }
    }
}
