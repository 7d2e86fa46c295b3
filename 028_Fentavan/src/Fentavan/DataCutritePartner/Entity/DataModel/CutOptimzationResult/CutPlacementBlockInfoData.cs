/*
 * A plain data holder with eight scalar properties that carry DisplayName captions and five list
 * properties for related collections, each reading and writing its own private field with no
 * checks. Nothing here derives one value from another, so callers must keep counts, totals and
 * lists consistent.
 */
using Fentavan.DataCutritePartner.Model;
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Entity.DataModel.CutOptimzationResult
{
    public class CutPlacementBlockInfoData
    {
        /// <summary>
        /// Reference fields start as null, since default! only silences nullable warnings, so any
        /// getter can return null until a caller sets it.
        /// </summary>
        private string matVal = default!;
        private float size_ZVal;
        private string matTypeVal = default!;
        private int boardNumberVal;
        private int partNumberVal;
        /// <summary>
        /// Usage, waste and ratio are stored as strings, so nothing here parses or validates them,
        /// and any arithmetic needs the caller to parse them.
        /// </summary>
        private string usdAreaSumVal = default!;
        private string wasteVal = default!;
        private string areaRationVal = default!;
        private List<BoardEntity> boardEntitiesVal = default!;
        private List<MaterialBoard> materialBoardVal = default!;
        private List<MaterialBoardInfo> boardInfoVal = default!;
        private List<CuttingHeaderInfo> headerDatasVal = default!;
        private List<CutPlacementBlockInfo> placeInfoListVal = default!;


        /// <summary>
        /// DisplayName gives the caption that TypeDescriptor-based views, such as property grids or
        /// bound grid columns, show in place of the property name.
        /// </summary>
        [System.ComponentModel.DisplayName("材料")]
        public string Mat
        {
            get => matVal;
            set => matVal = value;
        }

        [System.ComponentModel.DisplayName("厚度")]
        public float Size_Z
        {
            get => size_ZVal;
            set => size_ZVal = value;
        }

        [System.ComponentModel.DisplayName("材料类型")]
        public string MatType
        {
            get => matTypeVal;
            set => matTypeVal = value;
        }

        [System.ComponentModel.DisplayName("大板数量")]
        public int BoardNumber
        {
            get => boardNumberVal;
            set => boardNumberVal = value;
        }

        [System.ComponentModel.DisplayName("部件数量")]
        public int partNumber
        {
            get => partNumberVal;
            set => partNumberVal = value;
        }

        [System.ComponentModel.DisplayName("用料")]
        public string UsdAreaSum
        {
            get => usdAreaSumVal;
            set => usdAreaSumVal = value;
        }

        [System.ComponentModel.DisplayName("废料")]
        public string Waste
        {
            get => wasteVal;
            set => wasteVal = value;
        }

        [System.ComponentModel.DisplayName("出料率")]
        public string AreaRation
        {
            get => areaRationVal;
            set => areaRationVal = value;
        }

        /// <summary>
        /// These lists have no DisplayName, so such views show the raw property names, and each
        /// setter stores the caller's list reference as given.
        /// </summary>
        public List<BoardEntity> boardEntities { get => boardEntitiesVal; set => boardEntitiesVal = value; }
        public List<MaterialBoard> materialBoard { get => materialBoardVal; set => materialBoardVal = value; }
        public List<MaterialBoardInfo> BoardInfo { get => boardInfoVal; set => boardInfoVal = value; }
        public List<CuttingHeaderInfo> HeaderDatas { get => headerDatasVal; set => headerDatasVal = value; }
        public List<CutPlacementBlockInfo> PlaceInfoList { get => placeInfoListVal; set => placeInfoListVal = value; }
    }
}
