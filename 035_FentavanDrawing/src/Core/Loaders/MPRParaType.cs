/*
 * Three dimension names, numbered 0 to 2 in declared order.
 */
namespace Fentavan.Drawing.Core.Loaders
{
    public enum MPRParaType
    {
        length,
        width,
        thick
    }
}
