/*
 * A tree node for saw parts: SawSonParts holds children of the same type, and each node keeps its
 * own direction, placement and placement list through unchecked get/set properties.
 */
using Fentavan.DataCutritePartner.Data;
using Fentavan.DataCutritePartner.Enums;
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Entity.DataModel.CuttingInfo
{
    public class CuttingSawPart
    {

        /// <summary>
        /// Starts false; the list and placement fields start null and the direction starts at the
        /// enum's zero value until set.
        /// </summary>
        private bool isOnlyCompleteVal = false;
        private List<CuttingSawPart> sawSonPartsVal = default!;
        private CutDirectStyle selfDirectStyleVal;
        private Placement placeVal = default!;
        private List<Placement> cuttingPlaceListVal = default!;

        public bool isOnlyComplete { get => isOnlyCompleteVal; set => isOnlyCompleteVal = value; }


        // 儿子块
        public List<CuttingSawPart> SawSonParts { get => sawSonPartsVal; set => sawSonPartsVal = value; }

        // 方向
        public CutDirectStyle SelfDirectStyle { get => selfDirectStyleVal; set => selfDirectStyleVal = value; }

        // 坐标
        public Placement Place { get => placeVal; set => placeVal = value; }

        // 计算版块坐标
        public List<Placement> CuttingPlaceList {
            get => cuttingPlaceListVal;
            set => cuttingPlaceListVal = value;
        }
    }
}
