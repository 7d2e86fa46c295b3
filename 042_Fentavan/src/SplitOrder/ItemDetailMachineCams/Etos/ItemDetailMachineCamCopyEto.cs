using System;
using Fentavan.SplitOrder.ItemDetailMachineCams;

namespace Fentavan.SplitOrder.ItemDetailMachineCams.Etos
{
    /// <summary>
    /// Copy message built on IItemDetailMachineCam for the machining settings of one part. It is
    /// linked to its part only through OrderId and the nullable OrderItemDetailId.
    /// </summary>
    public class ItemDetailMachineCamCopyEto : IItemDetailMachineCam
    {
        /// <summary>
        /// 订单号， 
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// CAM加工程序在哪台机器上加工
        /// </summary>
        public string MachineName { get; set; }

        /// <summary>
        /// 零件旋转
        /// </summary>
        public decimal? DrRotation { get; set; }

        /// <summary>
        /// 0:left-down；1:left-up；2:right-down；3:right-up
        /// </summary>
        public int? DrZeroLine { get; set; }

        /// <summary>
        /// 镜像翻转
        /// </summary>
        public decimal? DrFlipX { get; set; }

        /// <summary>
        /// 镜像翻转
        /// </summary>
        public decimal? DrFlipY { get; set; }

        /// <summary>
        /// 镜像翻转
        /// </summary>
        public decimal? DrFlipZ { get; set; }

        /// <summary>
        /// 车间编排机器的ID
        /// </summary>
        public int? Machine11 { get; set; }

        /// <summary>
        /// 车间编排机器的ID
        /// </summary>
        public int? Machine12 { get; set; }

        /// <summary>
        /// 车间编排机器的ID
        /// </summary>
        public int? Machine21 { get; set; }

        /// <summary>
        /// 车间编排机器的ID
        /// </summary>
        public int? Machine22 { get; set; }

        /// <summary>
        /// 封边机1的程序名称
        /// </summary>
        public string EdgebandingProgram1 { get; set; }

        /// <summary>
        /// 封边机2的程序名称
        /// </summary>
        public string EdgebandingProgram2 { get; set; }

        /// <summary>
        /// 封边机3的程序名称
        /// </summary>
        public string EdgebandingProgram3 { get; set; }

        /// <summary>
        /// 封边机4的程序名称
        /// </summary>
        public string EdgebandingProgram4 { get; set; }

        /// <summary>
        /// 开槽机1的程序名称
        /// </summary>
        public string GroovingProgram1 { get; set; }

        /// <summary>
        /// 开槽机2的程序名称
        /// </summary>
        public string GroovingProgram2 { get; set; }

        /// <summary>
        /// 开槽机3的程序名称
        /// </summary>
        public string GroovingProgram3 { get; set; }

        /// <summary>
        /// 开槽机4的程序名称
        /// </summary>
        public string GroovingProgram4 { get; set; }

        /// <summary>
        /// 异常信息收集，主要是ToString()方法的异常
        /// </summary>
        public string ExceptionMessage { get; set; }

        /// <summary>
        /// Top镜像面,值有Top/Back
        /// </summary>
        public string Mirror1 { get; set; }

        /// <summary>
        /// Back镜像面,值有Top/Back
        /// </summary>
        public string Mirror2 { get; set; }

        /// <summary>
        /// CNCBarcode1 and CNCBarcode2 are free text with no format check in this class.
        /// </summary>
        public string CNCBarcode1 { get; set; }

        public string CNCBarcode2 { get; set; }

        /// <summary>
        /// FlipGrooving is a nullable bool, so null, meaning not set, is a third state apart from
        /// true and false.
        /// </summary>
        public bool? FlipGrooving { get; set; }

        /// <summary>
        /// EdgeMachiningSequencesId and EdgeMachiningSequencesMatchSuccess are both nullable and
        /// nothing here keeps them consistent; a match result can be present without an Id, or the
        /// reverse.
        /// </summary>
        public Guid? EdgeMachiningSequencesId { get; set; }

        public bool? EdgeMachiningSequencesMatchSuccess { get; set; }

        /// <summary>
        /// 这两个参数由匹配程序赋值
        /// [m_xVariables].updatevariableinformation2  
        /// </summary>
        public string MatchMsg { get; set; }

        /// <summary>
        /// Each grooving program Id pairs by number with the GroovingProgram name string above, but
        /// no rule in this class keeps a name and its Id in step.
        /// </summary>
        public Guid? GroovingProgram1Id { get; set; }

        public Guid? GroovingProgram2Id { get; set; }

        public Guid? GroovingProgram3Id { get; set; }

        public Guid? GroovingProgram4Id { get; set; }

        /// <summary>
        /// Each edge program Id pairs by number with the EdgebandingProgram name string above, but
        /// no rule in this class keeps a name and its Id in step.
        /// </summary>
        public Guid? EdgePrograms1Id { get; set; }

        public Guid? EdgePrograms2Id { get; set; }

        public Guid? EdgePrograms3Id { get; set; }

        public Guid? EdgePrograms4Id { get; set; }

        /// <summary>
        /// Null here leaves the message with no link to a part other than OrderId.
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }


        //--------------------------自调试数据---------------------------//

        /// <summary>
        /// CAM,机器加工栋的长
        /// </summary>
        public float? LCleng { get; set; }

        /// <summary>
        /// CAM,机器加工栋的宽
        /// </summary>
        public float? LCwidth { get; set; }

        /// <summary>
        /// Cutleng and Cutwidth are nullable, so an unset cut size is sent as null, not 0.
        /// </summary>
        public float? Cutleng { get; set; }

        public float? Cutwidth { get; set; }

        /// <summary>
        /// 柜体总装二版标签方向，取值如2或10
        /// </summary>
        public int? LabelDirection { get; set; }
    }
}
