/*
 * Holds one part's float width and height with its grain type, a rotation-lock flag and a cutting
 * header, marked serializable.
 */
using Fentavan.DataCutritePartner.Enums;
using Fentavan.DataCutritePartner.Model;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    [System.Serializable]
    public class PartSize {
        public float Width { get; set; }
        public float Height { get; set; }
        public GrainType GrainType { get; set; }
        public bool IsLockRotated { get; set; }
        public CuttingHeaderInfo Header { get; set; }
    }
}
