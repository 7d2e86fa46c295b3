/*
 * Registers AutoMapper type maps that carry basic-setup and dictionary records between service
 * DTOs and the view models that the client forms bind. For most entities, a DTO maps into a view
 * model for display. The same view model then maps out to a create DTO and an update DTO when it
 * is saved. None of these maps exists until the profile is added to a mapper configuration, and
 * mapping a type pair with no registered map fails at run time.
 */
using AutoMapper;
using Fentavan.BasicSetup.CodeRuleDetails;
using Fentavan.BasicSetup.CodeRules;
using Fentavan.BasicSetup.DatabaseProgramConfigurations;
using Fentavan.Dictionary.DataDictionaries;
using Fentavan.Dictionary.DataDictionaryDetails;
using Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels;
using Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.ViewModels;
using Fentavan.iShare.Client.Forms.BasicSetup.ViewModels;

namespace Fentavan.iShare.Client.Forms.CustomMenu
{
    /// <summary>
    /// Has no members besides its constructor, because a Profile records its maps while that
    /// constructor runs.
    /// </summary>
    public class BasicSetupAutoMapperProfile : Profile
    {
        public BasicSetupAutoMapperProfile()
        {
            // Properties are matched by name, so a property renamed on only one side of a pair
            // keeps its default value unless the configuration is validated.
            CreateMap<CodeRuleDto, CodeRuleViewModel>();
            CreateMap<CodeRuleDetailDto, CodeRuleDetailViewModel>();
            // The code rule view model is the single edit shape and feeds both the create and the
            // update DTO, so a property added to it reaches both wherever the names match.
            CreateMap<CodeRuleViewModel, CodeRuleCreateDto>();
            CreateMap<CodeRuleViewModel, CodeRuleUpdateDto>();
            // Detail rows follow the same read-and-save pattern as their parent rule.
            CreateMap<CodeRuleDetailViewModel, CodeRuleDetailCreateDto>();
            CreateMap<CodeRuleDetailViewModel, CodeRuleDetailUpdateDto>();
            CreateMap<Fentavan.BasicSetup.Calendars.CalendarDto, Fentavan.iShare.Client.Forms.BasicSetup.ViewModels.CalendarViewModel>();
            // Calendar view models map back only to the update DTO.
            CreateMap<Fentavan.iShare.Client.Forms.BasicSetup.ViewModels.CalendarViewModel, Fentavan.BasicSetup.Calendars.CalendarUpdateDto>();
            CreateMap<DataDictionaryDto, DataDictionaryViewModel>();
            CreateMap<DataDictionaryViewModel, DataDictionaryCreateDto>();
            CreateMap<DataDictionaryViewModel, DataDictionaryUpdateDto>();
            CreateMap<DataDictionaryDetailViewModel, DataDictionaryDetailCreateDto>();
            CreateMap<DataDictionaryDetailViewModel, DataDictionaryDetailUpdateDto>();
            CreateMap<DataDictionaryDetailDto, DataDictionaryDetailViewModel>();
            CreateMap<DatabaseProgramConfigurationViewModel, DatabaseProgramConfigurationCreateDto>();
            CreateMap<DatabaseProgramConfigurationDto, DatabaseProgramConfigurationViewModel>();
            CreateMap<DatabaseProgramConfigurationViewModel, DatabaseProgramConfigurationUpdateDto>();
            CreateMap<DatabaseProgramConfigurationDto, DatabaseProgramConfigurationViewModel>();
            // The destination property names differ from the source names here, so ForMember
            // points each nested view model at its source property; the nested objects are then
            // converted with the dictionary and detail maps registered above.
            CreateMap<DataDictionaryDetailWithNavigationPropertiesDto, DataDictionaryDetailWithNavigationPropertiesViewModel>()
                .ForMember(dest => dest.DataDictionaryDetailViewModel, opt => opt.MapFrom(s => s.DataDictionaryDetail))
                .ForMember(dest => dest.DataDictionaryViewModel, opt => opt.MapFrom(s => s.DataDictionary));
            CreateMap<Fentavan.BasicSetup.CustomizeButtons.CustomizeButtonDto, Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels.CustomizeButtonViewModel>();
            CreateMap<Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels.CustomizeButtonViewModel, Fentavan.BasicSetup.CustomizeButtons.CustomizeButtonCreateDto>();
            CreateMap<Fentavan.iShare.Client.Forms.BasicSetup.CustomizeButton.ViewModels.CustomizeButtonViewModel, Fentavan.BasicSetup.CustomizeButtons.CustomizeButtonUpdateDto>();
            CreateMap<Fentavan.BasicSetup.UPIRules.UPIRuleDto, Fentavan.iShare.Client.Forms.BasicSetup.UPIRules.ViewModels.UPIRuleViewModel>();
            CreateMap<Fentavan.iShare.Client.Forms.BasicSetup.UPIRules.ViewModels.UPIRuleViewModel, Fentavan.BasicSetup.UPIRules.UPIRuleCreateDto>();
            CreateMap<Fentavan.iShare.Client.Forms.BasicSetup.UPIRules.ViewModels.UPIRuleViewModel, Fentavan.BasicSetup.UPIRules.UPIRuleUpdateDto>();
            // A rule's error and expression types are enums in its DTOs and numbers in the view model that the rule
            // detail dialog binds.
            CreateMap<Fentavan.BasicSetup.RuleEngines.RuleEngineDetailDto, Fentavan.iShare.Client.Forms.RuleEngine.ViewModules.RuleEngineDetailViewModel>();
            CreateMap<Fentavan.iShare.Client.Forms.RuleEngine.ViewModules.RuleEngineDetailViewModel, Fentavan.BasicSetup.RuleEngines.RuleEngineDetailCreateDto>();
            CreateMap<Fentavan.iShare.Client.Forms.RuleEngine.ViewModules.RuleEngineDetailViewModel, Fentavan.BasicSetup.RuleEngines.RuleEngineDetailUpdateDto>();
            // The template detail view maps both ways against one DTO, so the same DTO class
            // serves reading and saving.
            CreateMap<Fentavan.BasicSetup.IXExcelTemplateDetails.IXExcelTemplateDetailDto, Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.ViewModels.IXExcelTemplateDetailView>();
            CreateMap<Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.ViewModels.IXExcelTemplateDetailView, Fentavan.BasicSetup.IXExcelTemplateDetails.IXExcelTemplateDetailDto>();
            // Action mounts follow the usual pattern of one read map and two save maps.
            CreateMap<Fentavan.BasicSetup.CustomizeActionMounts.CustomizeActionMountDto, Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.ViewModels.CustomizeActionMountViewModel>();
            CreateMap<Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.ViewModels.CustomizeActionMountViewModel, Fentavan.BasicSetup.CustomizeActionMounts.CustomizeActionMountCreateDto>();
            CreateMap<Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.ViewModels.CustomizeActionMountViewModel, Fentavan.BasicSetup.CustomizeActionMounts.CustomizeActionMountUpdateDto>();
        }
    }
}
