using AutoMapper;
using Fentavan.iShare.Client.Forms.Warehouse.Unit.ViewModels;
using Fentavan.Warehouse.Unit;

namespace Fentavan.iShare.Client.Forms.Warehouse.Unit
{
    /// <summary>
    /// AutoMapper profile for the units the material screens list.
    /// </summary>
    public class UnitProfile : Profile
    {
        public UnitProfile()
        {
            CreateMap<WarehouseUnitDto, UnitViewModel>();
        }
    }
}
