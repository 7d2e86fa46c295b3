/*
 * Registers AutoMapper conversions that turn storehouse DTOs into view models and turn view models
 * back into create or update DTOs.
 */
using AutoMapper;
using Fentavan.iShare.Client.Forms.Warehouse.Storehouse.ViewModules;
using Fentavan.Warehouse.Storehouse;

namespace Fentavan.iShare.Client.Forms.Warehouse.Storehouse
{
    public class StorehouseProfile : Profile
    {
        public StorehouseProfile()
        {
            CreateMap<StorehouseDto, StorehouseViewModel>();
            CreateMap<StorehouseViewModel, StorehouseCreateDto>();
            CreateMap<StorehouseViewModel, StorehouseUpdateDto>();
            CreateMap<StorehouseChildCreateViewModel, StorehouseCreateDto>();
            // Lets an existing DTO become an update DTO directly, without going through a view
            // model.
            CreateMap<StorehouseDto, StorehouseUpdateDto>();
        }
    }
}
