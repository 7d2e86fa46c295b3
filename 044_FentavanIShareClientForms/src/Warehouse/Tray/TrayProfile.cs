/*
 * Registers AutoMapper conversions that turn tray DTOs into view models for the form, and view
 * models back into create or update DTOs.
 */
using Fentavan.iShare.Client.Forms.Warehouse.Tray.ViewModels;
using Fentavan.Warehouse.Tray;
using AutoMapper;

namespace Fentavan.iShare.Client.Forms.Warehouse.Tray
{
    public class TrayProfile: Profile
    {
        public TrayProfile()
        {
            // Each map runs one way and pairs properties by matching names.
            CreateMap<TrayDto, TrayViewModel>();
            CreateMap<TrayViewModel, TrayCreateDto>();
            CreateMap<TrayViewModel, TrayUpdateDto>();
        }
    }
}
