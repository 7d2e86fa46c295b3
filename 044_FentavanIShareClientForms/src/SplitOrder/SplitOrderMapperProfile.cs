/*
 * Registers the AutoMapper maps that turn the application-layer DTOs of the order-splitting,
 * quoting, catalog and data-sync modules into the client's view models and back again. Most maps
 * copy members whose names match. A few also rename members, convert date strings to nullable
 * DateTime values, move JSON between text and objects, or skip an ID. Read maps mostly go from a
 * Dto to a ViewModel for display. Write maps go from a ViewModel to a CreateDto or UpdateDto,
 * sometimes through an intermediate create view model. Every map is registered in the constructor,
 * and the maps work once this profile is added to a mapper configuration.
 */
using AutoMapper;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeGrooveProgram.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.EdgeMachiningSequences.ViewModels;
using Fentavan.SplitOrder;
using Fentavan.SplitOrder.OrderItemDetailInfoMappings;
using Fentavan.iShare.Client.Forms.SplitOrder.OrderItemDetailInfoMappings.ViewModels;
using Volo.Abp.AutoMapper;
using Volo.Abp.Identity;
using QuoteTypeViewModel = Fentavan.iShare.Client.Forms.QuoteType.QuoteType.ViewModels.QuoteTypeViewModel;
using QuoteTypeData = Fentavan.iShare.Client.Forms.QuoteType.QuoteTypeDataSource;
using Fentavan.SplitOrder.EdgeMachiningSequences;

