/*
 * Converts the cutting program's material and part DTOs into the nesting model's board and part
 * entities, copying the machine trim onto board edges. Boards are built by hand from a nested loop
 * over each material's boards, while parts are mapped by an AutoMapper configuration built inside
 * the call. The two conversions share no state and can be called in either order.
 */
using AutoMapper;
using Fentavan.DataCutting.Application.Contracts;
using Fentavan.DataCutting.Application.Shared;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Fentavan.DataCutting.Service.GenericParse
{
    /// <summary>
    /// Extension methods for turning DTO lists into the entity lists the nesting model consumes;
    /// each call returns a new list and leaves the source list unchanged.
    /// </summary>
    internal static class Extend
    {
        /// <summary>
        /// NoInlining keeps this method as its own stack frame instead of letting the JIT fold it
        /// into callers.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<BoardEntity> ConvertToBoardEntities(this List<MaterialDto> materialDtos, MachineParameterSettingDto machineSetting)
        {
            // One entry is added per board across all materials, so an empty material list, or
            // materials with no boards, yields an empty list rather than null.
            var boardEntities = new List<BoardEntity>();
            // Each material is projected to its thickness plus its board list, so the inner loop
            // can stamp that single material thickness onto every board it holds.
            foreach (var material in materialDtos.ConvertAll(mat => new { Thick = mat.MaterialsThickness, BoardDto = mat.BoardDtos }))
            {
                // Boards keep the order of their material, and materials keep input order, so the
                // output is a flat concatenation.
                foreach (var boardDto in material.BoardDto)
                {
                    // The board style follows this rule: any offcut becomes Offcut, otherwise an
                    // unlimited board becomes Large and every other limit becomes Limit. For
                    // example, a non-offcut board with BoardsLimitType.Unlimited maps to
                    // BoardStyle.Large. Grain is stored as the enum's integer text, so an enum
                    // value of 1 becomes "1". The same machine Trim value is applied to all four
                    // block edges.
                    boardEntities.Add(new BoardEntity
                    {
                        MatName = boardDto.BoardsMaterialCode,
                        MatBoardName = boardDto.BoardsCode,
                        Length = (float)boardDto.BoardsLength,
                        Width = (float)boardDto.BoardsWidth,
                        Thick = (float)material.Thick,
                        Grain = ((int)boardDto.BoardsGrain).ToString(),
                        BoardStyle = boardDto.BoardsType != BoardsType.Offcut ? (boardDto.BoardsLimit == BoardsLimitType.Unlimited ? BoardStyle.Large : BoardStyle.Limit) : BoardStyle.Offcut,
                        BoardNumber = (int)boardDto.BoardsStockQuantity,
                        BlockEdgButton = (float)machineSetting.Trim,
                        BlockEdgLeft = (float)machineSetting.Trim,
                        BlockEdgRight = (float)machineSetting.Trim,
                        BlockEdgTop = (float)machineSetting.Trim,
                    });
                }
            }
            // The caller owns the returned list; nothing here caches it.
            return boardEntities;
        }
        /// <summary>
        /// NoInlining keeps this conversion as a separate frame as well. Every source row yields
        /// exactly one PartEntity, in the same order.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static List<PartEntity> ConvertToPartEntities(this List<ImportFileDetailDto> importFileDetailDtos, MachineParameterSettingDto machineSetting)
        {
            // A new MapperConfiguration and mapper are built on every call. Only the members
            // listed are configured explicitly; AutoMapper fills any other PartEntity members by
            // matching names. Grain passes through Convert.ToInt32 and then ToString, so a source
            // grain that converts to 2 becomes "2". SawInfoCount is set to the constant 30 for
            // every part, whatever the source row holds. ADDINFO1 through ADDINFO30 are copied to
            // Info1 through Info30 one-to-one. The whole configuration is validated by AutoMapper
            // when it is built, and the List-to-List Map produces a fresh list of PartEntity
            // objects.
            return new MapperConfiguration(cfg =>
                cfg.CreateMap<ImportFileDetailDto, PartEntity>()
                    .ForMember(member => member.DetailName,
                        opt => opt.MapFrom(src => src.PartFamily))
                    .ForMember(member => member.Qty,
                        opt => opt.MapFrom(src => src.Quantity))
                    .ForMember(member => member.Cleng,
                        opt => opt.MapFrom(src => src.CuttingLength))
                    .ForMember(member => member.CWidth,
                        opt => opt.MapFrom(src => src.CuttingWidth))
                    .ForMember(member => member.CThk,
                        opt => opt.MapFrom(src => src.Thickness))
                    .ForMember(member => member.Grain,
                        opt => opt.MapFrom(src => Convert.ToInt32(src.Grain).ToString()))
                    .ForMember(member => member.MatName,
                        opt => opt.MapFrom(src => src.Material))
                   .ForMember(member => member.OrderId,
                       opt => opt.MapFrom(src => src.OrderItemNumber))
                   .ForMember(member => member.Barcode,
                       opt => opt.MapFrom(src => src.Barcode))
                   .ForMember(member => member.SawInfoCount,
                       opt => opt.MapFrom(src => 30))
                   .ForMember(member => member.Info1,
                       opt => opt.MapFrom(src => src.ADDINFO1))
                   .ForMember(member => member.Info2,
                       opt => opt.MapFrom(src => src.ADDINFO2))
                   .ForMember(member => member.Info3,
                       opt => opt.MapFrom(src => src.ADDINFO3))
                   .ForMember(member => member.Info4,
                       opt => opt.MapFrom(src => src.ADDINFO4))
                   .ForMember(member => member.Info5,
                       opt => opt.MapFrom(src => src.ADDINFO5))
                   .ForMember(member => member.Info6,
                       opt => opt.MapFrom(src => src.ADDINFO6))
                   .ForMember(member => member.Info7,
                       opt => opt.MapFrom(src => src.ADDINFO7))
                   .ForMember(member => member.Info8,
                       opt => opt.MapFrom(src => src.ADDINFO8))
                   .ForMember(member => member.Info9,
                       opt => opt.MapFrom(src => src.ADDINFO9))
                   .ForMember(member => member.Info10,
                       opt => opt.MapFrom(src => src.ADDINFO10))
                   .ForMember(member => member.Info11,
                       opt => opt.MapFrom(src => src.ADDINFO11))
                   .ForMember(member => member.Info12,
                       opt => opt.MapFrom(src => src.ADDINFO12))
                   .ForMember(member => member.Info13,
                       opt => opt.MapFrom(src => src.ADDINFO13))
                   .ForMember(member => member.Info14,
                       opt => opt.MapFrom(src => src.ADDINFO14))
                   .ForMember(member => member.Info15,
                       opt => opt.MapFrom(src => src.ADDINFO15))
                   .ForMember(member => member.Info16,
                       opt => opt.MapFrom(src => src.ADDINFO16))
                   .ForMember(member => member.Info17,
                       opt => opt.MapFrom(src => src.ADDINFO17))
                   .ForMember(member => member.Info18,
                       opt => opt.MapFrom(src => src.ADDINFO18))
                   .ForMember(member => member.Info19,
                       opt => opt.MapFrom(src => src.ADDINFO19))
                   .ForMember(member => member.Info20,
                       opt => opt.MapFrom(src => src.ADDINFO20))
                   .ForMember(member => member.Info21,
                       opt => opt.MapFrom(src => src.ADDINFO21))
                   .ForMember(member => member.Info22,
                       opt => opt.MapFrom(src => src.ADDINFO22))
                   .ForMember(member => member.Info23,
                       opt => opt.MapFrom(src => src.ADDINFO23))
                   .ForMember(member => member.Info24,
                       opt => opt.MapFrom(src => src.ADDINFO24))
                   .ForMember(member => member.Info25,
                       opt => opt.MapFrom(src => src.ADDINFO25))
                   .ForMember(member => member.Info26,
                       opt => opt.MapFrom(src => src.ADDINFO26))
                   .ForMember(member => member.Info27,
                       opt => opt.MapFrom(src => src.ADDINFO27))
                   .ForMember(member => member.Info28,
                       opt => opt.MapFrom(src => src.ADDINFO28))
                   .ForMember(member => member.Info29,
                       opt => opt.MapFrom(src => src.ADDINFO29))
                   .ForMember(member => member.Info30,
                       opt => opt.MapFrom(src => src.ADDINFO30))
              ).CreateMapper().Map<List<ImportFileDetailDto>, List<PartEntity>>(importFileDetailDtos);
        }
    }
}
