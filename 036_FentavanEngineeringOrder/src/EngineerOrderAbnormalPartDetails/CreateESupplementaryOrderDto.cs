/*
 * Holds the fields a caller sends to raise a supplementary order for one barcode and describe its
 * abnormal part. No member has validation attributes, so lengths are unchecked here.
 */
namespace Fentavan.EngineeringOrder.EngineerOrderAbnormalPartDetails
{
    public class CreateESupplementaryOrderDto
    {
        public string barCode { get; set; }

        //新增
        public int AbnormalPartType { get; set; }//加工异常
        public string AbnormalRemark { get; set; }//异常备注
        public string Responsible { get; set; }//责任人
        public string Station { get; set; }//工位
        public string Process { get; set; }//工序
        public string WorkGroup { get; set; }//工作组
        public decimal? Cost { get; set; }
        /// <summary>
        /// So powerful 导入的生产数据，切割后面板中包含的子程序
        /// </summary>
        public string Solution { get; set; }
        public bool? IsCutting { get; set; }//是否开料
        public string Processed { get; set; }//已加工信息
        public string FCode { get; set; }
        public bool IsMatchSilo { get; set; }
        public string AbnormalPartTypeComment { get; set; }
    }
}
