namespace Fentavan.iShare.Client.Forms.Optimization.BoardOffcutOutStorage.ViewModel
{
    /// <summary>
    /// Criteria for taking board offcuts out of storage. Length and width bounds are nullable
    /// decimals, so a null bound can mean that side of the range is open; string fields hold codes
    /// as entered, and the class itself checks no value, including whether a minimum exceeds its
    /// maximum.
    /// </summary>
    public class BoardOffCutOutStorageSearchViewModel
    {
        /// <summary>
        /// 板件编号
        /// </summary>
        public string BoardsCode { get; set; }

        /// <summary>
        /// 底板计划号
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 剩余板使用计划号
        /// </summary>
        public string UsePlanNo { get; set; }


        /// <summary>
        /// 板件材料代码
        /// </summary>
        public string BoardsMaterialCode { get; set; }

        /// <summary>
        /// 板件长度最小值
        /// </summary>
        public decimal? BoardsLengthMin { get; set; }

        /// <summary>
        /// 板件长度最大值
        /// </summary>
        public decimal? BoardsLengthMax { get; set; }

        /// <summary>
        /// 板件宽度最小值
        /// </summary>
        public decimal? BoardsWidthMin { get; set; }

        /// <summary>
        /// 板件宽度最大值
        /// </summary>
        public decimal? BoardsWidthMax { get; set; }

        /// <summary>
        /// 仓位号
        /// </summary>
        public string BinCode { get; set; }


        /// <summary>
        /// 出库编号
        /// </summary>
        public string FCode { get; set; }


    }
}
