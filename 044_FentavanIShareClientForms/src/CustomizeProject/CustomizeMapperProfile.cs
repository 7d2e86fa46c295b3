namespace Fentavan.iShare.Client.Forms.CustomizeProject
{
    public class CustomizeMapperProfile : AutoMapper.Profile
    {
        public CustomizeMapperProfile()
        {


            // Convention-based map: only same-named members are copied; unmatched destination
            // members keep defaults.
            CreateMap<Lanlevik.ViewModels.BomSyncPublishViewModel, Fentavan.SplitOrder.BomSyncPublishes.BomSyncPublishUpdateDto>();
            // The machine category screen and dialog (the dialog's machining type lookup).
            CreateMap<Fentavan.CamCenter.MachineCategories.MachineCategoryDto, CamCenter.MachineCategories.ViewModel.MachineCategoryViewModel>();
            CreateMap<CamCenter.MachineCategories.ViewModel.MachineCategoryViewModel, Fentavan.CamCenter.MachineCategories.MachineCategoryCreateDto>();
            CreateMap<CamCenter.MachineCategories.ViewModel.MachineCategoryViewModel, Fentavan.CamCenter.MachineCategories.MachineCategoryUpdateDto>();
            CreateMap<Fentavan.CamCenter.MachiningTypes.MachiningTypeDto, CamCenter.MachiningTypes.ViewModel.MachiningTypeViewModel>();
            // The machining test: a machining type's stored settings as the conversion's settings.
            CreateMap<CamCenter.MachiningTypes.ViewModel.MachiningTypeViewModel, CamCenter.MachiningTypes.ViewModel.MachiningSettingDto>();
            // The standard part settings dialog of the optimisation process screen.
            CreateMap<Fentavan.CustomizeProject.DataOptimizeSets.DataOptimizeSetDto, Fentavan.CustomizeProject.DataOptimizeSets.DataOptimizeSetUpdateDto>();



        }
    }
}
