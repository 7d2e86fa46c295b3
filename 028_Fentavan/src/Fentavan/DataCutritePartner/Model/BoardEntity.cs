/*
 * Holds one board's material, size, trim and cutting settings as plain settable properties with no
 * logic or checks, so null strings and zero or negative sizes are kept as given.
 */
using System;
using Fentavan.DataCutritePartner.Enums;

namespace Fentavan.DataCutritePartner.Model
{
    /// <summary>
    /// Serializable lets runtime serializers copy each auto-property's backing field, so renaming
    /// or retyping a property can stop older serialized data from loading.
    /// </summary>
    [Serializable]
    public class BoardEntity
    {
        public string MatName { get; set; }

        public float Length { get; set; }

        public float Width { get; set; }

        public float Thick { get; set; }

        public BoardStyle BoardStyle { get; set; }

        public int BoardNumber { get; set; }
        public string MatBoardName { get; set; }
        public string OrderTrialName { get; set; }
        public string BoardID { get; set; }
        public double Monovalent { get; set; }

        public string Remark { get; set; }
        public string Grain { get; set; }
        public float BlockEdgLeft { get; set; }
        public float BlockEdgRight { get; set; }
        public float BlockEdgTop { get; set; }
        public float BlockEdgButton { get; set; }
        public float OrginLength { get; set; }
        public float OrginWidth { get; set; }

        public bool ReducibleTrims { get; set; }
        public decimal TrimRecutsFront { get; set; }
        public decimal TrimRecutsBack { get; set; }

        public CutDirectStyle CutDirectStyle { get; set; }
    }
}
