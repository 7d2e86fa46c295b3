/*
 * Default, as 0, is an unset field's value; Cpart, Stripe and Standard follow as 1 to 3.
 */
namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels
{
    public enum PartfillType
    {
        Default,
        //C部件
        Cpart,
        //条带
        Stripe,
        //标准外购件
        Standard
    }
}
