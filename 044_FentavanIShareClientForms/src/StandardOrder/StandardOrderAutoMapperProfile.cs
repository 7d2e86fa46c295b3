/*
 * Registers AutoMapper type maps between the StandardOrder module's DTOs and the client's view
 * models. Each CreateMap call in the constructor adds one map in one direction, from its first
 * type argument to its second, and members are matched by name. Most entities get a map from DTO
 * to view model for display, and maps from view model back to the plain, create and update DTOs
 * for saving. Where only one direction is registered, mapping the other way throws at runtime
 * because no type map exists for that pair. The one custom member rule, on the identity-user map,
 * joins the role-name list into a comma-separated string, so RoleNames ["Admin", "Operator"]
 * becomes RolesName "Admin,Operator".
 */
using AutoMapper;
using Fentavan.iShare.Client.Forms.StandardOrde.ScrapLedgers.ViewModels;
using Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels;
using Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.ViewModels;
using Fentavan.iShare.Client.Forms.StandardOrder.PreEngineerOrder.ViewModels;
using Fentavan.iShare.Client.Forms.StandardOrder.StandardOrderPart.ViewModels;
using Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity.ViewModel;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.StandardProductionBatche.ViewModel;
using Fentavan.StandardOrder.APSOperationResults;
using Fentavan.StandardOrder.APSOrderResults;
using Fentavan.StandardOrder.EngineerOrderItems;
using Fentavan.StandardOrder.EngineerOrders;
using Fentavan.StandardOrder.ProductQuantitativeDatas;
using Fentavan.StandardOrder.ScrapLedgerDetails;
using Fentavan.StandardOrder.ScrapLedgers;
using Fentavan.StandardOrder.SettingMultilinguals;
using Fentavan.StandardOrder.StandardOrderEmployees;
using Fentavan.StandardOrder.StandardOrderMachineEmployees;
using Fentavan.StandardOrder.StandardOrderMachines;
using Fentavan.StandardOrder.StandardOrderOperations;
using Fentavan.StandardOrder.StandardOrderUnits;
using Fentavan.StandardOrder.StandardProductProcessDataDrawings;
using Fentavan.StandardOrder.StandardProductProcessDatas;
using Fentavan.StandardOrder.StandardOrderWorkShops;
using Fentavan.StandardOrder.StandardOrderFactories;
using Fentavan.StandardOrder.UserLanguages;
using Fentavan.StandardOrder.StandardOrderAbnormalParts;
using Fentavan.StandardOrder.EngineerOrderItemDetails;
using Fentavan.StandardOrder.StandardOrderCalendars;
using Fentavan.StandardOrder.StandardProductRoutings;
using Fentavan.iShare.Client.Forms.StandardOrder.StandardEngineerOrder.ViewModels;
using Fentavan.StandardOrder.StandardOrderQualityTypes;
using Fentavan.StandardOrder.SWExcelTemplateDetails;
using Fentavan.StandardOrder.SWExcelTemplates;
using Fentavan.StandardOrder.WorkflowDesigners;
using Fentavan.StandardOrder.StandardOrderAbnormalPartDetails;
using Fentavan.StandardOrder.StandardOrderEmployeeCalendars;
using Fentavan.StandardOrder.EngineerOrderMaterials;
using Fentavan.StandardOrder.StandardProductionBatches;
using Fentavan.StandardOrder.StandardOrderTrackingCardScanRecords;
using Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionStatistics.ViewModel;
using Volo.Abp.Identity;

