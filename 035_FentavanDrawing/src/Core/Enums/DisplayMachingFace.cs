/*
 * Three face choices, with Default as zero for an unset value.
 */
namespace Fentavan.Drawing.Core.Enums
{
    public enum DisplayMachingFace
    {
        Default=0,
        Top=1,
        Bottom=2,
        
    }
}
