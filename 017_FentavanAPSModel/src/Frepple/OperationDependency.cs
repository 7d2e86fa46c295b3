/*
 * Records that one OperationMake is blocked by another, with a quantity that defaults to 1 and the
 * two safety lead times held as strings.
 */
namespace Fentavan.APSModel.Frepple
{
    public class OperationDependency
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// 工序
        /// </summary>
        public OperationMake Operation { get; set; }

        /// <summary>
        /// 工序被阻塞
        /// </summary>
        public OperationMake Blockedby { get; set; }

        public double Quantity { get; set; } = 1;

        public string Safety_leadtime { get; set; }

        public string Hard_safety_leadtime { get; set; }
    }
}
