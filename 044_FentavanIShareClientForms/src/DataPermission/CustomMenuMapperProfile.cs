/*
 * Registers AutoMapper type maps for custom menus, matching members by name: a menu DTO maps to
 * CustomizeMenuViewModel, that view model maps to either create form model, and both form models
 * map to create and update DTOs.
 */
using AutoMapper;
using Fentavan.CustomMenu.CustomizeMenus;
using Fentavan.iShare.Client.Forms.CustomMenu.ViewModels;

namespace Fentavan.iShare.Client.Forms.DataPermission
{
    public class CustomMenuMapperProfile : Profile
    {
        public CustomMenuMapperProfile()
        {
            CreateMap<CustomizeMenuDto, CustomizeMenuViewModel>();
            CreateMap<CustomizeMenuCreateViewModel, CustomizeMenuCreateDto>();
            CreateMap<CustomizeMenuCreateViewModel, CustomizeMenuUpdateDto>();

            CreateMap<CustomizeMenuViewModel, CustomizeMenuCreateViewModel>();
            CreateMap<CustomizeMenuViewModel, CustomizeChildMenuCreateViewModel>();

            CreateMap<CustomizeChildMenuCreateViewModel, CustomizeMenuCreateDto>();
            CreateMap<CustomizeChildMenuCreateViewModel, CustomizeMenuUpdateDto>();
        }
    }//class END
}
