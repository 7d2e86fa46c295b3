using System;
using Volo.Abp.Application.Dtos;
namespace Fentavan.StandardOrder.StandardProductionSolutionDetailPartExtends
{
    /// <summary>
    /// DTO
    /// </summary>
    public class StandardProductionSolutionDetailPartExtendDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 订单Id，订单删除时保存订单的快照
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 订单明细Id
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }

        /// <summary>
        /// 型材块编号10
        /// </summary>
        public string Prfid10 { get; set; }

        /// <summary>
        /// 型材块编号11
        /// </summary>
        public string Prfid11 { get; set; }

        /// <summary>
        /// 型材块编号12
        /// </summary>
        public string Prfid12 { get; set; }

        /// <summary>
        /// 型材块编号5
        /// </summary>
        public string Prfid5 { get; set; }

        /// <summary>
        /// 型材块编号6
        /// </summary>
        public string Prfid6 { get; set; }

        /// <summary>
        /// 型材块编号7
        /// </summary>
        public string Prfid7 { get; set; }

        /// <summary>
        /// 型材块编号8
        /// </summary>
        public string Prfid8 { get; set; }

        /// <summary>
        /// 型材块编号9
        /// </summary>
        public string Prfid9 { get; set; }

        /// <summary>
        /// 型材块名称10
        /// </summary>
        public string Prfname10 { get; set; }

        /// <summary>
        /// 型材块名称11
        /// </summary>
        public string Prfname11 { get; set; }

        /// <summary>
        /// 型材块名称12
        /// </summary>
        public string Prfname12 { get; set; }

        /// <summary>
        /// 型材块名称5
        /// </summary>
        public string Prfname5 { get; set; }

        /// <summary>
        /// 型材块名称6
        /// </summary>
        public string Prfname6 { get; set; }

        /// <summary>
        /// 型材块名称7
        /// </summary>
        public string Prfname7 { get; set; }

        /// <summary>
        /// 型材块名称8
        /// </summary>
        public string Prfname8 { get; set; }

        /// <summary>
        /// 型材块名称9
        /// </summary>
        public string Prfname9 { get; set; }

        /// <summary>
        /// 扩展宽段斜切1生产商
        /// </summary>
        public string Prfproducer1 { get; set; }

        /// <summary>
        /// 扩展宽段斜切2生产商
        /// </summary>
        public string Prfproducer2 { get; set; }

        /// <summary>
        /// 扩展宽段斜切3生产商
        /// </summary>
        public string Prfproducer3 { get; set; }

        /// <summary>
        /// 扩展宽段斜切4生产商
        /// </summary>
        public string Prfproducer4 { get; set; }

        /// <summary>
        /// 型材块厚度1
        /// </summary>
        public float PrfThk1 { get; set; }

        /// <summary>
        /// 型材块厚度10
        /// </summary>
        public float PrfThk10 { get; set; }

        /// <summary>
        /// 型材块厚度11
        /// </summary>
        public float PrfThk11 { get; set; }

        /// <summary>
        /// 型材块厚度12
        /// </summary>
        public float PrfThk12 { get; set; }

        /// <summary>
        /// 型材块厚度2
        /// </summary>
        public float PrfThk2 { get; set; }

        /// <summary>
        /// 型材块厚度3
        /// </summary>
        public float PrfThk3 { get; set; }

        /// <summary>
        /// 型材块厚度4
        /// </summary>
        public float PrfThk4 { get; set; }

        /// <summary>
        /// 型材块厚度5
        /// </summary>
        public float PrfThk5 { get; set; }

        /// <summary>
        /// 型材块厚度6
        /// </summary>
        public float PrfThk6 { get; set; }

        /// <summary>
        /// 型材块厚度7
        /// </summary>
        public float PrfThk7 { get; set; }

        /// <summary>
        /// 型材块厚度8
        /// </summary>
        public float PrfThk8 { get; set; }

        /// <summary>
        /// 型材块厚度9
        /// </summary>
        public float PrfThk9 { get; set; }

        /// <summary>
        /// 扩展宽段斜切1商品
        /// </summary>
        public string ProductInfo1 { get; set; }

        /// <summary>
        /// 扩展宽段斜切10商品
        /// </summary>
        public string ProductInfo10 { get; set; }

        /// <summary>
        /// 扩展宽段斜切2商品
        /// </summary>
        public string ProductInfo2 { get; set; }

        /// <summary>
        /// 扩展宽段斜切3商品
        /// </summary>
        public string ProductInfo3 { get; set; }

        /// <summary>
        /// 扩展宽段斜切4商品
        /// </summary>
        public string ProductInfo4 { get; set; }

        /// <summary>
        /// 扩展宽段斜切5商品
        /// </summary>
        public string ProductInfo5 { get; set; }

        /// <summary>
        /// 扩展宽段斜切6商品
        /// </summary>
        public string ProductInfo6 { get; set; }

        /// <summary>
        /// 扩展宽段斜切7商品
        /// </summary>
        public string ProductInfo7 { get; set; }

        /// <summary>
        /// 扩展宽段斜切8商品
        /// </summary>
        public string ProductInfo8 { get; set; }

        /// <summary>
        /// 扩展宽段斜切9商品
        /// </summary>
        public string ProductInfo9 { get; set; }

        /// <summary>
        /// 型材块备注1
        /// </summary>
        public string ProfilComment1 { get; set; }

        /// <summary>
        /// 型材块备注10
        /// </summary>
        public string ProfilComment10 { get; set; }

        /// <summary>
        /// 型材块备注11
        /// </summary>
        public string ProfilComment11 { get; set; }

        /// <summary>
        /// 型材块备注12
        /// </summary>
        public string ProfilComment12 { get; set; }

        /// <summary>
        /// 型材块备注2
        /// </summary>
        public string ProfilComment2 { get; set; }

        /// <summary>
        /// 型材块备注3
        /// </summary>
        public string ProfilComment3 { get; set; }

        /// <summary>
        /// 型材块备注4
        /// </summary>
        public string ProfilComment4 { get; set; }

        /// <summary>
        /// 型材块备注5
        /// </summary>
        public string ProfilComment5 { get; set; }

        /// <summary>
        /// 型材块备注6
        /// </summary>
        public string ProfilComment6 { get; set; }

        /// <summary>
        /// 型材块备注7
        /// </summary>
        public string ProfilComment7 { get; set; }

        /// <summary>
        /// 型材块备注8
        /// </summary>
        public string ProfilComment8 { get; set; }

        /// <summary>
        /// 型材块备注9
        /// </summary>
        public string ProfilComment9 { get; set; }

        /// <summary>
        /// 型材块图档1
        /// </summary>
        public string ProfilOrderid1 { get; set; }

        /// <summary>
        /// 型材块图档10
        /// </summary>
        public string ProfilOrderid10 { get; set; }

        /// <summary>
        /// 型材块图档11
        /// </summary>
        public string ProfilOrderid11 { get; set; }

        /// <summary>
        /// 型材块图档12
        /// </summary>
        public string ProfilOrderid12 { get; set; }

        /// <summary>
        /// 型材块图档2
        /// </summary>
        public string ProfilOrderid2 { get; set; }

        /// <summary>
        /// 型材块图档3
        /// </summary>
        public string ProfilOrderid3 { get; set; }

        /// <summary>
        /// 型材块图档4
        /// </summary>
        public string ProfilOrderid4 { get; set; }

        /// <summary>
        /// 型材块图档5
        /// </summary>
        public string ProfilOrderid5 { get; set; }

        /// <summary>
        /// 型材块图档6
        /// </summary>
        public string ProfilOrderid6 { get; set; }

        /// <summary>
        /// 型材块图档7
        /// </summary>
        public string ProfilOrderid7 { get; set; }

        /// <summary>
        /// 型材块图档8
        /// </summary>
        public string ProfilOrderid8 { get; set; }

        /// <summary>
        /// 型材块图档9
        /// </summary>
        public string ProfilOrderid9 { get; set; }

        /// <summary>
        /// 扩展宽段加工1
        /// </summary>
        public float Scplusstaer1 { get; set; }

        /// <summary>
        /// 扩展宽段加工10
        /// </summary>
        public float Scplusstaer10 { get; set; }

        /// <summary>
        /// 扩展宽段加工11
        /// </summary>
        public float Scplusstaer11 { get; set; }

        /// <summary>
        /// 扩展宽段加工12
        /// </summary>
        public float Scplusstaer12 { get; set; }

        /// <summary>
        /// 扩展宽段加工2
        /// </summary>
        public float Scplusstaer2 { get; set; }

        /// <summary>
        /// 扩展宽段加工3
        /// </summary>
        public float Scplusstaer3 { get; set; }

        /// <summary>
        /// 扩展宽段加工4
        /// </summary>
        public float Scplusstaer4 { get; set; }

        /// <summary>
        /// 扩展宽段加工5
        /// </summary>
        public float Scplusstaer5 { get; set; }

        /// <summary>
        /// 扩展宽段加工6
        /// </summary>
        public float Scplusstaer6 { get; set; }

        /// <summary>
        /// 扩展宽段加工7
        /// </summary>
        public float Scplusstaer7 { get; set; }

        /// <summary>
        /// 扩展宽段加工8
        /// </summary>
        public float Scplusstaer8 { get; set; }

        /// <summary>
        /// 扩展宽段加工9
        /// </summary>
        public float Scplusstaer9 { get; set; }

        /// <summary>
        /// 方案号
        /// </summary>
        public string SolutionNo { get; set; }

        /// <summary>
        /// 关联的标准方案数据的ID
        /// </summary>
        public Guid? StandardProductionSolutionDetailPartId { get; set; }
    }
}
