/*
 * Groups PlacementBlockInfo entries with shared float TemplateWidth, TemplateHeight and Size_Z,
 * the Mat and MatType strings, and an integer DeepOpNumber.
 */
using System.Collections.Generic;

namespace Fentavan.DataCutritePartner.Entity.DeepOpResult
{
    public class PlacementtBlockInfoData
    {
        public int Id { get; set; }
        public int DeepOpNumber { get; set; }

        public string Mat { get; set; }
        public float TemplateWidth { get; set; }
        public float TemplateHeight { get; set; }
        public float Size_Z { get; set; }
        public string MatType { get; set; }
        /// <summary>
        /// Stays null until assigned, since nothing here creates the list.
        /// </summary>
        public List<PlacementBlockInfo> PlacementBlockInfoes { get; set; }
    }
}
