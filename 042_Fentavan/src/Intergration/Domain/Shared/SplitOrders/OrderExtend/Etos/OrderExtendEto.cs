using System;

namespace Fentavan.Intergration.Domain.Shared.SplitOrders.OrderExtend.Etos
{
    /// <summary>
    /// Extended order data: five material colours with areas, five edge colours with quantities,
    /// fifteen prices and ten solution numbers. Any slot can be null, for example MatColour3 with
    /// MatColourArea3 empty when only two colours are used.
    /// </summary>
    public class OrderExtendEto
    {
        /// <summary>
        /// Id
        /// </summary>
		public virtual Guid Id { get; set; }


        /// <summary>
        /// 物料色1
        /// </summary>
		public virtual string MatColour1 { get; set; }


        /// <summary>
        /// 物料色2
        /// </summary>
		public virtual string MatColour2 { get; set; }


        /// <summary>
        /// 物料色3
        /// </summary>
		public virtual string MatColour3 { get; set; }


        /// <summary>
        /// 物料色4
        /// </summary>
		public virtual string MatColour4 { get; set; }


        /// <summary>
        /// 物料色5
        /// </summary>
		public virtual string MatColour5 { get; set; }


        /// <summary>
        /// 物料色1面积
        /// </summary>
		public virtual decimal? MatColourArea1 { get; set; }


        /// <summary>
        /// 物料色2面积
        /// </summary>
		public virtual decimal? MatColourArea2 { get; set; }


        /// <summary>
        /// 物料色3面积
        /// </summary>
		public virtual decimal? MatColourArea3 { get; set; }


        /// <summary>
        /// 物料色4面积
        /// </summary>
		public virtual decimal? MatColourArea4 { get; set; }


        /// <summary>
        /// 物料色5面积
        /// </summary>
		public virtual decimal? MatColourArea5 { get; set; }


        /// <summary>
        /// 封边色1
        /// </summary>
		public virtual string EdgeColour1 { get; set; }


        /// <summary>
        /// 封边色2
        /// </summary>
		public virtual string EdgeColour2 { get; set; }


        /// <summary>
        /// 封边色3
        /// </summary>
		public virtual string EdgeColour3 { get; set; }


        /// <summary>
        /// 封边色4
        /// </summary>
		public virtual string EdgeColour4 { get; set; }


        /// <summary>
        /// 封边色5
        /// </summary>
		public virtual string EdgeColour5 { get; set; }


        /// <summary>
        /// 封边色1数量
        /// </summary>
		public virtual decimal? EdgeColourArea1 { get; set; }


        /// <summary>
        /// 封边色2数量
        /// </summary>
		public virtual decimal? EdgeColourArea2 { get; set; }


        /// <summary>
        /// 封边色3数量
        /// </summary>
		public virtual decimal? EdgeColourArea3 { get; set; }


        /// <summary>
        /// 封边色4数量
        /// </summary>
		public virtual decimal? EdgeColourArea4 { get; set; }


        /// <summary>
        /// 封边色5数量
        /// </summary>
		public virtual decimal? EdgeColourArea5 { get; set; }


        /// <summary>
        /// 价格1
        /// </summary>
		public virtual decimal? Price1 { get; set; }


        /// <summary>
        /// 价格2
        /// </summary>
		public virtual decimal? Price2 { get; set; }


        /// <summary>
        /// 价格3
        /// </summary>
		public virtual decimal? Price3 { get; set; }


        /// <summary>
        /// 价格4
        /// </summary>
		public virtual decimal? Price4 { get; set; }


        /// <summary>
        /// 价格5
        /// </summary>
		public virtual decimal? Price5 { get; set; }


        /// <summary>
        /// 价格6
        /// </summary>
		public virtual decimal? Price6 { get; set; }


        /// <summary>
        /// 价格7
        /// </summary>
		public virtual decimal? Price7 { get; set; }


        /// <summary>
        /// 价格8
        /// </summary>
		public virtual decimal? Price8 { get; set; }


        /// <summary>
        /// 价格9
        /// </summary>
		public virtual decimal? Price9 { get; set; }


        /// <summary>
        /// 价格10
        /// </summary>
		public virtual decimal? Price10 { get; set; }


        /// <summary>
        /// 价格11
        /// </summary>
		public virtual decimal? Price11 { get; set; }

        /// <summary>
        /// 价格12
        /// </summary>
		public virtual decimal? Price12 { get; set; }


        /// <summary>
        /// 价格13
        /// </summary>
		public virtual decimal? Price13 { get; set; }


        /// <summary>
        /// 价格14
        /// </summary>
		public virtual decimal? Price14 { get; set; }


        /// <summary>
        /// 价格15
        /// </summary>
		public virtual decimal? Price15 { get; set; }


        /// <summary>
        /// 附加信息1
        /// </summary>
		public virtual string Info01 { get; set; }


        /// <summary>
        /// 附加信息2
        /// </summary>
		public virtual string Info02 { get; set; }


        /// <summary>
        /// 附加信息3
        /// </summary>
		public virtual string Info03 { get; set; }


        /// <summary>
        /// 附加信息4
        /// </summary>
		public virtual string Info04 { get; set; }


        /// <summary>
        /// 附加信息5
        /// </summary>
		public virtual string Info05 { get; set; }


        /// <summary>
        /// 板件数量
        /// </summary>
		public virtual float PartCnts { get; set; }


        /// <summary>
        /// 金属件数量
        /// </summary>
		public virtual float MetalCnts { get; set; }


        /// <summary>
        /// 协同订单号
        /// </summary>
		public virtual string OrderId { get; set; }


        /// <summary>
        /// 方案单号1
        /// </summary>
		public virtual string SolutionNo1 { get; set; }


        /// <summary>
        /// 方案单号2
        /// </summary>
		public virtual string SolutionNo2 { get; set; }


        /// <summary>
        /// 方案单号3
        /// </summary>
		public virtual string SolutionNo3 { get; set; }


        /// <summary>
        /// 方案单号4
        /// </summary>
		public virtual string SolutionNo4 { get; set; }


        /// <summary>
        /// 方案单号5
        /// </summary>
		public virtual string SolutionNo5 { get; set; }

        /// <summary>
        /// 方案单号6
        /// </summary>
		public virtual string SolutionNo6 { get; set; }


        /// <summary>
        /// 方案单号7
        /// </summary>
		public virtual string SolutionNo7 { get; set; }


        /// <summary>
        /// 方案单号8
        /// </summary>
		public virtual string SolutionNo8 { get; set; }


        /// <summary>
        /// 方案单号9
        /// </summary>
		public virtual string SolutionNo9 { get; set; }


        /// <summary>
        /// 方案单号10
        /// </summary>
		public virtual string SolutionNo10 { get; set; }

        /// <summary>
        /// 方案已驳回标记
        /// </summary>
        public virtual bool SolutionReject { get; set; }
        /// <summary>
        /// 子项行数
        /// </summary>
        public virtual int OrderItemDetailRowCount { get; set; }

        /// <summary>
        /// 协同订单号
        /// </summary>
        public virtual string OrderNumber { get; set; }

    }
}
