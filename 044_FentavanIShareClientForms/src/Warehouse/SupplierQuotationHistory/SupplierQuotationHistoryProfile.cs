using AutoMapper;
using Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotationHistory.ViewModels;
using Fentavan.Warehouse.SupplierQuotationHistory;

namespace Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotationHistory
{
    /// <summary>
    /// AutoMapper profile for the quotation history the raw material screen lists.
    /// </summary>
    public class SupplierQuotationHistoryProfile : Profile
    {
        public SupplierQuotationHistoryProfile()
        {
            CreateMap<SupplierQuotationHistoryDto, SupplierQuotationHistoryViewModel>();
        }
    }
}
