/*
 * Defines AutoMapper maps from engine CSV detail parts to import file details, and from
 * abnormal-part board view models to materials. The constructor pairs renamed detail members
 * explicitly, then extends that same map with extra-info columns found by reflection.
 */
using AutoMapper;
using Fentavan.DataCutting.Application.Contracts;
using Fentavan.DataCutting.Application.Shared;
using Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel;
using Fentavan.Optimization.EngineCsvDetailParts;
using Volo.Abp.AutoMapper;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling
{
    public class InfoMappingProfile : Profile
    {
        public InfoMappingProfile()
        {
            // Keeping the map expression in detailMap lets the loop below add members to this same
            // source-destination pair.
            var detailMap = CreateMap<EngineCsvDetailPartDto, ImportFileDetailDto>()
                .ForMember(dest => dest.Material, opt =>
                {
                    opt.MapFrom(s=>s.MatCod);
                })
                 .ForMember(dest => dest.Grain, opt =>
                 {
                     opt.MapFrom(s => s.Grain);
                 })
                .ForMember(dest => dest.Quantity, opt =>
                {
                    opt.MapFrom(s=>s.Quantity);
                })
                .ForMember(dest => dest.CuttingWidth, opt =>
                {
                    opt.MapFrom(s=>s.Width);
                })
                .ForMember(dest => dest.CuttingLength, opt =>
                {
                    opt.MapFrom(s=>s.Length);
                })
                .ForMember(dest => dest.PartFamily, opt =>
                {
                    opt.MapFrom(s=>s.PartCod);
                })
                ;
            for (int i = 1; i <= 100; i++)  
            {
                var attributeName = $"ADDINFO{i}";
                // Destination names use the bare number while source names pad to at least two
                // digits, so i = 7 pairs ADDINFO7 with AddInfo07, and i = 100 pairs ADDINFO100
                // with AddInfo100.
                var sourcePropertyName = $"AddInfo{i:D2}";
                var sourceProperty=typeof(EngineCsvDetailPartDto).GetProperty(sourcePropertyName);
                var destProperty = typeof(ImportFileDetailDto).GetProperty(attributeName);
                // GetProperty matches public properties by exact name and case; a column missing
                // on either side is skipped, so the map only names members that exist.
                if (sourceProperty != null && destProperty != null)
                {
                    detailMap
                        .ForMember(attributeName, opt =>
                        {
                            opt.MapFrom(sourcePropertyName);
                        }
                        );
                }
            }
            CreateMap<AbnormalPartBoardsViewModel, MaterialDto>()
                .ForMember(dest => dest.MaterialsCode, opt =>
                {
                    opt.MapFrom(s => s.MaterialsCode);
                })
                .ForMember(dest => dest.MaterialsThickness, opt =>
                {
                    opt.MapFrom(s => s.MaterialsThickness);
                })
                ;
        }
    }
}
