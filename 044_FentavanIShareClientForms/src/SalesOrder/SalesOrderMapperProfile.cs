/*
 * Registers AutoMapper maps for the sales order forms: dealers with their users and roles, order
 * types, product types, customers, sales orders, files, quotes and quote details. Service DTOs map
 * into form models, and those models map back into create and update DTOs when saved. Every map
 * here is one-way and matches members by AutoMapper's naming conventions, except one that renames
 * a status member. Calling Map between two types with no registered map fails at runtime.
 */
using Fentavan.iShare.Client.Forms.SalesOrder.Customers.ViewModules;
using Fentavan.iShare.Client.Forms.SalesOrder.Dealers.ViewModel;
using Fentavan.iShare.Client.Forms.SalesOrder.ProductType.ViewModules;
using Fentavan.iShare.Client.Forms.SalesOrder.WorkflowDesigns.ViewModel;
using AutoMapper;
using Fentavan.Dictionary.DataDictionaryDetails;
using Fentavan.iShare.Client.Forms.SalesOrder.OrderType.ViewModel;
using Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels;
using Fentavan.SalesOrder.Customers;
using Fentavan.SalesOrder.Dealers;
using Fentavan.SalesOrder.OrderTypes;
using Fentavan.SalesOrder.ProductTypes;
using Fentavan.SalesOrder.SalesOrders;
using Fentavan.SalesOrder.SalesOrderFiles;
using Fentavan.SalesOrder.SalesOrderQuoteDetails;
using Fentavan.SalesOrder.SalesOrderQuotes;
using Fentavan.WorkFlowManagement.WorkflowDesigns;
using Volo.Abp.Identity;

namespace Fentavan.iShare.Client.Forms.SalesOrder
{
    public class SalesOrderMapperProfile : Profile
    {
        public SalesOrderMapperProfile()
        {
            // The user and role maps below let AutoMapper convert members of those types wherever
            // a mapped source and destination contain them.
            CreateMap<DealerWithDetailsDto, DealerModel>();
            CreateMap<DealerUserDto, DealerUserModel>();
            CreateMap<IdentityRoleDto, IdentityRoleModel>();
            CreateMap<DealerRoleDto, DealerRoleModel>();
            CreateMap<IdentityUserDto, IdentityUserModel>();
            CreateMap<DealerModel, DealerCreateDto>();
            CreateMap<DealerModel, DealerUpdateDto>();

            CreateMap<OrderTypeDto, OrderTypeModel>();
            CreateMap<OrderTypeModel, OrderTypeUpdateDto>();
            CreateMap<OrderTypeModel, OrderTypeCreateDto>();

            // Product types map both ways, so a view model can become a plain DTO as well as a
            // create or update input.
            CreateMap<ProductTypeDto, ProductTypeViewModel>();
            CreateMap<ProductTypeViewModel, ProductTypeDto>();
            CreateMap<ProductTypeViewModel, ProductTypeCreateDto>();
            CreateMap<ProductTypeViewModel, ProductTypeUpdateDto>();
            // One customer view model feeds three input DTO shapes. The destination type given to
            // Map decides which of these maps runs.
            CreateMap<CustomerViewModel, CustomerCreateOrUpdateDto>();
            CreateMap<CustomerViewModel, CustomerCreateDto>();
            CreateMap<CustomerViewModel, CustomerUpdateDto>();
            CreateMap<CustomerDto, CustomerViewModel>();
            CreateMap<DealerWithDetailsDto, DealerViewModel>();

            CreateMap<SalesOrderDto, SalesOrderModel>();
            CreateMap<DataDictionaryDetailDto, DataDictionaryModel>();
            // The fully qualified destination picks the WorkflowDesignModel in the order type view
            // model namespace.
            CreateMap<WorkflowDesignDto, Fentavan.iShare.Client.Forms.SalesOrder.OrderType.ViewModel.WorkflowDesignModel>();

            CreateMap<SalesOrderFilesDto, SalesOrderFilesModel>();
            CreateMap<SalesOrderQuoteDto, SalesOrderQuoteViewModel>();
            CreateMap<SalesOrderQuoteDto, SalesOrderQuoteUpdateDto>();
            CreateMap<SalesOrderQuoteDetailDto, SalesOrderQuoteDetailUpdateDto>();
            CreateMap<SalesOrderQuoteDetailDto, SalesOrderQuoteDetailStandardViewModel>();

            // Standard quote details make a full round trip. The DTO maps to the view model above,
            // and the view model maps back to the DTO and to create and update inputs. Create view
            // models also map straight to the edit view model.
            CreateMap<SalesOrderQuoteDetailStandardViewModel, SalesOrderQuoteDetailDto>();
            CreateMap<SalesOrderQuoteDetailStandardCreateViewModel, SalesOrderQuoteDetailCreateDto>();
            CreateMap<SalesOrderQuoteDetailStandardCreateViewModel, SalesOrderQuoteDetailStandardViewModel>();

            CreateMap<SalesOrderQuoteDetailStandardViewModel, SalesOrderQuoteDetailUpdateDto>();
            CreateMap<SalesOrderQuoteDetailStandardViewModel, SalesOrderQuoteDetailCreateDto>();
            // After-sale quote details repeat the standard set, using their own view models.
            CreateMap<SalesOrderQuoteDetailDto, SalesOrderQuoteDetailAfterSaleViewModel>();
            CreateMap<SalesOrderQuoteDetailAfterSaleViewModel, SalesOrderQuoteDetailDto>();
            CreateMap<SalesOrderQuoteDetailAfterSaleCreateViewModel, SalesOrderQuoteDetailCreateDto>();
            CreateMap<SalesOrderQuoteDetailAfterSaleCreateViewModel, SalesOrderQuoteDetailAfterSaleViewModel>();
            CreateMap< SalesOrderQuoteDetailAfterSaleViewModel,SalesOrderQuoteDetailUpdateDto>();
            CreateMap<SalesOrderQuoteDetailAfterSaleViewModel, SalesOrderQuoteDetailCreateDto>();
            CreateMap<SalesOrderQuoteDto, AfterSalesOrderQuoteViewModel>();
            CreateMap<SalesOrderQuoteDto, AfterSalesOrderQuoteHistoryViewModel>();
            CreateMap<SalesOrderQuoteDetailWithNavigationPropertiesDto, AfterSalesOrderQuoteDetailWithNavigationPropertiesViewModel>();
            CreateMap<SalesOrderQuoteDetailDto, AfterSalesOrderQuoteDetailViewModel>();
            CreateMap<SalesOrderDto, SalesOrderUpdateDto>();

            // The member names differ, so the history's OperateStatusType is filled from the DTO's
            // ProcessingStatusType. Other members still match by name.
            CreateMap<SalesOrderQuoteDto, SalesOrderQuoteHistoryViewModel>()
            .ForMember(x => x.OperateStatusType, opts => opts.MapFrom(x => x.ProcessingStatusType));
            // List rows map to the update DTO and to SalesOrderModel, as full DTOs do, so an edit
            // can start from either source.
            CreateMap<SalesOrderListDto, SalesOrderUpdateDto>();
            CreateMap<Fentavan.SalesOrder.SalesOrderQuoteStatuses.SalesOrderQuoteStatusDto, Fentavan.SalesOrder.SalesOrderQuoteStatuses.SalesOrderQuoteStatusUpdateDto>();
            CreateMap<SalesOrderListDto, SalesOrderModel>();
            CreateMap<SalesOrderDto, SalesOrderViewModel>();
        }
    }
}