namespace Fentavan.iShare.Client.Forms.SplitOrder
{
    /// <summary>
    /// Declares no fields or methods of its own: the constructor below is the whole profile, and
    /// AutoMapper keeps the maps it registers in the mapper configuration.
    /// </summary>
    public class SplitOrderMapperProfile : Profile
    {
        /// <summary>
        /// Each CreateMap works in one direction only, so a type that must travel both ways has two
        /// maps, one for each direction. The order of registration does not change any result.
        /// </summary>
        public SplitOrderMapperProfile()
        {
            // The detail-info mapping view model feeds both the create and the update DTO. A
            // member added to the view model therefore reaches both DTOs, but only if they have a
            // member with the same name.
            CreateMap<OrderItemDetailInfoMappingDto, OrderItemDetailInfoMappingViewModel>();
            CreateMap<OrderItemDetailInfoMappingViewModel, OrderItemDetailInfoMappingCreateDto>();
            CreateMap<OrderItemDetailInfoMappingViewModel, OrderItemDetailInfoMappingUpdateDto>();
            // The file-sync setting is mapped in both directions so a settings form can load the
            // DTO, edit it and send it back. Only members with matching names are copied.
            CreateMap<ImportOrders.ViewModels.FileSyncSettingViewModel, Fentavan.SplitOrder.Settings.FileSyncSettingDto>();
            CreateMap<Fentavan.SplitOrder.Settings.FileSyncSettingDto, ImportOrders.ViewModels.FileSyncSettingViewModel>();
            // The reverse map for this setting is registered further down.
            // ImportOrderSettingSimpleViewModel also maps to and from the same DTO, so two
            // different forms edit it.
            CreateMap<ViewModels.ImportOrderSettingViewModel, Fentavan.SplitOrder.Settings.ImportOrderSettingDto>();

            // The automatic-split setting has a map in each direction, so a load, edit and save
            // cycle works without any explicit member configuration.
            CreateMap<ViewModels.AutomaticSplitOrderSettingViewModel, Fentavan.SplitOrder.Settings.AutomaticSplitOrderSettingDto>();
            CreateMap<Fentavan.SplitOrder.Settings.ImportOrderSettingDto, ViewModels.ImportOrderSettingViewModel>();

            CreateMap<Fentavan.SplitOrder.Settings.AutomaticSplitOrderSettingDto, ViewModels.AutomaticSplitOrderSettingViewModel>();

            // The manual-import and report-export settings each get a pair of opposite maps, like
            // the other settings objects in this group.
            CreateMap<Fentavan.SplitOrder.Settings.ManualImportOrderSettingDto, ImportOrders.ViewModels.ManualImportOrderSettingViewModel>();
            CreateMap<ImportOrders.ViewModels.ManualImportOrderSettingViewModel, Fentavan.SplitOrder.Settings.ManualImportOrderSettingDto>();
            CreateMap<Fentavan.SplitOrder.Settings.ReportExportSettingDto, ImportOrders.ViewModels.ReportExportSettingViewModel>();
            CreateMap<ImportOrders.ViewModels.ReportExportSettingViewModel, Fentavan.SplitOrder.Settings.ReportExportSettingDto>();

            // The edge-process import setting is another two-way pair. Names that differ only at
            // the class level do not matter, because AutoMapper matches members, not type names.
            CreateMap<Fentavan.SplitOrder.Settings.ImportOrderEdgeProcessSettingDto, ViewModels.ImportOrderEdgeProcessSettingViewModel>();
            CreateMap<ViewModels.ImportOrderEdgeProcessSettingViewModel, Fentavan.SplitOrder.Settings.ImportOrderEdgeProcessSettingDto>();
            // OrderJsonCheckDto and OrderJsonCheckSettingViewModel have different type names, but
            // AutoMapper only compares member names, so a plain two-way pair is enough.
            CreateMap<Fentavan.SplitOrder.Settings.OrderJsonCheckDto, ImportOrders.ViewModels.OrderJsonCheckSettingViewModel>();
            CreateMap<ImportOrders.ViewModels.OrderJsonCheckSettingViewModel, Fentavan.SplitOrder.Settings.OrderJsonCheckDto>();
            // The import log maps only into its view model, so log rows are display-only and
            // nothing maps them back to a DTO.
            CreateMap<Fentavan.SplitOrder.ImportOrderLogs.ImportOrderLogDto, ViewModels.ImportOrderLogViewModel>();
            // An empty or null date string becomes a null DateTime. Any other text must exactly
            // match four-digit year, two-digit month and two-digit day separated by dashes, or
            // ParseExact throws a FormatException and the whole Map call fails. A trailing time
            // part or slash separators throw. A string with leading or trailing spaces is not
            // empty, so it also throws.
            CreateMap<ViewModels.ProadminViewModel, ViewModels.ProadminCreateViewModel>()
                .ForMember(dest => dest.DELIVERY_DATE, opt => opt.MapFrom(s => (string.IsNullOrEmpty(s.DELIVERY_DATE) ? (DateTime?)null : DateTime.ParseExact(s.DELIVERY_DATE, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture))))
                .ForMember(dest => dest.SHIPPING_DATE, opt => opt.MapFrom(s => (string.IsNullOrEmpty(s.SHIPPING_DATE) ? (DateTime?)null : DateTime.ParseExact(s.SHIPPING_DATE, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture))));
            // This reverses the date conversion: a null date becomes an empty string, and a value
            // is written as year-month-day, dropping any time of day. Empty string to null to
            // empty string therefore round-trips, but a time part is lost on the way back.
            CreateMap<ViewModels.ProadminCreateViewModel, ViewModels.ProadminViewModel>()
                .ForMember(dest => dest.DELIVERY_DATE, opt => opt.MapFrom(s => (s.DELIVERY_DATE.HasValue ? s.DELIVERY_DATE.Value.ToString("yyyy-MM-dd") : string.Empty)))
                .ForMember(dest => dest.SHIPPING_DATE, opt => opt.MapFrom(s => (s.SHIPPING_DATE.HasValue ? s.SHIPPING_DATE.Value.ToString("yyyy-MM-dd") : string.Empty)));

            // This map renames the flat, upper-case Proadmin columns onto the order DTO: INFO1 to
            // INFO10 become OrderInfo1 to OrderInfo10, NAME becomes OrderId, TEXT_LONG and
            // TEXT_SHORT become TextLong and TextShort, and CNT becomes OrderCnt. Members not
            // listed here are copied only where the names already match.
            CreateMap<ViewModels.ProadminCreateViewModel, Fentavan.SplitOrder.Orders.OrderCreateDto>()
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

            // The factory view model feeds both the create and the update DTO, and the DTO fills
            // it for display, which gives the usual read, create and update trio.
            CreateMap<Fentavan.SplitOrder.Factorys.FactoryDto, ViewModels.FactoryViewModel>();
            CreateMap<ViewModels.FactoryViewModel, Fentavan.SplitOrder.Factorys.FactoryCreateDto>();
            CreateMap<ViewModels.FactoryViewModel, Fentavan.SplitOrder.Factorys.FactoryUpdateDto>();

            // Production solution configs follow the same trio: one read map, plus one write map
            // each for create and update.
            CreateMap<Fentavan.SplitOrder.ProductionSolutionConfigs.ProductionSolutionConfigDto, ViewModels.ProductionSolutionConfigViewModel>();
            CreateMap<ViewModels.ProductionSolutionConfigViewModel, Fentavan.SplitOrder.ProductionSolutionConfigs.ProductionSolutionConfigCreateDto>();
            CreateMap<ViewModels.ProductionSolutionConfigViewModel, Fentavan.SplitOrder.ProductionSolutionConfigs.ProductionSolutionConfigUpdateDto>();

            // OrderDto fills the audit OrderViewModel. That view model already uses the OrderInfo
            // and OrderId names, so the map to OrderCreateDto needs no renames, unlike the
            // Proadmin path.
            CreateMap<Fentavan.SplitOrder.Orders.OrderDto, AuditOrders.ViewModels.OrderViewModel>();
            CreateMap<AuditOrders.ViewModels.OrderViewModel, Fentavan.SplitOrder.Orders.OrderCreateDto>();
            // This mirrors the Proadmin to OrderCreateDto map in the other direction, renaming
            // OrderInfo1 to OrderInfo10, TextLong, TextShort, OrderId and OrderCnt back to the
            // upper-case columns. ID is ignored. In a map onto a new object, ID keeps its default.
            // In a map onto an existing ProadminViewModel, ID keeps the value already there.
            CreateMap<AuditOrders.ViewModels.OrderViewModel, ViewModels.ProadminViewModel>().Ignore(x => x.ID)
                 .ForMember(dest => dest.INFO1, opt => opt.MapFrom(s => s.OrderInfo1))
                 .ForMember(dest => dest.INFO2, opt => opt.MapFrom(s => s.OrderInfo2))
                 .ForMember(dest => dest.INFO3, opt => opt.MapFrom(s => s.OrderInfo3))
                 .ForMember(dest => dest.INFO4, opt => opt.MapFrom(s => s.OrderInfo4))
                 .ForMember(dest => dest.INFO5, opt => opt.MapFrom(s => s.OrderInfo5))
                 .ForMember(dest => dest.INFO6, opt => opt.MapFrom(s => s.OrderInfo6))
                 .ForMember(dest => dest.INFO7, opt => opt.MapFrom(s => s.OrderInfo7))
                 .ForMember(dest => dest.INFO8, opt => opt.MapFrom(s => s.OrderInfo8))
                 .ForMember(dest => dest.INFO9, opt => opt.MapFrom(s => s.OrderInfo9))
                 .ForMember(dest => dest.INFO10, opt => opt.MapFrom(s => s.OrderInfo10))
                 .ForMember(dest => dest.TEXT_LONG, opt => opt.MapFrom(s => s.TextLong))
                 .ForMember(dest => dest.TEXT_SHORT, opt => opt.MapFrom(s => s.TextShort))

                 .ForMember(dest => dest.NAME, opt => opt.MapFrom(s => s.OrderId))
                 .ForMember(dest => dest.CNT, opt => opt.MapFrom(s => s.OrderCnt));

            // Report designs use the standard read, create and update trio. Their detail rows
            // below use the same pattern with their own DTOs.
            CreateMap<Fentavan.SplitOrder.ReportDesigns.ReportDesignDto, ReportDesigns.ViewModels.ReportDesignViewModel>();
            CreateMap<ReportDesigns.ViewModels.ReportDesignViewModel, Fentavan.SplitOrder.ReportDesigns.ReportDesignCreateDto>();
            CreateMap<ReportDesigns.ViewModels.ReportDesignViewModel, Fentavan.SplitOrder.ReportDesigns.ReportDesignUpdateDto>();



            // Report design detail rows are mapped separately from their design. A design view
            // model holding detail view models under matching member names would use these maps
            // for its elements.
            CreateMap<Fentavan.SplitOrder.ReportDesignDetails.ReportDesignDetailDto, ReportDesigns.ViewModels.ReportDesignDetailViewModel>();
            CreateMap<ReportDesigns.ViewModels.ReportDesignDetailViewModel, Fentavan.SplitOrder.ReportDesignDetails.ReportDesignDetailCreateDto>();
            CreateMap<ReportDesigns.ViewModels.ReportDesignDetailViewModel, Fentavan.SplitOrder.ReportDesignDetails.ReportDesignDetailUpdateDto>();

            // This maps one view model straight to another with no DTO in between, copying the
            // tree-node members whose names match the order-assignment view model.
            CreateMap<Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.TreeNodeViewModel, Fentavan.iShare.Client.Forms.SplitOrder.OrderAssigns.ViewModels.OrderAssignViewModel>();




            // The order log and order queue DTOs both feed view models of the automatic XML import
            // screens.
            CreateMap<Fentavan.SplitOrder.OrderLogs.OrderLogDto, AutomaticImportXmls.ViewModels.OrderLogViewModel>();
            CreateMap<Fentavan.SplitOrder.OrderQueues.OrderQueueDto, AutomaticImportXmls.ViewModels.OrderQueueViewModel>();
            // A fetched queue DTO can become an update DTO directly, so its state can be changed
            // and saved without going through a view model. The order-log Dto to UpdateDto map
            // below does the same for logs.
            CreateMap<Fentavan.SplitOrder.OrderQueues.OrderQueueDto, Fentavan.SplitOrder.OrderQueues.OrderQueueUpdateDto>();

            // One queue view model is the source for three write DTOs: a new log entry, a new
            // queue row and an update of an existing queue row.
            CreateMap<AutomaticImportXmls.ViewModels.OrderQueueViewModel, Fentavan.SplitOrder.OrderLogs.OrderLogCreateDto>();
            CreateMap<AutomaticImportXmls.ViewModels.OrderQueueViewModel, Fentavan.SplitOrder.OrderQueues.OrderQueueCreateDto>();
            CreateMap<AutomaticImportXmls.ViewModels.OrderQueueViewModel, Fentavan.SplitOrder.OrderQueues.OrderQueueUpdateDto>();
            CreateMap<Fentavan.SplitOrder.OrderLogs.OrderLogDto, Fentavan.SplitOrder.OrderLogs.OrderLogUpdateDto>();


            // This crosses modules: a production-scheduling operation DTO becomes a split-order
            // assembly operation DTO by copying members with matching names.
            CreateMap<Fentavan.ProductionScheduling.Operations.OperationDto, Fentavan.SplitOrder.Assemblies.AssemblyOperationDto>();
            // The create view model has no rename, so RunningStatus is copied only if the view
            // model has a member of that exact name.
            CreateMap<Fentavan.SplitOrder.OrderWorkStations.OrderWorkStationDto, AutomaticImportXmls.ViewModels.OrderWorkStationCreateViewModel>();
            // The display view model names the status RunningStatusType, so the DTO's
            // RunningStatus has to be mapped to it explicitly.
            CreateMap<Fentavan.SplitOrder.OrderWorkStations.OrderWorkStationDto, AutomaticImportXmls.ViewModels.OrderWorkStationViewModel>()
                .ForMember(dest => dest.RunningStatusType, opt => opt.MapFrom(s => s.RunningStatus));
            // The create view model goes to both write DTOs by member name alone, unlike the
            // display view model below, which needs the status renamed.
            CreateMap<AutomaticImportXmls.ViewModels.OrderWorkStationCreateViewModel, Fentavan.SplitOrder.OrderWorkStations.OrderWorkStationCreateDto>();
            CreateMap<AutomaticImportXmls.ViewModels.OrderWorkStationCreateViewModel, Fentavan.SplitOrder.OrderWorkStations.OrderWorkStationUpdateDto>();
            // The RunningStatusType to RunningStatus rename is repeated on this create map and on
            // the update map after it, so the display view model can be saved through either DTO.
            CreateMap<AutomaticImportXmls.ViewModels.OrderWorkStationViewModel, Fentavan.SplitOrder.OrderWorkStations.OrderWorkStationCreateDto>()
        .ForMember(dest => dest.RunningStatus, opt => opt.MapFrom(s => s.RunningStatusType));
            CreateMap<AutomaticImportXmls.ViewModels.OrderWorkStationViewModel, Fentavan.SplitOrder.OrderWorkStations.OrderWorkStationUpdateDto>()
       .ForMember(dest => dest.RunningStatus, opt => opt.MapFrom(s => s.RunningStatusType));



            // The import-setting trio for the order queue follows the read, create and update
            // pattern.
            CreateMap<Fentavan.SplitOrder.OrderQueueImportSettings.OrderQueueImportSettingDto, AutomaticImportXmls.ViewModels.OrderQueueImportSettingViewModel>();
            CreateMap<AutomaticImportXmls.ViewModels.OrderQueueImportSettingViewModel, Fentavan.SplitOrder.OrderQueueImportSettings.OrderQueueImportSettingCreateDto>();
            CreateMap<AutomaticImportXmls.ViewModels.OrderQueueImportSettingViewModel, Fentavan.SplitOrder.OrderQueueImportSettings.OrderQueueImportSettingUpdateDto>();

            // The auditing setting and its details map directly from Dto to UpdateDto, so a loaded
            // record can be changed and written back without a view model.
            CreateMap<Fentavan.SplitOrder.OrderAuditingSettings.OrderAuditingSettingDto, Fentavan.SplitOrder.OrderAuditingSettings.OrderAuditingSettingUpdateDto>();
            CreateMap<Fentavan.SplitOrder.OrderAuditingSettingDetails.OrderAuditingSettingDetailDto, Fentavan.SplitOrder.OrderAuditingSettingDetails.OrderAuditingSettingDetailUpdateDto>();

            // Edge machining sequences and process templates each use a chain: the DTO fills the
            // display view model, the display view model fills the create view model, and the
            // create view model fills the create or update DTO. The display view model can also go
            // straight to the create DTO.
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeMachiningSequencesCreateViewModel, Fentavan.SplitOrder.EdgeMachiningSequences.EdgeMachiningSequenceCreateDto>();
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeProcessTemplateCreateViewModel, Fentavan.SplitOrder.EdgeProcessTemplates.EdgeProcessTemplateCreateDto>();
            CreateMap<Fentavan.SplitOrder.EdgeMachiningSequences.EdgeMachiningSequenceDto, EdgeMachiningSequences.ViewModels.EdgeMachiningSequenceViewModel>();
            CreateMap<Fentavan.SplitOrder.EdgeProcessTemplates.EdgeProcessTemplateDto, EdgeMachiningSequences.ViewModels.EdgeProcessTemplateViewModel>();
            // Copying the display view model into the create view model lets an edit form start
            // from an existing sequence. The create view model then becomes the update DTO.
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeMachiningSequenceViewModel, EdgeMachiningSequences.ViewModels.EdgeMachiningSequencesCreateViewModel>();
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeMachiningSequencesCreateViewModel, Fentavan.SplitOrder.EdgeMachiningSequences.EdgeMachiningSequenceUpdateDto>();
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeProcessTemplateViewModel, EdgeMachiningSequences.ViewModels.EdgeProcessTemplateCreateViewModel>();

            // Templates repeat the sequence pattern. The display view model maps directly to both
            // the create and the update DTO as well as through the create view model.
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeProcessTemplateCreateViewModel, Fentavan.SplitOrder.EdgeProcessTemplates.EdgeProcessTemplateUpdateDto>();
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeMachiningSequenceViewModel, Fentavan.SplitOrder.EdgeMachiningSequences.EdgeMachiningSequenceCreateDto>();
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeProcessTemplateViewModel, Fentavan.SplitOrder.EdgeProcessTemplates.EdgeProcessTemplateCreateDto>();
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeProcessTemplateViewModel, Fentavan.SplitOrder.EdgeProcessTemplates.EdgeProcessTemplateUpdateDto>();

            // Edge groove programs and their detail rows follow the same chain: Dto to view model,
            // view model to create view model, create view model to create or update DTO.
            CreateMap<Fentavan.SplitOrder.EdgeGroovePrograms.EdgeGrooveProgramDto, EdgeGrooveProgram.ViewModels.EdgeGrooveProgramViewModel>();
            CreateMap<Fentavan.SplitOrder.EdgeGrooveProgramDetails.EdgeGrooveProgramDetailDto, EdgeGrooveProgram.ViewModels.EdgeGrooveProgramDetailViewModel>();
            CreateMap<EdgeGrooveProgram.ViewModels.EdgeGrooveProgramCreateViewModel, Fentavan.SplitOrder.EdgeGroovePrograms.EdgeGrooveProgramCreateDto>();
            CreateMap<EdgeGrooveProgram.ViewModels.EdgeGrooveProgramDetailCreateViewModel, Fentavan.SplitOrder.EdgeGrooveProgramDetails.EdgeGrooveProgramDetailCreateDto>();
            // Copying a loaded groove program into its create view model is what lets an edit form
            // prefill. That create view model then becomes the update DTO.
            CreateMap<EdgeGrooveProgram.ViewModels.EdgeGrooveProgramViewModel, EdgeGrooveProgram.ViewModels.EdgeGrooveProgramCreateViewModel>();
            CreateMap<EdgeGrooveProgram.ViewModels.EdgeGrooveProgramCreateViewModel, Fentavan.SplitOrder.EdgeGroovePrograms.EdgeGrooveProgramUpdateDto>();
            // Detail rows have their own create view model and maps, so a program's details can be
            // edited and saved separately from the program itself.
            CreateMap<EdgeGrooveProgram.ViewModels.EdgeGrooveProgramDetailViewModel, EdgeGrooveProgram.ViewModels.EdgeGrooveProgramDetailCreateViewModel>();
            CreateMap<EdgeGrooveProgram.ViewModels.EdgeGrooveProgramDetailCreateViewModel, Fentavan.SplitOrder.EdgeGrooveProgramDetails.EdgeGrooveProgramDetailUpdateDto>();
            CreateMap<EdgeGrooveProgram.ViewModels.EdgeGrooveProgramDetailViewModel, Fentavan.SplitOrder.EdgeGrooveProgramDetails.EdgeGrooveProgramDetailCreateDto>();

            // Edge programs reuse the edge machining view-model namespace and follow the same
            // read, copy-to-create and write chain.
            CreateMap<Fentavan.SplitOrder.EdgePrograms.EdgeProgramDto, EdgeMachiningSequences.ViewModels.EdgeProgramViewModel>();
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeProgramCreateViewModel, Fentavan.SplitOrder.EdgePrograms.EdgeProgramCreateDto>();
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeProgramViewModel, EdgeMachiningSequences.ViewModels.EdgeProgramCreateViewModel>();
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeProgramCreateViewModel, Fentavan.SplitOrder.EdgePrograms.EdgeProgramUpdateDto>();
            // These direct view model to create DTO maps skip the create view model, for example
            // when a loaded groove program or edge program is saved as a new record.
            CreateMap<EdgeGrooveProgram.ViewModels.EdgeGrooveProgramViewModel, Fentavan.SplitOrder.EdgeGroovePrograms.EdgeGrooveProgramCreateDto>();
            CreateMap<EdgeMachiningSequences.ViewModels.EdgeProgramViewModel, Fentavan.SplitOrder.EdgePrograms.EdgeProgramCreateDto>();

            // These maps stay between DTOs: a quote type can become a create or update DTO, and a
            // create DTO can become an update DTO, with no view model involved.
            CreateMap<Fentavan.SplitOrder.QuoteTypeDataSources.QuoteTypeDataSourceDto, Fentavan.SplitOrder.QuoteTypeDataSources.QuoteTypeDataSourceUpdateDto>();
            CreateMap<Fentavan.SplitOrder.QuoteTypes.QuoteTypeDto, Fentavan.SplitOrder.QuoteTypes.QuoteTypeCreateDto>();
            CreateMap< Fentavan.SplitOrder.QuoteTypes.QuoteTypeCreateDto, Fentavan.SplitOrder.QuoteTypes.QuoteTypeUpdateDto>();
            CreateMap<Fentavan.SplitOrder.QuoteTypes.QuoteTypeDto, Fentavan.SplitOrder.QuoteTypes.QuoteTypeUpdateDto>();

            // The audit OrderViewModel can also become an update DTO or be turned back into an
            // OrderDto. OrderDto also maps directly to OrderUpdateDto.
            CreateMap<AuditOrders.ViewModels.OrderViewModel, Fentavan.SplitOrder.Orders.OrderUpdateDto>();
            CreateMap<Fentavan.SplitOrder.Orders.OrderDto, Fentavan.SplitOrder.Orders.OrderUpdateDto>();
            CreateMap<AuditOrders.ViewModels.OrderViewModel, Fentavan.SplitOrder.Orders.OrderDto>();
            // OrderItemDetailDto is the source for several display view models in this profile,
            // each getting only the members whose names it shares with the DTO.
            CreateMap<Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto, Audit.AuditOrders.ViewModels.DisplayMprViewModel>();


            // Production solution config details follow the read, create and update trio, separate
            // from the config itself.
            CreateMap<ProductionSolutionConfigs.ViewModels.ProductionSolutionConfigDetailViewModel, Fentavan.SplitOrder.ProductionSolutionConfigDetails.ProductionSolutionConfigDetailCreateDto>();
            CreateMap<ProductionSolutionConfigs.ViewModels.ProductionSolutionConfigDetailViewModel, Fentavan.SplitOrder.ProductionSolutionConfigDetails.ProductionSolutionConfigDetailUpdateDto>();
            CreateMap<Fentavan.SplitOrder.ProductionSolutionConfigDetails.ProductionSolutionConfigDetailDto, ProductionSolutionConfigs.ViewModels.ProductionSolutionConfigDetailViewModel>();
            CreateMap<Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto, Audit.AuditOrders.ViewModels.OrderItemDetailViewModel>();

            // The standard-part history view reuses OrderItemDetailDto as its source, like the
            // audit views above.
            CreateMap<Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto, StandardPart.ViewModels.OrderHistoryDetailViewModel>();

            // Workshops have a plain view model and one that carries navigation properties. The
            // second map is needed for the nested members of the second view model.
            CreateMap<Fentavan.SplitOrder.WorkShops.WorkShopDto, WorkShop.ViewModels.WorkShopViewModel>();
            CreateMap<Fentavan.SplitOrder.WorkShops.WorkShopWithNavigationPropertiesDto, WorkShop.ViewModels.WorkShopWithNavigationPropertiesViewModel>();
            CreateMap<WorkShop.ViewModels.WorkShopViewModel, Fentavan.SplitOrder.WorkShops.WorkShopCreateDto>();
            CreateMap<WorkShop.ViewModels.WorkShopViewModel, Fentavan.SplitOrder.WorkShops.WorkShopUpdateDto>();

            // Two different sync view models feed the same create and update DTOs, and the DTO
            // fills both of them, so either form can load and save the same record.
            CreateMap<DataSynchronization.ViewModels.DataSynchronizationViewModel, Fentavan.SplitOrder.DataSynchronizations.DataSynchronizationCreateDto>();
            CreateMap<DataSynchronization.ViewModels.DataSynchronizationViewModel, Fentavan.SplitOrder.DataSynchronizations.DataSynchronizationUpdateDto>();
            CreateMap<Fentavan.SplitOrder.DataSynchronizations.DataSynchronizationDto, DataSynchronization.ViewModels.DataSynchronizationViewModel>();
            CreateMap<DataSynchronization.ViewModels.DataSynchronizationInfoViewModel, Fentavan.SplitOrder.DataSynchronizations.DataSynchronizationCreateDto>();
            CreateMap<DataSynchronization.ViewModels.DataSynchronizationInfoViewModel, Fentavan.SplitOrder.DataSynchronizations.DataSynchronizationUpdateDto>();

            CreateMap<Fentavan.SplitOrder.DataSynchronizations.DataSynchronizationDto, DataSynchronization.ViewModels.DataSynchronizationInfoViewModel>();

            // Publish records have their own read, create and update maps, separate from the
            // synchronization records above.
            CreateMap<DataSynchronization.ViewModels.DatabaseSyncPublishViewModel, Fentavan.SplitOrder.DatabaseSyncPublishes.DatabaseSyncPublishCreateDto>();
            CreateMap<DataSynchronization.ViewModels.DatabaseSyncPublishViewModel, Fentavan.SplitOrder.DatabaseSyncPublishes.DatabaseSyncPublishUpdateDto>();

            CreateMap<Fentavan.SplitOrder.DatabaseSyncPublishes.DatabaseSyncPublishDto, DataSynchronization.ViewModels.DatabaseSyncPublishViewModel>();


            // An order opened for viewing goes OrderDto to ViewOrderViewModel, then to
            // ViewOrderUpdateViewModel for editing, then to OrderUpdateDto to save. A later map
            // also turns the update view model back into an OrderDto.
            CreateMap<Fentavan.SplitOrder.Orders.OrderDto, Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.ViewOrderViewModel>();
            CreateMap<Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.ViewOrderViewModel, ImportOrders.ViewModels.ViewOrderUpdateViewModel>();
            CreateMap<ImportOrders.ViewModels.ViewOrderUpdateViewModel, Fentavan.SplitOrder.Orders.OrderUpdateDto>();

            // Order items and item details fill the view-order screens. The detail DTO fills two
            // view models, one for ordinary details and one for metal parts.
            CreateMap<Fentavan.SplitOrder.OrderItems.OrderItemDto, Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.ViewItemViewModel>();
            CreateMap<Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto, Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.ViewItemDetailViewModel>();
            CreateMap<Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto, Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels.ViewItemMetalViewModel>();


            // Factory users map both ways. The identity-user map uses the ABP Identity DTO as its
            // source so users can be shown in the factory forms.
            CreateMap<Fentavan.SplitOrder.FactoryUsers.FactoryUserDto, Factorys.ViewModels.FactoryUserViewModel>();
            CreateMap<Factorys.ViewModels.FactoryUserViewModel, Fentavan.SplitOrder.FactoryUsers.FactoryUserCreateDto>();
            CreateMap<Factorys.ViewModels.FactoryUserViewModel, Fentavan.SplitOrder.FactoryUsers.FactoryUserUpdateDto>();
            CreateMap<Fentavan.SplitOrder.FactoryUsers.FactoryUserWithNavigationPropertiesDto, Factorys.ViewModels.FactoryUserWithNavigationPropertiesViewModel>();
            CreateMap<IdentityUserDto, Factorys.ViewModels.IdentityUserViewModel>();

            // Parameters is stored as a JSON string in the DTO. Deserializing without a target
            // type yields Json.NET token objects, such as a JObject or JArray, rather than a
            // specific class.
            CreateMap<Fentavan.SplitOrder.UserAduitOrderModules.UserAduitOrderModuleDto, Audit.Contracts.UserModule>()
                .ForMember(dest => dest.Parameters, opt => opt.MapFrom(s => JsonConvert.DeserializeObject(s.Parameters)));
            // On the way back, whatever object Parameters holds is serialized to a JSON string for
            // the create DTO, and the same again for the update DTO below. String to token to
            // string keeps the data, but the formatting of the text can change.
            CreateMap<Audit.Contracts.UserModule, Fentavan.SplitOrder.UserAduitOrderModules.UserAduitOrderModuleCreateDto>()
                .ForMember(dest => dest.Parameters, opt => opt.MapFrom(s => JsonConvert.SerializeObject(s.Parameters)));
            CreateMap<Audit.Contracts.UserModule, Fentavan.SplitOrder.UserAduitOrderModules.UserAduitOrderModuleUpdateDto>()
                .ForMember(dest => dest.Parameters, opt => opt.MapFrom(s => JsonConvert.SerializeObject(s.Parameters)));

            // Each level of the zn_cn contract (order, order item, detail, edge, information,
            // assembly) has its own map to a create DTO. When a parent contract holds child
            // contracts under matching member names, AutoMapper uses these element maps for them.
            CreateMap<Audit.Contracts.zn_cn.OrderItemDetail, Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailCreateDto>();
            CreateMap<Audit.Contracts.zn_cn.Assembly, Fentavan.SplitOrder.Assemblies.AssemblyCreateDto>();
            CreateMap<Audit.Contracts.zn_cn.ItemDetailEdge, Fentavan.SplitOrder.ItemDetailEdges.ItemDetailEdgeCreateDto>();
            CreateMap<Audit.Contracts.zn_cn.OrderItem, Fentavan.SplitOrder.OrderItems.OrderItemCreateDto>();
            CreateMap<Audit.Contracts.zn_cn.ItemDetailInformation, Fentavan.SplitOrder.ItemDetailInformations.ItemDetailInformationCreateDto>();
            CreateMap<Audit.Contracts.zn_cn.Order, Fentavan.SplitOrder.Orders.OrderCreateDto>();
            // JSON check queue logs only map to their view model, for display.
            CreateMap<Fentavan.SplitOrder.JsonCheckQueueLogs.JsonCheckQueueLogDto, JsonCheckQueue.ViewModels.OrderJsonCheckQueueViewModel>();

            // A sales-order DTO from the sales module fills a view model of the audit screens,
            // copying members by name.
            CreateMap<Fentavan.SalesOrder.SalesOrders.SalesOrderDto, Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels.SalesOrderViewModel>();
            // Quote type results map both ways between DTO and view model, and also to the update
            // DTO, so an audited result can be edited and written back.
            CreateMap<Fentavan.SplitOrder.QuoteTypeResults.QuoteTypeResultDto, QuoteType.QuoteAudit.ViewModels.QuoteTypeResultViewModel>();
            CreateMap<QuoteType.QuoteAudit.ViewModels.QuoteTypeResultViewModel, Fentavan.SplitOrder.QuoteTypeResults.QuoteTypeResultDto>();
            CreateMap<QuoteType.QuoteAudit.ViewModels.QuoteTypeResultViewModel, Fentavan.SplitOrder.QuoteTypeResults.QuoteTypeResultUpdateDto>();

            // A loaded item detail can become an update DTO directly, without going through a view
            // model.
            CreateMap<Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto, Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailUpdateDto>();
            // Quote type data sources use the read, create and update trio with their own view
            // model.
            CreateMap<Fentavan.SplitOrder.QuoteTypeDataSources.QuoteTypeDataSourceDto, QuoteType.QuoteTypeDataSource.ViewModels.QuoteTypeDataSourceViewModel>();
            CreateMap<QuoteType.QuoteTypeDataSource.ViewModels.QuoteTypeDataSourceViewModel, Fentavan.SplitOrder.QuoteTypeDataSources.QuoteTypeDataSourceCreateDto>();
            CreateMap<QuoteType.QuoteTypeDataSource.ViewModels.QuoteTypeDataSourceViewModel, Fentavan.SplitOrder.QuoteTypeDataSources.QuoteTypeDataSourceUpdateDto>();

            // The quote type view model maps to the create, full and update DTOs, and the DTO
            // fills it, giving four maps around one view model.
            CreateMap<QuoteType.QuoteType.ViewModels.QuoteTypeViewModel, Fentavan.SplitOrder.QuoteTypes.QuoteTypeCreateDto>();
            CreateMap<Fentavan.SplitOrder.QuoteTypes.QuoteTypeDto, QuoteType.QuoteType.ViewModels.QuoteTypeViewModel>();
            CreateMap<QuoteType.QuoteType.ViewModels.QuoteTypeViewModel, Fentavan.SplitOrder.QuoteTypes.QuoteTypeDto>();
            CreateMap<QuoteType.QuoteType.ViewModels.QuoteTypeViewModel, Fentavan.SplitOrder.QuoteTypes.QuoteTypeUpdateDto>();


            // Quote settings are a two-way pair so the settings form can load the DTO and save it
            // back.
            CreateMap<Fentavan.SplitOrder.Settings.QuoteSettingDto, QuoteType.QuoteSetting.QuoteSettingViewModels.QuoteSettingViewModel>();
            CreateMap<QuoteType.QuoteSetting.QuoteSettingViewModels.QuoteSettingViewModel, Fentavan.SplitOrder.Settings.QuoteSettingDto>();


            // Backup logs map both ways with the DTO, and to the update DTO, so a log row can be
            // edited.
            CreateMap<Fentavan.SplitOrder.OrderBackupLogs.OrderBackupLogDto, OrderDataBackups.ViewModels.OrderBackupLogViewModel>();
            CreateMap<OrderDataBackups.ViewModels.OrderBackupLogViewModel, Fentavan.SplitOrder.OrderBackupLogs.OrderBackupLogDto>();
            CreateMap<OrderDataBackups.ViewModels.OrderBackupLogViewModel, Fentavan.SplitOrder.OrderBackupLogs.OrderBackupLogUpdateDto>();



            // The quote result Dto to UpdateDto map lets a result be saved without a view model.
            // The quote group view model maps to the group-name create and update DTOs and back
            // from the DTO.
            CreateMap<Fentavan.SplitOrder.QuoteTypeResults.QuoteTypeResultDto, Fentavan.SplitOrder.QuoteTypeResults.QuoteTypeResultUpdateDto>();
            CreateMap<Fentavan.iShare.Client.Forms.QuoteType.QuoteGroup.ViewModels.QuoteGroupViewModel, Fentavan.SplitOrder.QuoteTypeGroupNames.QuoteTypeGroupNameCreateDto>();
            CreateMap<Fentavan.iShare.Client.Forms.QuoteType.QuoteGroup.ViewModels.QuoteGroupViewModel, Fentavan.SplitOrder.QuoteTypeGroupNames.QuoteTypeGroupNameUpdateDto>();
            CreateMap<Fentavan.SplitOrder.QuoteTypeGroupNames.QuoteTypeGroupNameDto, Fentavan.iShare.Client.Forms.QuoteType.QuoteGroup.ViewModels.QuoteGroupViewModel>();

            // This simple view model shares the import-order setting DTO with
            // ImportOrderSettingViewModel. When it is mapped into a new DTO, members the simple
            // view model lacks keep their defaults.
            CreateMap<ImportOrders.ViewModels.ImportOrderSettingSimpleViewModel, Fentavan.SplitOrder.Settings.ImportOrderSettingDto>();
            CreateMap<Fentavan.SplitOrder.Settings.ImportOrderSettingDto, ImportOrders.ViewModels.ImportOrderSettingSimpleViewModel>();

            // Standard parts use the read, create and update trio.
            CreateMap<Fentavan.SplitOrder.StandardParts.StandardPartDto, Fentavan.iShare.Client.Forms.SplitOrder.StandardPart.ViewModels.StandardPartViewModel>();
            CreateMap<StandardPart.ViewModels.StandardPartViewModel, Fentavan.SplitOrder.StandardParts.StandardPartCreateDto>();
            CreateMap<StandardPart.ViewModels.StandardPartViewModel, Fentavan.SplitOrder.StandardParts.StandardPartUpdateDto>();


            // Standard-part settings and their details map directly from Dto to Create and Update
            // DTOs, which allows copying an existing setting or saving an edited one.
            CreateMap<Fentavan.SplitOrder.StandardPartSettings.StandardPartSettingDto, Fentavan.SplitOrder.StandardPartSettings.StandardPartSettingCreateDto>();
            CreateMap<Fentavan.SplitOrder.StandardPartSettings.StandardPartSettingDto, Fentavan.SplitOrder.StandardPartSettings.StandardPartSettingUpdateDto>();
            CreateMap<Fentavan.SplitOrder.StandardPartSettingDetails.StandardPartSettingDetailDto, Fentavan.SplitOrder.StandardPartSettingDetails.StandardPartSettingDetailCreateDto>();
            CreateMap<Fentavan.SplitOrder.StandardPartSettingDetails.StandardPartSettingDetailDto, Fentavan.SplitOrder.StandardPartSettingDetails.StandardPartSettingDetailUpdateDto>();


            // The IX data-sync rule config follows the read, create and update trio.
            CreateMap<Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXDataSyncRuleConfigViewModel, Fentavan.SplitOrder.IXDataSyncRuleConfigs.IXDataSyncRuleConfigCreateDto>();
            CreateMap<Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXDataSyncRuleConfigViewModel, Fentavan.SplitOrder.IXDataSyncRuleConfigs.IXDataSyncRuleConfigUpdateDto>();
            CreateMap<Fentavan.SplitOrder.IXDataSyncRuleConfigs.IXDataSyncRuleConfigDto, Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXDataSyncRuleConfigViewModel>();
            // A loaded item detail can become a create DTO, so an existing detail can be
            // duplicated as a new record.
            CreateMap<Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto, Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailCreateDto>();
                // The materials-import view model maps both ways with the full DTO and, further
                // down, with the create DTO.
                CreateMap<Fentavan.SplitOrder.IXDataSyncMaterialsImports.IXDataSyncMaterialsImportDto, Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXDataSyncMaterialsImportViewModel>();
            CreateMap<Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXDataSyncMaterialsImportViewModel, Fentavan.SplitOrder.IXDataSyncMaterialsImports.IXDataSyncMaterialsImportDto>();

            // Catalogs map from the view model to both write DTOs and back from each of them, as
            // well as from the read DTO.
            CreateMap<Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels.CatalogViewModel, Fentavan.SplitOrder.Catalogs.CatalogCreateDto>();
            CreateMap<Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels.CatalogViewModel, Fentavan.SplitOrder.Catalogs.CatalogUpdateDto>();
            CreateMap<Fentavan.SplitOrder.Catalogs.CatalogCreateDto, Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels.CatalogViewModel>();
            CreateMap<Fentavan.SplitOrder.Catalogs.CatalogUpdateDto, Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels.CatalogViewModel>();
            CreateMap<Fentavan.SplitOrder.Catalogs.CatalogDto, Fentavan.iShare.Client.Forms.CatalogManagentment.Catalogs.ViewModels.CatalogViewModel>();
            // The create DTO for materials imports can also fill the view model, so an import row
            // can be shown before it is saved.
            CreateMap<Fentavan.SplitOrder.IXDataSyncMaterialsImports.IXDataSyncMaterialsImportCreateDto, Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXDataSyncMaterialsImportViewModel>();
            CreateMap<Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXDataSyncMaterialsImportViewModel, Fentavan.SplitOrder.IXDataSyncMaterialsImports.IXDataSyncMaterialsImportCreateDto>();
            // Import logs map to their view model for display and from it to a create DTO to
            // record a new log entry.
            CreateMap<Fentavan.SplitOrder.IXDataSyncMaterialsImportLogs.IXDataSyncMaterialsImportLogDto, Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXDataSyncMaterialsImportLogViewModel>();
            CreateMap<Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXDataSyncMaterialsImportLogViewModel, Fentavan.SplitOrder.IXDataSyncMaterialsImportLogs.IXDataSyncMaterialsImportLogCreateDto>();

            // The history DTO also fills the materials-import view model, so live and historical
            // imports share one view. That view model can also be copied into IXWCCViewModel.
            CreateMap<Fentavan.SplitOrder.IXDataSyncMaterialsImportHistorys.IXDataSyncMaterialsImportHistoryDto, Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXDataSyncMaterialsImportViewModel>();
            CreateMap<Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXDataSyncMaterialsImportViewModel, Fentavan.iShare.Client.Forms.SplitOrder.IXDataSyncMaterialsImport.ViewModels.IXWCCViewModel>();
            // Quote audit screens take OrderDto into their own order view model and save through
            // OrderUpdateDto. Audit order logs only map to their view model for display.
            CreateMap<Fentavan.SplitOrder.Orders.OrderDto, Forms.QuoteType.QuoteAudit.ViewModels.QuoteOrderViewModel>();
            CreateMap<QuoteType.QuoteAudit.ViewModels.QuoteOrderViewModel, Fentavan.SplitOrder.Orders.OrderUpdateDto>();
            CreateMap<Fentavan.SplitOrder.AuditOrderLogs.AuditOrderLogDto, Forms.QuoteType.QuoteAudit.ViewModels.QuoteAuditLogViewModel>();

            // Knives use the read, create and update trio.
            CreateMap<Fentavan.SplitOrder.Knives.KnifeDto, Knifes.ViewModels.KnifeViewModel>();
            CreateMap<Knifes.ViewModels.KnifeViewModel, Fentavan.SplitOrder.Knives.KnifeCreateDto>();
            CreateMap<Knifes.ViewModels.KnifeViewModel, Fentavan.SplitOrder.Knives.KnifeUpdateDto>();
            // Publish logs and sync logs only map to view models for display.
            CreateMap<Fentavan.SplitOrder.DatabaseSyncPublishLogs.DatabaseSyncPublishLogDto, DataSynchronization.ViewModels.DatabaseSyncPublishLogViewModel>();
            CreateMap<Fentavan.SplitOrder.DataSynchronizationLogs.DataSynchronizationLogDto, DataSynchronization.ViewModels.DataSynchronizationUpdateLogViewModel>();
            // The audit order view model is copied into its extended view model by member name.
            CreateMap<AuditOrders.ViewModels.OrderViewModel, AuditOrders.ViewModels.OrderExtendViewModel>();

            // The order extension and the sub-order water number map from Dto to UpdateDto only,
            // for direct edits.
            CreateMap<Fentavan.SplitOrder.OrderExtends.OrderExtendDto, Fentavan.SplitOrder.OrderExtends.OrderExtendUpdateDto>();
            CreateMap<Fentavan.ProductionScheduling.SubOrderWSWaterNumbers.SubOrderWSWaterNumberDto, Fentavan.ProductionScheduling.SubOrderWSWaterNumbers.SubOrderWSWaterNumberUpdateDto>();

            // Catalog products use the read, create and update trio. The statistic DTO and the
            // order-item-detail DTO both fill the same statistic view model.
            CreateMap<CatalogManagentment.Catalogs.ViewModels.CatalogProductViewModel, Fentavan.SplitOrder.CatalogProducts.CatalogProductCreateDto>();
            CreateMap<CatalogManagentment.Catalogs.ViewModels.CatalogProductViewModel, Fentavan.SplitOrder.CatalogProducts.CatalogProductUpdateDto>();
            CreateMap<Fentavan.SplitOrder.CatalogProducts.CatalogProductDto, CatalogManagentment.Catalogs.ViewModels.CatalogProductViewModel>();
            CreateMap<Fentavan.SplitOrder.CatalogProductMaterialStatistics.CatalogProductMaterialStatisticDto, CatalogManagentment.Catalogs.ViewModels.CatalogProductMaterialStatisticViewModel>();
            CreateMap<Fentavan.SplitOrder.CatalogProductPackageDetails.CatalogProductPackageDetailDto, CatalogManagentment.Catalogs.ViewModels.CatalogProductPackageDetailViewModel>();
            CreateMap<Fentavan.SplitOrder.CatalogProductOrderItemDetails.CatalogProductOrderItemDetailDto, CatalogManagentment.Catalogs.ViewModels.CatalogProductMaterialStatisticViewModel>();


            // A production-scheduling operation DTO fills the routing view model shown with
            // catalog products.
            CreateMap<Fentavan.ProductionScheduling.Operations.OperationDto, CatalogManagentment.Catalogs.ViewModels.RoutingViewModel>();
            CreateMap<Fentavan.SplitOrder.CatalogProductPackages.CatalogProductPackageDto, CatalogManagentment.Catalogs.ViewModels.CatalogProductPackageViewModel>();
            CreateMap<Fentavan.SplitOrder.CatalogProductPackageDetails.CatalogProductPackageDetailDto, CatalogManagentment.Catalogs.ViewModels.CatalogProductPackageDetailViewModel>();

            // Package details can be written back as create or update DTOs. Attachments map from
            // Dto to UpdateDto only.
            CreateMap<CatalogManagentment.Catalogs.ViewModels.CatalogProductPackageDetailViewModel, Fentavan.SplitOrder.CatalogProductPackageDetails.CatalogProductPackageDetailCreateDto>();
            CreateMap<CatalogManagentment.Catalogs.ViewModels.CatalogProductPackageDetailViewModel, Fentavan.SplitOrder.CatalogProductPackageDetails.CatalogProductPackageDetailUpdateDto>();
            CreateMap<Fentavan.SplitOrder.CatalogProductAttachments.CatalogProductAttachmentDto, Fentavan.SplitOrder.CatalogProductAttachments.CatalogProductAttachmentUpdateDto>();


            // The WCC connection DTO is turned into a create DTO by member name.
            CreateMap<Fentavan.SplitOrder.ItemDetailConnections.ItemDetailConnectionWccDto, Fentavan.SplitOrder.ItemDetailConnections.ItemDetailConnectionCreateDto>();
            // MyAuditOrderDto is a second source for the audit OrderViewModel next to OrderDto.
            // Members the two DTOs do not share are left at their defaults when a new view model
            // is created.
            CreateMap<Fentavan.SplitOrder.Orders.MyAuditOrderDto, Fentavan.iShare.Client.Forms.SplitOrder.AuditOrders.ViewModels.OrderViewModel>();

            // The automatic import queue DTO can be updated directly or shown through its view
            // model.
            CreateMap<Fentavan.SplitOrder.AutomaticImportOrderQueues.AutomaticImportOrderQueueDto, Fentavan.SplitOrder.AutomaticImportOrderQueues.AutomaticImportOrderQueueUpdateDto>();
            CreateMap<Fentavan.SplitOrder.AutomaticImportOrderQueues.AutomaticImportOrderQueueDto, AutomaticImportOrders.ViewModels.ImportOrderQueueViewModel>();

            // IX check results map from Dto to UpdateDto only. The update view model can be turned
            // back into a full OrderDto, completing the view-order edit chain.
            CreateMap<Fentavan.SplitOrder.IXCheckResults.IXCheckResultDto, Fentavan.SplitOrder.IXCheckResults.IXCheckResultUpdateDto>();
            CreateMap<Fentavan.SplitOrder.Orders.OrderDto, Fentavan.SplitOrder.Orders.OrderUpdateDto>();
            CreateMap<ImportOrders.ViewModels.ViewOrderUpdateViewModel, Fentavan.SplitOrder.Orders.OrderDto>();

            // CAM post queue rows can be shown through their view model or updated directly from
            // the DTO.
            CreateMap<Fentavan.SplitOrder.CamPostQueues.CamPostQueueDto, CamPostQueues.ViewModels.CamPostQueueViewModel>();
            CreateMap<Fentavan.SplitOrder.CamPostQueues.CamPostQueueDto, Fentavan.SplitOrder.CamPostQueues.CamPostQueueUpdateDto>();


            // Base materials from the warehouse module and order item details fill the same view
            // model. For item details, Cpid becomes Code, DetailName becomes Name and
            // IXMappingName becomes MappingName, and other members are copied by name.
            CreateMap<Fentavan.Warehouse.BaseMateriel.BaseMaterielDto, Audit.AuditOrders.ViewModels.BaseMaterielViewModel>();
            CreateMap<Fentavan.SplitOrder.OrderItemDetails.OrderItemDetailDto, Audit.AuditOrders.ViewModels.BaseMaterielViewModel>()
                .ForMember(dest => dest.Code, opt => opt.MapFrom(s => s.Cpid))
                .ForMember(dest => dest.Name, opt => opt.MapFrom(s => s.DetailName))
                .ForMember(dest => dest.MappingName, opt => opt.MapFrom(s => s.IXMappingName));


            // PXM update queue rows are shown through their view model and saved from it through
            // the update DTO.
            CreateMap<Fentavan.SplitOrder.PxmUpdateQueues.PxmUpdateQueueDto, PXMUpdateQueues.ViewModels.PXMUpdateQueueViewModel>();
            CreateMap<PXMUpdateQueues.ViewModels.PXMUpdateQueueViewModel, Fentavan.SplitOrder.PxmUpdateQueues.PxmUpdateQueueUpdateDto>();



            // PXM queue logs are shown through their view model and can also become update DTOs
            // directly.
            CreateMap<Fentavan.SplitOrder.PxmUpdateQueueLogs.PxmUpdateQueueLogDto, PXMUpdateQueues.ViewModels.PXMUpdateQueueLogViewModel>();
            CreateMap<Fentavan.SplitOrder.PxmUpdateQueueLogs.PxmUpdateQueueLogDto, Fentavan.SplitOrder.PxmUpdateQueueLogs.PxmUpdateQueueLogUpdateDto>();

            // Group rules follow the read, create and update trio, closing the production solution
            // config maps.
            CreateMap<Fentavan.SplitOrder.ProductionSolutionConfigGroupRules.ProductionSolutionConfigGroupRuleDto, ProductionSolutionConfigs.ViewModels.ProductionSolutionConfigGroupRuleViewModel>();
            CreateMap<ProductionSolutionConfigs.ViewModels.ProductionSolutionConfigGroupRuleViewModel, Fentavan.SplitOrder.ProductionSolutionConfigGroupRules.ProductionSolutionConfigGroupRuleUpdateDto>();
            CreateMap<ProductionSolutionConfigs.ViewModels.ProductionSolutionConfigGroupRuleViewModel, Fentavan.SplitOrder.ProductionSolutionConfigGroupRules.ProductionSolutionConfigGroupRuleCreateDto>();
        }
    }
}
