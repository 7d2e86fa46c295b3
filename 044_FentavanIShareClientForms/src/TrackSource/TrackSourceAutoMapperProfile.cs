/*
 * Registers AutoMapper maps that turn three DTO types into view models. No member rules are set,
 * so AutoMapper matches properties by name.
 */
using AutoMapper;
using Fentavan.iShare.Client.Forms.TrackSource.ViewModels;

namespace Fentavan.iShare.Client.Forms.TrackSource;
public class TrackSourceAutoMapperProfile : Profile
{
    public TrackSourceAutoMapperProfile()
    {
        // Each map runs one way only, from DTO to view model.
        CreateMap<WorkFlowManagement.DataTrackLogs.DataTrackLogDto, DataTrackLogViewModel>();
        CreateMap<global::Fentavan.SalesOrder.SalesOrders.SalesOrderDto, SalesOrderViewModel>();
        CreateMap<global::Fentavan.SalesOrder.SalesOrderProducts.SalesOrderFactoryOrderDto, SalesOrderFactoryOrderViewModel>();
    }
}
