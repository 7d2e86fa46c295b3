/*
 * Three members numbered 0 to 2; IsEdited, as 0, is the default.
 */
namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Enums
{
    public enum FreeContourParametersType
    {
        IsEdited,

        Freecontour,

        IsEditedorFreecontour
    }
}
