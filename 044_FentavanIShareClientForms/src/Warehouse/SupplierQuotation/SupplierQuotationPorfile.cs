/*
 * Registers AutoMapper maps that turn a quotation DTO into a view model and turn that view model
 * back into create or update DTOs.
 */
using AutoMapper;
using Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation.ViewModels;
using Fentavan.Warehouse.SupplierQuotation;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;

namespace Fentavan.iShare.Client.Forms.Warehouse.SupplierQuotation
{
    public class SupplierQuotationPorfile :  Profile
    {
        public SupplierQuotationPorfile()
        {
            CreateMap<SupplierQuotationDto, SupplierQuotationViewModel>();
            // Members are matched by name, so renaming a view model property silently stops it
            // reaching the DTOs.
            CreateMap<SupplierQuotationViewModel, SupplierQuotationCreateDto>();
            CreateMap<SupplierQuotationViewModel, SupplierQuotationUpdateDto>();

        }


    }
}
