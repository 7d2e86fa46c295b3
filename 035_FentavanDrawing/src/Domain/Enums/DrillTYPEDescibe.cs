/*
 * Drill kinds numbered from 0 in declared order, with the MDR entries first, then the DRILL
 * entries, then the CS entries. Only the first value is explicit, so inserting a member renumbers
 * every later one.
 */
namespace Fentavan.Drawing.Domain.Enums
{
    public enum DrillTYPEDescibe
    {
 
            PARTMACHININGITEMSMDR_VXYT =0,
            PARTMACHININGITEMSMDR_VYT,
            PARTMACHININGITEMSMDR_VXT,
            PARTMACHININGITEMSMDR_VXYB,
            PARTMACHININGITEMSMDR_VYB,
            PARTMACHININGITEMSMDR_VXB,
            /// <summary>
            /// The DRILL entries start here at 6, after the six MDR entries 0 to 5.
            /// </summary>
            PARTMACHININGITEMSDRILL_HXP,
            PARTMACHININGITEMSDRILL_HXN, 
            PARTMACHININGITEMSDRILL_HYP,
            PARTMACHININGITEMSDRILL_HYN,
            /// <summary>
            /// VT and VB are 10 and 11; the CS entries follow at 12 to 15.
            /// </summary>
            PARTMACHININGITEMSDRILL_VT,
            PARTMACHININGITEMSDRILL_VB,
            // Countersunk edge drills; drawn as HXP.
            PARTMACHININGITEMSDRILL_CSXP,
            PARTMACHININGITEMSDRILL_CSXN,
            PARTMACHININGITEMSDRILL_CSYP,
            PARTMACHININGITEMSDRILL_CSYN

    }
}
