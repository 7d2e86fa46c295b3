/*
 * Board describes one stock board: its material, size, grain, cost, stock counts and storage
 * details. The static Equals matches two boards field by field, with tolerances on size and cost.
 * CheckMaterialId is the material test it uses. GetBoardGrainBasedOnMachine resolves an
 * alternating-grain board into a fixed grain direction when the parts cut from that material need
 * one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Data
{
    public class Board : InfoFieldObject
    {
        public pelvoVan.Application.Enums.BoardType BoardType { get; set; }
        public string Code { get; set; }
        public double? Cost { get; set; }
        public pelvoVan.Application.Enums.GrainType GrainType { get; set; }
        public double? Length { get; set; }
        public int Limit { get; set; }
        public int? QuantityStock { get; set; }
        public int? Inventory { get; set; }
        public double? Width { get; set; }
        public double Priority { get; set; } = 1;

        public double Weight { get; set; }
        public string Information { get; set; } = string.Empty;

        public string Supplier { get; set; } = string.Empty;

        public string Bin { get; set; } = string.Empty;

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool Equals(Board himself, Board other)
        {
            if (other == null) return false;

            double? widthDifference = himself.Width - other.Width;
            double? lengthDifference = himself.Length - other.Length;
            double? costDifference = himself.Cost - other.Cost;

            return (himself.CheckMaterialId(other.MaterialId))
                   && (himself.QuantityStock == other.QuantityStock)
                   && (himself.GrainType == other.GrainType)
                   && (himself.Code.Equals(other.Code, StringComparison.InvariantCultureIgnoreCase))
                   && (himself.BoardType == other.BoardType)
                   && (!widthDifference.HasValue || Math.Abs(widthDifference.Value) < 0.1)
                   && (!lengthDifference.HasValue || Math.Abs(lengthDifference.Value) < 0.1)
                   && (!costDifference.HasValue || Math.Abs(costDifference.Value) < 0.001);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool CheckMaterialId(string materialId)
        {
            if (string.IsNullOrEmpty(MaterialId))
                return string.IsNullOrEmpty(materialId);

            return MaterialId.Equals(materialId, StringComparison.OrdinalIgnoreCase);
        }
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Tuple<GrainType, string> GetBoardGrainBasedOnMachine(Board board, ICollection<Part> parts)
        {
            if (board.GrainType == GrainType.Alternating && parts != null && parts.Any(p => string.Equals(p.MaterialId, board.MaterialId, StringComparison.OrdinalIgnoreCase) && p.GrainType != GrainType.Alternating))
            {
                var boardType = board.Length >= board.Width ? GrainType.GrainAlongLength : GrainType.GrainAlongWidth;
                var boardLabel = (int)boardType;

                return new Tuple<GrainType, string>(boardType, boardLabel.ToString());
            }
            
            return new Tuple<GrainType, string>(board.GrainType, ((int)board.GrainType).ToString());
        }
    }
}
