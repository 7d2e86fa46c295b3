/*
 * Registers one-way AutoMapper maps that move customer statement and dealer data between service
 * DTOs and the statement form's view models. A statement read from the service can be edited, then
 * sent back as a create, update or plain DTO.
 */
using Fentavan.iShare.Client.Forms.SalesOrder.CustomerStatements.ViewModels;
using AutoMapper;
using Fentavan.SalesOrder.CustomerStatements;

namespace Fentavan.iShare.Client.Forms.SalesOrder
{
    public class SalesOrderAutoMapperProfile : Profile
    {
        public SalesOrderAutoMapperProfile()
        {
            CreateMap<Fentavan.SalesOrder.CustomerStatements.CustomerStatementDto, Fentavan.iShare.Client.Forms.SalesOrder.CustomerStatements.ViewModels.CustomerStatementViewModel>();
            // Maps run one way, so the view model needs its own map for each DTO it is sent back
            // as.
            CreateMap<CustomerStatementViewModel, CustomerStatementCreateDto>();
            CreateMap<CustomerStatementViewModel, CustomerStatementUpdateDto>();
            CreateMap<CustomerStatementViewModel, Fentavan.SalesOrder.CustomerStatements.CustomerStatementDto>();
            CreateMap<Fentavan.SalesOrder.Dealers.DealerWithDetailsDto, Fentavan.iShare.Client.Forms.SalesOrder.CustomerStatements.ViewModels.DealerViewModel>();
        }
    }
}
