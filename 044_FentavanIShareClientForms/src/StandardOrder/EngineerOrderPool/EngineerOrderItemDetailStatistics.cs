/*
 * Holds a float count, Cnt, against one CUCategory string value.
 */
namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool
{
    public class EngineerOrderItemDetailStatistics
    {
        public string CUCategory { set; get; }

        public float Cnt { set; get; }
    }
}
