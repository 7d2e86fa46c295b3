using AutoMapper;
using Fentavan.iShare.Client.Forms.Warehouse.SettlementMode.ViewModels;
using Fentavan.Warehouse.SettlementMode;

namespace Fentavan.iShare.Client.Forms.Warehouse.SettlementMode
{
    /// <summary>
    /// AutoMapper profile for the settlement modes the quotation dialog offers.
    /// </summary>
    public class WarehouseSettlementModeProfile : Profile
    {
        public WarehouseSettlementModeProfile()
        {
            CreateMap<WarehouseSettlementModeDto, WarehouseSettlementModeViewModel>();
        }
    }
}
