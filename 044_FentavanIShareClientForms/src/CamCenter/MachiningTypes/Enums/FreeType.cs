/*
 * Three numbered filter values used to select free bag milling.
 */
namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.Enums
{
    public enum  FreeType
    {
        AllFreeBagMilling =0,
        MillingThroughFreeBagMilling =1,
        FreeBagMillingWithoutMillingThrough =2,
    }
}
