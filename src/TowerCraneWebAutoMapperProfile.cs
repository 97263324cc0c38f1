/*
 * Registers four AutoMapper maps: a client DTO to the client edit form, the form to the
 * create/update client DTO, a record DTO to the close form, and the close form to the close DTO.
 * Members are matched by name, with no custom member rules.
 */
using AutoMapper;
using Zalvotia.Ics.TowerCrane.Clients.Dtos;
using Zalvotia.Ics.TowerCrane.Web.Pages.TowerCrane.Clients.TowerCraneClient.ViewModels;
using Zalvotia.Ics.TowerCrane.Web.Pages.Records.TowerCraneRecord.ViewModels;
using Zalvotia.Ics.TowerCrane.Records.Dtos;

namespace Zalvotia.Ics.TowerCrane.Web;

public class TowerCraneWebAutoMapperProfile : Profile
{
    public TowerCraneWebAutoMapperProfile()
    {
        CreateMap<TowerCraneClientDto, CreateEditTowerCraneClientViewModel>();
        CreateMap<CreateEditTowerCraneClientViewModel, CreateUpdateTowerCraneClientDto>();
        CreateMap<TowerCraneRecordDto, CloseTowerCraneRecordViewModel>();
        CreateMap<CloseTowerCraneRecordViewModel, CloseTowerCraneRecordDto>();
    }
}
