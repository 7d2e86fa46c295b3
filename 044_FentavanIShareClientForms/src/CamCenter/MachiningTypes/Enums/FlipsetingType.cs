/*
 * Four flip-setting values, explicitly numbered from zero to three.
 */
namespace Fentavan.iShare.Client.Forms.CamCenter.MachiningTypes.Enums
{
    public enum FlipsetingType
    {
        NoG=0,
        GX=1,
        GY=2,
        GXY=3,
    }
}