namespace Fentavan.iShare.Client.Forms.StandardOrder
{
    /// <summary>
    /// Derives from AutoMapper's Profile, so the maps below take effect once this profile is added
    /// to or scanned into the mapper configuration.
    /// </summary>
    public class StandardOrderAutoMapperProfile : Profile
    {
        /// <summary>
        /// Every map is declared in this constructor, which runs when the mapper configuration is
        /// built from the profile. The order of the calls does not decide which map is used.
        /// </summary>
        public StandardOrderAutoMapperProfile()
        {
            // Drawings have a map only from DTO to view model. Mapping a drawing view model back
            // to its DTO would fail for lack of a map.
            CreateMap<StandardProductProcessDataDrawingDto, StandardProductProcessDataDrawingViewModel>();

            //ScrapLedger
            CreateMap<ScrapLedgerViewModel, ScrapLedgerCreateDto>();
            // Separate maps to the create and update DTOs are needed because AutoMapper looks up
            // maps by exact type pair. A map to ScrapLedgerDto does not cover
            // ScrapLedgerUpdateDto.
            CreateMap<ScrapLedgerViewModel, ScrapLedgerUpdateDto>();
            CreateMap<ScrapLedgerViewModel, ScrapLedgerDto>();
            // The reverse direction is its own map. AutoMapper does not infer it from the line
            // above.
            CreateMap<ScrapLedgerDto, ScrapLedgerViewModel>();
            // This with-navigation-properties pair is mapped in both directions. The other such
            // pairs below go only from DTO to view model.
            CreateMap<ScrapLedgerWithNavigationPropertiesDto, ScrapLedgerWithLanageViewModel>();
            CreateMap<ScrapLedgerWithLanageViewModel, ScrapLedgerWithNavigationPropertiesDto>();

            // Detail rows follow their ledger header: the view model maps to the create, update
            // and plain DTO, and the DTO maps back to the view model.
            CreateMap<ScrapLedgerDetailViewModel, ScrapLedgerDetailCreateDto>();
            CreateMap<ScrapLedgerDetailViewModel, ScrapLedgerDetailUpdateDto>();
            CreateMap<ScrapLedgerDetailViewModel, ScrapLedgerDetailDto>();
            CreateMap<ScrapLedgerDetailDto, ScrapLedgerDetailViewModel>();
            //ProductProcessData
            CreateMap<StandardProductProcessDataDto, StandardProductProcessDataViewModel>();
            CreateMap<StandardProductProcessDataViewModel, StandardProductProcessDataDto>();
            CreateMap<StandardProductProcessDataViewModel, StandardProductProcessDataCreateDto>();
            CreateMap<StandardProductProcessDataViewModel, StandardProductProcessDataUpdateDto>();

            CreateMap<ProductQuantitativeDataDto, ProductQuantitativeDataViewModel>();
            CreateMap<ProductQuantitativeDataViewModel, ProductQuantitativeDataDto>();
            // Create and update DTOs receive only the members whose names match the view model.
            // Any destination member without a match keeps its default value.
            CreateMap<ProductQuantitativeDataViewModel, ProductQuantitativeDataCreateDto>();
            CreateMap<ProductQuantitativeDataViewModel, ProductQuantitativeDataUpdateDto>();

            //EngineerOrderPool
            CreateMap<EngineerOrderDto, Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.ViewModels.EngineerOrderViewModel>();

            // The template and template-detail maps use the same four-way pattern: one map in for
            // display and three out for saving.
            CreateMap<SWExcelTemplateDto, SWExcelTemplateViewModel>();
            CreateMap<SWExcelTemplateViewModel, SWExcelTemplateDto>();
            CreateMap<SWExcelTemplateViewModel, SWExcelTemplateCreateDto>();
            CreateMap<SWExcelTemplateViewModel, SWExcelTemplateUpdateDto>();

            CreateMap<SWExcelTemplateDetailDto, SWExcelTemplateDetailViewModel>();
            CreateMap<SWExcelTemplateDetailViewModel, SWExcelTemplateDetailDto>();
            CreateMap<SWExcelTemplateDetailViewModel, SWExcelTemplateDetailCreateDto>();
            CreateMap<SWExcelTemplateDetailViewModel, SWExcelTemplateDetailUpdateDto>();

            //StandardOrderFactory
            CreateMap<FactoryiesDtoWithNavigationProperties, FactoriesWithNavigationPropertiesViewModel>();
            // FactoriesViewModel maps to the StandardOrderFactory DTOs even though the type names
            // differ. Matching looks at member names, not type names.
            CreateMap<FactoriesViewModel, StandardOrderFactoryDto>();
            CreateMap<FactoriesViewModel, StandardOrderFactoryCreateDto>();
            CreateMap<FactoriesViewModel, StandardOrderFactoryUpdateDto>();
            CreateMap<StandardOrderFactoryDto, FactoriesViewModel>();

            //SettingMultilingual
            CreateMap<SettingMultilingualDto, SettingMultilingualViewModel>();
            CreateMap<SettingMultilingualViewModel, SettingMultilingualDto>();
            CreateMap<SettingMultilingualViewModel, SettingMultilingualCreateDto>();
            CreateMap<SettingMultilingualViewModel, SettingMultilingualUpdateDto>();

            //BasicSetting
            CreateMap<SettingMultilingualImportViewModel, SettingMultilingualCreateDto>();

            //StandardOrderWorkShop
            CreateMap<StandardOrderWorkShopWithNavigationPropertiesDto, StandardOrderWorkShopWithNavigationPropertiesViewModel>();
            CreateMap<StandardOrderWorkShopViewModel, StandardOrderWorkShopDto>();
            CreateMap<StandardOrderWorkShopViewModel, StandardOrderWorkShopCreateDto>();
            CreateMap<StandardOrderWorkShopViewModel, StandardOrderWorkShopUpdateDto>();
            CreateMap<StandardOrderWorkShopDto, StandardOrderWorkShopViewModel>();

            //StandardOrderOperation
            CreateMap<StandardOrderOperationWithNavigationPropertiesDto, StandardOrderOperationWithNavigationPropertiesViewModel>();
            CreateMap<StandardOrderOperationViewModel, StandardOrderOperationDto>();
            CreateMap<StandardOrderOperationViewModel, StandardOrderOperationCreateDto>();
            CreateMap<StandardOrderOperationViewModel, StandardOrderOperationUpdateDto>();
            CreateMap<StandardOrderOperationDto, StandardOrderOperationViewModel>();

            //Excel
            CreateMap<StandardProductProcessDataExcelViewModel, StandardProductProcessDataDto>();

            //StandardOrderMachine
            CreateMap<StandardOrderMachineWithNavigationPropertiesDto, StandardOrderMachineWithNavigationPropertiesViewModel>();
            CreateMap<StandardOrderMachineViewModel, StandardOrderMachineDto>();
            CreateMap<StandardOrderMachineViewModel, StandardOrderMachineCreateDto>();
            CreateMap<StandardOrderMachineViewModel, StandardOrderMachineUpdateDto>();
            CreateMap<StandardOrderMachineDto, StandardOrderMachineViewModel>();
            // Imported machine rows map to the plain DTO rather than to a create DTO.
            CreateMap<StandardOrderMachineImportViewModel, StandardOrderMachineDto>();

            //StandardOrderUnit
            CreateMap<StandardOrderUnitWithNavigationPropertiesDto, StandardOrderUnitWithNavigationPropertiesViewModel>();
            CreateMap<StandardOrderUnitViewModel, StandardOrderUnitDto>();
            CreateMap<StandardOrderUnitViewModel, StandardOrderUnitCreateDto>();
            CreateMap<StandardOrderUnitViewModel, StandardOrderUnitUpdateDto>();
            CreateMap<StandardOrderUnitDto, StandardOrderUnitViewModel>();

            //StandardOrderQualityType
            CreateMap<StandardOrderQualityTypeWithNavigationPropertiesDto, StandardOrderQualityTypeWithNavigationPropertiesViewModel>();
            CreateMap<StandardOrderQualityTypeViewModel, StandardOrderQualityTypeDto>();
            CreateMap<StandardOrderQualityTypeViewModel, StandardOrderQualityTypeCreateDto>();
            CreateMap<StandardOrderQualityTypeViewModel, StandardOrderQualityTypeUpdateDto>();
            CreateMap<StandardOrderQualityTypeDto, StandardOrderQualityTypeViewModel>();

            //StandardOrderAbnormalPart
            CreateMap<StandardOrderAbnormalPartWithNavigationPropertiesDto, StandardOrderAbnormalPartWithNavigationPropertiesViewModel>();
            // Abnormal parts use the usual four maps, next to the one-way map from their
            // navigation-properties DTO.
            CreateMap<StandardOrderAbnormalPartViewModel, StandardOrderAbnormalPartDto>();
            CreateMap<StandardOrderAbnormalPartViewModel, StandardOrderAbnormalPartCreateDto>();
            CreateMap<StandardOrderAbnormalPartViewModel, StandardOrderAbnormalPartUpdateDto>();
            CreateMap<StandardOrderAbnormalPartDto, StandardOrderAbnormalPartViewModel>();

            // The full namespace is required here because both imported view-model namespaces
            // declare an EngineerOrderItemDetailViewModel. Without it the simple name would not
            // compile as ambiguous. The map below at the StandardEngineerOrder section targets the
            // other type.
            CreateMap<EngineerOrderItemDetailDto, Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.ViewModels.EngineerOrderItemDetailViewModel>();

            CreateMap<StandardOrderEmployeeDto, StandardOrderEmployeeViewModel>();
            CreateMap<StandardOrderEmployeeViewModel, StandardOrderEmployeeDto>();
            CreateMap<StandardOrderEmployeeViewModel, StandardOrderEmployeeCreateDto>();
            CreateMap<StandardOrderEmployeeViewModel, StandardOrderEmployeeUpdateDto>();


            //StandardOrderMachineEmployee
            CreateMap<StandardOrderMachineEmployeeDto, StandardOrderMachineEmployeeViewModel>();
            CreateMap<StandardOrderMachineEmployeeViewModel, StandardOrderMachineEmployeeDto>();
            CreateMap<StandardOrderMachineEmployeeViewModel, StandardOrderMachineEmployeeCreateDto>();
            CreateMap<StandardOrderMachineEmployeeViewModel, StandardOrderMachineEmployeeUpdateDto>();
            // A DTO maps straight to the update DTO, so an existing record can be sent for update
            // without passing through the view model.
            CreateMap<StandardOrderMachineEmployeeDto, StandardOrderMachineEmployeeUpdateDto>();

            CreateMap<MachineEmployeesWithNavigationPropertiesDto, StandardOrderMachineEmployeeWithViewModel>();

            CreateMap<StandardOrderCalendarDto, StandardOrderCalendarViewModel>();
            CreateMap<StandardOrderCalendarViewModel, StandardOrderCalendarDto>();
            // The same calendar DTO also fills DefaultWorkDateTimeViewModel. Each destination type
            // has its own map, and members that view model lacks are simply not copied.
            CreateMap<StandardOrderCalendarDto, DefaultWorkDateTimeViewModel>();


            // The calendar create and update maps sit apart from the calendar maps above. That
            // placement has no effect on how they resolve.
            CreateMap<StandardOrderCalendarViewModel, StandardOrderCalendarCreateDto>();
            CreateMap<StandardOrderCalendarViewModel, StandardOrderCalendarUpdateDto>();

            // Employee calendars follow the four-way pattern: one map in for display and three out
            // for saving.
            CreateMap<StandardOrderEmployeeCalendarDto, StandardOrderEmployeeCalendarViewModel>();
            CreateMap<StandardOrderEmployeeCalendarViewModel, StandardOrderEmployeeCalendarDto>();
            CreateMap<StandardOrderEmployeeCalendarViewModel, StandardOrderEmployeeCalendarCreateDto>();
            CreateMap<StandardOrderEmployeeCalendarViewModel, StandardOrderEmployeeCalendarUpdateDto>();

            // Routings can be created and updated from the view model, but no map turns the view
            // model back into a plain DTO.
            CreateMap<StandardProductRoutingDto, StandardProductRoutingViewModel>();
            CreateMap<StandardProductRoutingViewModel, StandardProductRoutingCreateDto>();
            CreateMap<StandardProductRoutingViewModel, StandardProductRoutingUpdateDto>();

            // Both directions are registered for the StandardEngineerOrder view model. The
            // EngineerOrderPool view model of the same simple name maps only from the DTO.
            CreateMap<Fentavan.iShare.Client.Forms.StandardOrder.StandardEngineerOrder.ViewModels.EngineerOrderViewModel, EngineerOrderDto>();
            CreateMap<EngineerOrderItemDetailDto, Fentavan.iShare.Client.Forms.StandardOrder.StandardEngineerOrder.ViewModels.EngineerOrderItemDetailViewModel>();
            // EngineerOrderItemViewModel is declared in only one imported namespace, so it needs
            // no qualification.
            CreateMap<EngineerOrderItemDto, EngineerOrderItemViewModel>();
            CreateMap<EngineerOrderDto, Fentavan.iShare.Client.Forms.StandardOrder.StandardEngineerOrder.ViewModels.EngineerOrderViewModel>();
            // The workflow designer reads from a list DTO and writes to the create and update
            // DTOs. No map to or from a plain workflow DTO exists.
            CreateMap<WorkflowDesignerListDto, WorkflowDesignerViewModel>();
            CreateMap<WorkflowDesignerViewModel, WorkflowDesignerCreateDto>();
            CreateMap<WorkflowDesignerViewModel, WorkflowDesignerUpdateDto>();

            // Abnormal-part details repeat the header's pattern: view model to the three DTOs, and
            // DTO back to view model.
            CreateMap<StandardOrderAbnormalPartDetailViewModel, StandardOrderAbnormalPartDetailDto>();
            CreateMap<StandardOrderAbnormalPartDetailViewModel, StandardOrderAbnormalPartDetailCreateDto>();
            CreateMap<StandardOrderAbnormalPartDetailViewModel, StandardOrderAbnormalPartDetailUpdateDto>();
            CreateMap<StandardOrderAbnormalPartDetailDto, StandardOrderAbnormalPartDetailViewModel>();

            // The navigation-properties variant of the details is one-way, for display only.
            CreateMap<StandardOrderAbnormalPartDetailWithNavigationPropertiesDto, StandardOrderAbnormalPartDetailWithNavigationPropertiesViewModel>();

            CreateMap<StandardOrderCalendarWithNavigationPropertiesDto, StandardOrderCalendarWithNavigationPropertiesViewModel>();
            // Production batches, APS order results and APS operation results each have only a
            // DTO-to-view-model map. These are read-only on the client side of this profile.
            CreateMap<StandardProductionBatchDto, StandardProductionBatchViewModel>();
            CreateMap<StandardOrderOperationImportViewModel, StandardOrderOperationDto>();
            CreateMap<APSOrderResultDto, APSOrderResultViewModel>();
            CreateMap<APSOperationResultDto, APSOperationResultViewModel>();
            // User languages get all four maps, so they can be shown, edited and saved as create
            // or update DTOs.
            CreateMap<UserLanguageDto, UserLanguageViewModel>();
            CreateMap<UserLanguageViewModel, UserLanguageDto>();
            CreateMap<UserLanguageViewModel, UserLanguageCreateDto>();
            CreateMap<UserLanguageViewModel, UserLanguageUpdateDto>();

            //导入绑定用户
            CreateMap<IdentityUserDto, BingUserViewModel>().ForMember(x => x.RolesName, options => options.MapFrom(x => string.Join(",", x.RoleNames)));

            // The destination has no Dto suffix and is a different type from the view model. Its
            // members are filled by name matching like the other maps.
            CreateMap<ImportStandardOrderMachineEmployeesViewModel, ImportStandardOrderMachineEmployees>();

            // Engineer order materials are mapped one way, for display.
            CreateMap<EngineerOrderMaterialDto, EngineerOrderMaterialViewModel>();

            // The employee tree DTO maps to the calendar tree view model, in that direction only.
            CreateMap<StandardOrderEmployeeTreeDto, StandardOrderEmployeeCalendarTreeViewModel>();

            // Tracking-card scan summaries are mapped one way, from summary DTO to summary view
            // model.
            CreateMap<StandardOrderTrackingCardScanRecordSummaryDto, StandardOrderTrackingCardScanRecordSummaryViewModel>();
        }
    }
}
