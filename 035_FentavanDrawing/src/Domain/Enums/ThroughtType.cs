/*
 * Cut, macro and mill kinds numbered implicitly from 0; THROUGH is last at 10.
 */
namespace Fentavan.Drawing.Domain.Enums
{
    public enum ThroughtType
    {
        /// <summary>
        /// The order differs from DrillTYPEDescibe, where VXYT is 0, so the same suffix maps to
        /// different numbers in the two enums.
        /// </summary>
        PARTMACHININGITEMSGRCUT_VXT = 0,
        PARTMACHININGITEMSGRCUT_VYT,
        PARTMACHININGITEMSGRCUT_VXYT,
        PARTMACHININGITEMSGRCUT_VXB,
        PARTMACHININGITEMSGRCUT_VYB,
        PARTMACHININGITEMSGRCUT_VXYB,
        PARTMACHININGITEMSMACRO,
        PARTMACHININGITEMSMILL,
        PARTMACHININGITEMSMILLIC,
        PARTMACHININGITEMSMILLOC,
        /// <summary>Runs through the whole panel.</summary>
        THROUGH
    }
}
