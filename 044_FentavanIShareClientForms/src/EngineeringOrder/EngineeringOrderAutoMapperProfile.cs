/*
 * Declares the AutoMapper conversions between service DTOs and the client form view models used by
 * the engineering order, delivery plan, abnormal part, offcut and edge program screens. Most maps
 * run from a DTO to a view model for display, or from a view model to a Create or Update DTO for
 * saving. Most rely on AutoMapper's matching of same-named members. The ProadminCreateViewModel
 * maps instead rename fields, convert date strings, or pick which count fills a shared property.
 */
using System;
using AutoMapper;
using Fentavan.EngineeringOrder.EngineerDeliveryPlanDetails;
using Fentavan.EngineeringOrder.EngineerDeliveryPlans;
using Fentavan.EngineeringOrder.EngineerEdgeGroovePrograms;
using Fentavan.EngineeringOrder.EngineerEdgeMachiningSequences;
using Fentavan.EngineeringOrder.EngineerEdgeProcessTemplates;
using Fentavan.EngineeringOrder.EngineerEdgePrograms;
using Fentavan.EngineeringOrder.EngineerInOutBoundStatisticss;
using Fentavan.EngineeringOrder.EngineerOrderAbnormalPartDetails;
using Fentavan.EngineeringOrder.EngineerOrderAbnormalParts;
using Fentavan.EngineeringOrder.EngineerProductionBatches;
using Fentavan.EngineeringOrder.EngineerWorkOrderDetails;
using Fentavan.EngineeringOrder.ProofingOrderItemDetails;
using Fentavan.EngineeringOrder.ProofingOrderItems;
using Fentavan.EngineeringOrder.ProofingOrderPackageDetails;
using Fentavan.EngineeringOrder.ProofingOrderPackages;
using Fentavan.EngineeringOrder.ProofingOrders;
using Fentavan.EngineeringOrder.ProjectOrderJobs;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.EngineeringOrder.StandardOrderAssemblies;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.EngineeringOrder.StandardOrderItems;
using Fentavan.EngineeringOrder.StandardOrderPackageDetails;
using Fentavan.EngineeringOrder.StandardOrderPackages;
using Fentavan.EngineeringOrder.StandardOrders;
using Fentavan.ProductionScheduling.Operations;
using Fentavan.SalesOrder.WorkflowLogs;
using Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerProductionBatchSurplusMaterial.ViewModels;
using Fentavan.iShare.Client.Forms.EngineerEdge.ViewModels;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderPAInOutBound.ViewModels;
using EAbnormalPartDetailsViewModel = Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel.AbnormalPartDetailsViewModel;
using EAbnormalPartsViewModel = Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel.AbnormalPartsViewModel;
using EBoardsViewModel = Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel.BoardsViewModel;
using BoardEntity = Fentavan.DataCutting.iCuttingNestSaw.Model.BoardEntity;
using PartEntity = Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity;
using EngineerProductionBatchViewModel = Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels.EngineerProductionBatchViewModel;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder
{
    /// <summary>
    /// Holds no state and has no methods of its own. Its only effect is the set of maps registered
    /// in the constructor once the profile is added to a mapper configuration.
    /// </summary>
    public class EngineeringOrderAutoMapperProfile : Profile
    {
        /// <summary>
        /// Each CreateMap registers one direction only, so a round trip needs two lines, as with
        /// the ProjectOrderJob pair below.
        /// </summary>
        public EngineeringOrderAutoMapperProfile()
        {
            CreateMap<ProjectOrderJobDto, ProjectOrderJobViewModel>();

            // Editing a job goes back through either the plain, Create or Update DTO, all filled
            // by name from the same view model.
            CreateMap<ProjectOrderJobViewModel, ProjectOrderJobDto>();
            CreateMap<ProjectOrderJobViewModel, ProjectOrderJobCreateDto>();
            CreateMap<ProjectOrderJobViewModel, ProjectOrderJobUpdateDto>();

            // Import settings map both ways by name, so a member added to only one side is
            // silently not copied.
            CreateMap<ImportOrderSettingViewModel, ImportOrderSettingDto > ();
            CreateMap<ImportOrderSettingDto, ImportOrderSettingViewModel>();

            // The string dates must be exactly four-digit year, two-digit month and two-digit day
            // joined by dashes, read with the invariant culture. A null or empty string becomes a
            // null DateTime. Any other layout makes ParseExact throw, which surfaces from Map as
            // an exception.
            CreateMap<ProadminViewModel, ProadminCreateViewModel>()
                    .ForMember(dest => dest.DELIVERY_DATE, opt => opt.MapFrom(s => string.IsNullOrEmpty(s.DELIVERY_DATE) ? (DateTime?)null : DateTime.ParseExact(s.DELIVERY_DATE, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)))
                    .ForMember(dest => dest.SHIPPING_DATE, opt => opt.MapFrom(s => string.IsNullOrEmpty(s.SHIPPING_DATE) ? (DateTime?)null : DateTime.ParseExact(s.SHIPPING_DATE, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture)));
            // The reverse direction formats with the same pattern, so a parsed value converts back
            // unchanged. Any time of day is dropped, and a null date becomes an empty string
            // rather than null.
            CreateMap<ProadminCreateViewModel, ProadminViewModel>()
                .ForMember(dest => dest.DELIVERY_DATE, opt => opt.MapFrom(s => s.DELIVERY_DATE.HasValue ? s.DELIVERY_DATE.Value.ToString("yyyy-MM-dd") : string.Empty))
                .ForMember(dest => dest.SHIPPING_DATE, opt => opt.MapFrom(s => s.SHIPPING_DATE.HasValue ? s.SHIPPING_DATE.Value.ToString("yyyy-MM-dd") : string.Empty));


            // The create view model's upper-case fields feed differently named DTO members: INFO1
            // to INFO10 become OrderInfo1 to OrderInfo10, NAME becomes OrderId, and CNT becomes
            // OrderCnt. Remaining members still match by name.
            CreateMap<ProadminCreateViewModel, StandardOrderCreateDto>()
                .ForMember(dest => dest.OrderInfo1, opt => opt.MapFrom(s => s.INFO1))
                .ForMember(dest => dest.OrderInfo2, opt => opt.MapFrom(s => s.INFO2))
                .ForMember(dest => dest.OrderInfo3, opt => opt.MapFrom(s => s.INFO3))
                .ForMember(dest => dest.OrderInfo4, opt => opt.MapFrom(s => s.INFO4))
                .ForMember(dest => dest.OrderInfo5, opt => opt.MapFrom(s => s.INFO5))
                .ForMember(dest => dest.OrderInfo6, opt => opt.MapFrom(s => s.INFO6))
                .ForMember(dest => dest.OrderInfo7, opt => opt.MapFrom(s => s.INFO7))
                .ForMember(dest => dest.OrderInfo8, opt => opt.MapFrom(s => s.INFO8))
                .ForMember(dest => dest.OrderInfo9, opt => opt.MapFrom(s => s.INFO9))
                .ForMember(dest => dest.OrderInfo10, opt => opt.MapFrom(s => s.INFO10))
                .ForMember(dest => dest.OrderId, opt => opt.MapFrom(s => s.NAME))
                .ForMember(dest => dest.TextLong, opt => opt.MapFrom(s => s.TEXT_LONG))
                .ForMember(dest => dest.TextShort, opt => opt.MapFrom(s => s.TEXT_SHORT))
                .ForMember(dest => dest.OrderCnt, opt => opt.MapFrom(s => s.CNT));

            // Edge process settings map both ways by member name.
            CreateMap<ImportOrderEdgeProcessSettingDto, ImportOrderEdgeProcessSettingViewModel>();

            CreateMap<ImportOrderEdgeProcessSettingViewModel, ImportOrderEdgeProcessSettingDto>();


            // Standard order item and package detail DTOs feed their view models, and package
            // details can also be copied straight into an Update DTO.
            CreateMap<StandardOrderItemDetailDto, StandardOrderItemDetailViewModel>();

            CreateMap<StandardOrderPackageDetailDto, StandardOrderPackageDetailViewModel>();

            CreateMap<StandardOrderPackageDetailDto, StandardOrderPackageDetailUpdateDto>();
           

            CreateMap<StandardOrderPackageDto, StandardOrderPackageViewModel>();

            CreateMap<StandardOrderPackageViewModel, StandardOrderPackageUpdateDto>();

            CreateMap<StandardOrderItemDetailViewModel, StandardOrderItemDetailDto>();

            // The standard package detail view model also carries proofing package details in both
            // directions, so one view model can show and send either kind.
            CreateMap<StandardOrderPackageDetailViewModel, ProofingOrderPackageDetailDto>();

            CreateMap<ProofingOrderPackageDetailDto, StandardOrderPackageDetailViewModel>();

            // Proofing package details also have their own view model, mapped both ways.
            CreateMap<ProofingOrderPackageDetailDto, ProofingOrderPackageDetailViewModel>();

            CreateMap<ProofingOrderPackageDetailViewModel, ProofingOrderPackageDetailDto>();

            CreateMap<ProofingOrderPackageDto, ProofingOrderPackageViewModel>();



            // One delivery plan view model fills both the Create and the Update DTO.
            CreateMap<ProjectOrderDeliveryPlanViewModel, EngineerDeliveryPlanCreateDto>();
            CreateMap<ProjectOrderDeliveryPlanViewModel, EngineerDeliveryPlanUpdateDto>();


            CreateMap<EngineerDeliveryPlanDetailDto, ProjectOrderDeliveryPlanDetailPackageViewModel>();
            CreateMap<EngineerDeliveryPlanDto, ProjectOrderDeliveryPlanViewModel>();
            // The same statistics DTO fills two view models with different counts. At order level
            // Cnt takes MinInBoundCnt.
            CreateMap<EngineerInOutBoundStatisticsDto, ProjectOrderStandardOrderViewModel>()
                .ForMember(dest => dest.Cnt, opt => opt.MapFrom(s => s.MinInBoundCnt));
            // At package level Cnt takes ShipCnt.
            CreateMap<EngineerInOutBoundStatisticsDto, ProjectOrderStandardOrderPackageViewModel>()
                .ForMember(dest => dest.Cnt, opt => opt.MapFrom(s => s.ShipCnt));
            CreateMap<ProjectOrderDeliveryPlanDetailPackageViewModel, EngineerDeliveryPlanDetailDto>();
            // Proofing package details also feed the delivery plan detail view model by name.
            CreateMap<ProofingOrderPackageDetailDto, ProjectOrderPADetailsViewModel>();

            CreateMap<ProjectOrderDeliveryPlanViewModel, EngineerDeliveryPlanDto>();
            // Work order details map both ways by member name.
            CreateMap<EngineerWorkOrderDetailViewModel, EngineerWorkOrderDetailDto>();
            CreateMap<EngineerWorkOrderDetailDto, EngineerWorkOrderDetailViewModel>();


            // Standard and proofing items, item details and orders each map into one shared view
            // model, so these screens can list both order kinds with the same bindings.
            CreateMap<StandardOrderItemDto, StandardOrderItemViewModel>();

            CreateMap<StandardOrderItemDetailDto, StandardProofingOrderItemDetailViewModel>();

            CreateMap<ProofingOrderItemDto, StandardOrderItemViewModel>();

            CreateMap<ProofingOrderItemDetailDto, StandardProofingOrderItemDetailViewModel>();

            CreateMap<StandardOrderDto, StandardProofingOrderViewModel>();

            CreateMap<ProofingOrderDto, StandardProofingOrderViewModel>();
            // A DTO-to-DTO copy that turns a scheduling operation into an assembly operation by
            // member name.
            CreateMap<OperationDto, AssemblyOperationDto>();

            // Workflow log entries are only read into view models, never mapped back.
            CreateMap<WorkflowLogDto, WorkflowLogViewModel>();

            // Offcut optimisation pictures, parts and batches map one way into their display view
            // models.
            CreateMap<EngineerOffcutOptimizeSawPictureBrowseDto, EngineerOptimizeSawPictureBrowseViewModel>();
            CreateMap<EngineerOffCutOptimizePartDto, EngineerOptimizePartViewModel>();
            CreateMap<EngineerNoProcessingOffcutBatchDto, EngineerBatchViewModel>();


            // Abnormal part details map both ways, plus into the Update DTO.
            CreateMap<EngineerOrderAbnormalPartDetailDto, EAbnormalPartDetailsViewModel>();
            // Abnormal parts come from a DTO that carries batch data.
            CreateMap<EAbnormalPartWithBatchDto, EAbnormalPartsViewModel>();
            CreateMap<EAbnormalPartDetailsViewModel, EngineerOrderAbnormalPartDetailDto>();
            CreateMap<EngineerNoProcessingOffcutBatchDto, EngineerBatchViewModel>();

            CreateMap<EAbnormalPartDetailsViewModel, EngineerOrderAbnormalPartDetailUpdateDto>();

            // Boards and abnormal part details convert into the nest-saw model entities, matched
            // by member name.
            CreateMap<EBoardsViewModel, BoardEntity>();
            CreateMap<EngineerOrderAbnormalPartDetailDto, PartEntity>();

            // Production batches are read into the scheduling view model and saved back through
            // the Update DTO.
            CreateMap<EngineerProductionBatchDto, EngineerProductionBatchViewModel>();
            CreateMap<EngineerProductionBatchViewModel, EngineerProductionBatchUpdateDto>();
            // Turns a fetched job straight into an Update DTO without a view model in between.
            CreateMap<ProjectOrderJobDto, ProjectOrderJobUpdateDto>();
            // The edge-banding program, groove program and process template screens and dialogs.
            CreateMap<EngineerEdgeProgramDto, EdgeProgramViewModel>();
            // Create view models feed Create DTOs, while the display view models double as the
            // source of Update DTOs.
            CreateMap<EdgeProgramCreateViewModel, EngineerEdgeProgramCreateDto>();
            CreateMap<EdgeProgramViewModel, EngineerEdgeProgramUpdateDto>();
            CreateMap<EngineerEdgeGrooveProgramDto, EdgeGrooveProgramViewModel>();
            CreateMap<EdgeGrooveProgramCreateViewModel, EngineerEdgeGrooveProgramCreateDto>();
            CreateMap<EdgeGrooveProgramViewModel, EngineerEdgeGrooveProgramUpdateDto>();
            CreateMap<EngineerEdgeProcessTemplateDto, EdgeProcessTemplateViewModel>();
            CreateMap<EdgeProcessTemplateCreateViewModel, EngineerEdgeProcessTemplateCreateDto>();
            CreateMap<EdgeProcessTemplateViewModel, EngineerEdgeProcessTemplateUpdateDto>();
            // Machining sequences only have a create map, so they can be sent to the service but
            // not read back through this profile.
            CreateMap<EdgeMachiningSequencesCreateViewModel, EngineerEdgeMachiningSequenceCreateDto>();
            // The abnormal part screen's dialog.
            CreateMap<EAbnormalPartsViewModel, EngineerOrderAbnormalPartCreateDto>();
            CreateMap<EAbnormalPartsViewModel, EngineerOrderAbnormalPartUpdateDto>();
        }


    }
}
