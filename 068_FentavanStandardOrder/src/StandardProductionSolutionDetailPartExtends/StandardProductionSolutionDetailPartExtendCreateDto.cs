using System;
using System.ComponentModel.DataAnnotations;
namespace Fentavan.StandardOrder.StandardProductionSolutionDetailPartExtends
{
    /// <summary>
    /// 创建或更新Dto
    /// </summary>
	public class StandardProductionSolutionDetailPartExtendCreateDto
    {
        /// <summary>
        /// 订单Id，订单删除时保存订单的快照
        /// </summary>
        [Required]
        [StringLength(30)]
        public string OrderId { get; set; }

        /// <summary>
        /// 订单明细Id
        /// </summary>
        public Guid? OrderItemDetailId { get; set; }

        /// <summary>
        /// 型材块编号10
        /// </summary>
        [StringLength(100)]
        public string Prfid10 { get; set; }

        /// <summary>
        /// 型材块编号11
        /// </summary>
        [StringLength(100)]
        public string Prfid11 { get; set; }

        /// <summary>
        /// 型材块编号12
        /// </summary>
        [StringLength(100)]
        public string Prfid12 { get; set; }

        /// <summary>
        /// 型材块编号5
        /// </summary>
        [StringLength(100)]
        public string Prfid5 { get; set; }

        /// <summary>
        /// 型材块编号6
        /// </summary>
        [StringLength(100)]
        public string Prfid6 { get; set; }

        /// <summary>
        /// 型材块编号7
        /// </summary>
        [StringLength(100)]
        public string Prfid7 { get; set; }

        /// <summary>
        /// 型材块编号8
        /// </summary>
        [StringLength(100)]
        public string Prfid8 { get; set; }

        /// <summary>
        /// 型材块编号9
        /// </summary>
        [StringLength(100)]
        public string Prfid9 { get; set; }

        /// <summary>
        /// 型材块名称10
        /// </summary>
        [StringLength(100)]
        public string Prfname10 { get; set; }

        /// <summary>
        /// 型材块名称11
        /// </summary>
        [StringLength(100)]
        public string Prfname11 { get; set; }

        /// <summary>
        /// 型材块名称12
        /// </summary>
        [StringLength(100)]
        public string Prfname12 { get; set; }

        /// <summary>
        /// 型材块名称5
        /// </summary>
        [StringLength(100)]
        public string Prfname5 { get; set; }

        /// <summary>
        /// 型材块名称6
        /// </summary>
        [StringLength(100)]
        public string Prfname6 { get; set; }

        /// <summary>
        /// 型材块名称7
        /// </summary>
        [StringLength(100)]
        public string Prfname7 { get; set; }

        /// <summary>
        /// 型材块名称8
        /// </summary>
        [StringLength(100)]
        public string Prfname8 { get; set; }

        /// <summary>
        /// 型材块名称9
        /// </summary>
        [StringLength(100)]
        public string Prfname9 { get; set; }

        /// <summary>
        /// 扩展宽段斜切1生产商
        /// </summary>
        [StringLength(80)]
        public string Prfproducer1 { get; set; }

        /// <summary>
        /// 扩展宽段斜切2生产商
        /// </summary>
        [StringLength(80)]
        public string Prfproducer2 { get; set; }

        /// <summary>
        /// 扩展宽段斜切3生产商
        /// </summary>
        [StringLength(80)]
        public string Prfproducer3 { get; set; }

        /// <summary>
        /// 扩展宽段斜切4生产商
        /// </summary>
        [StringLength(80)]
        public string Prfproducer4 { get; set; }

        /// <summary>
        /// 型材块厚度1
        /// </summary>
        [Required]
        public float PrfThk1 { get; set; }

        /// <summary>
        /// 型材块厚度10
        /// </summary>
        [Required]
        public float PrfThk10 { get; set; }

        /// <summary>
        /// 型材块厚度11
        /// </summary>
        [Required]
        public float PrfThk11 { get; set; }

        /// <summary>
        /// 型材块厚度12
        /// </summary>
        [Required]
        public float PrfThk12 { get; set; }

        /// <summary>
        /// 型材块厚度2
        /// </summary>
        [Required]
        public float PrfThk2 { get; set; }

        /// <summary>
        /// 型材块厚度3
        /// </summary>
        [Required]
        public float PrfThk3 { get; set; }

        /// <summary>
        /// 型材块厚度4
        /// </summary>
        [Required]
        public float PrfThk4 { get; set; }

        /// <summary>
        /// 型材块厚度5
        /// </summary>
        [Required]
        public float PrfThk5 { get; set; }

        /// <summary>
        /// 型材块厚度6
        /// </summary>
        [Required]
        public float PrfThk6 { get; set; }

        /// <summary>
        /// 型材块厚度7
        /// </summary>
        [Required]
        public float PrfThk7 { get; set; }

        /// <summary>
        /// 型材块厚度8
        /// </summary>
        [Required]
        public float PrfThk8 { get; set; }

        /// <summary>
        /// 型材块厚度9
        /// </summary>
        [Required]
        public float PrfThk9 { get; set; }

        /// <summary>
        /// 扩展宽段斜切1商品
        /// </summary>
        [StringLength(80)]
        public string ProductInfo1 { get; set; }

        /// <summary>
        /// 扩展宽段斜切10商品
        /// </summary>
        [StringLength(80)]
        public string ProductInfo10 { get; set; }

        /// <summary>
        /// 扩展宽段斜切2商品
        /// </summary>
        [StringLength(80)]
        public string ProductInfo2 { get; set; }

        /// <summary>
        /// 扩展宽段斜切3商品
        /// </summary>
        [StringLength(80)]
        public string ProductInfo3 { get; set; }

        /// <summary>
        /// 扩展宽段斜切4商品
        /// </summary>
        [StringLength(80)]
        public string ProductInfo4 { get; set; }

        /// <summary>
        /// 扩展宽段斜切5商品
        /// </summary>
        [StringLength(80)]
        public string ProductInfo5 { get; set; }

        /// <summary>
        /// 扩展宽段斜切6商品
        /// </summary>
        [StringLength(80)]
        public string ProductInfo6 { get; set; }

        /// <summary>
        /// 扩展宽段斜切7商品
        /// </summary>
        [StringLength(80)]
        public string ProductInfo7 { get; set; }

        /// <summary>
        /// 扩展宽段斜切8商品
        /// </summary>
        [StringLength(80)]
        public string ProductInfo8 { get; set; }

        /// <summary>
        /// 扩展宽段斜切9商品
        /// </summary>
        [StringLength(80)]
        public string ProductInfo9 { get; set; }

        /// <summary>
        /// 型材块备注1
        /// </summary>
        [StringLength(32)]
        public string ProfilComment1 { get; set; }

        /// <summary>
        /// 型材块备注10
        /// </summary>
        [StringLength(32)]
        public string ProfilComment10 { get; set; }

        /// <summary>
        /// 型材块备注11
        /// </summary>
        [StringLength(32)]
        public string ProfilComment11 { get; set; }

        /// <summary>
        /// 型材块备注12
        /// </summary>
        [StringLength(32)]
        public string ProfilComment12 { get; set; }

        /// <summary>
        /// 型材块备注2
        /// </summary>
        [StringLength(32)]
        public string ProfilComment2 { get; set; }

        /// <summary>
        /// 型材块备注3
        /// </summary>
        [StringLength(32)]
        public string ProfilComment3 { get; set; }

        /// <summary>
        /// 型材块备注4
        /// </summary>
        [StringLength(32)]
        public string ProfilComment4 { get; set; }

        /// <summary>
        /// 型材块备注5
        /// </summary>
        [StringLength(32)]
        public string ProfilComment5 { get; set; }

        /// <summary>
        /// 型材块备注6
        /// </summary>
        [StringLength(32)]
        public string ProfilComment6 { get; set; }

        /// <summary>
        /// 型材块备注7
        /// </summary>
        [StringLength(32)]
        public string ProfilComment7 { get; set; }

        /// <summary>
        /// 型材块备注8
        /// </summary>
        [StringLength(32)]
        public string ProfilComment8 { get; set; }

        /// <summary>
        /// 型材块备注9
        /// </summary>
        [StringLength(32)]
        public string ProfilComment9 { get; set; }

        /// <summary>
        /// 型材块图档1
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid1 { get; set; }

        /// <summary>
        /// 型材块图档10
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid10 { get; set; }

        /// <summary>
        /// 型材块图档11
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid11 { get; set; }

        /// <summary>
        /// 型材块图档12
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid12 { get; set; }

        /// <summary>
        /// 型材块图档2
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid2 { get; set; }

        /// <summary>
        /// 型材块图档3
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid3 { get; set; }

        /// <summary>
        /// 型材块图档4
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid4 { get; set; }

        /// <summary>
        /// 型材块图档5
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid5 { get; set; }

        /// <summary>
        /// 型材块图档6
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid6 { get; set; }

        /// <summary>
        /// 型材块图档7
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid7 { get; set; }

        /// <summary>
        /// 型材块图档8
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid8 { get; set; }

        /// <summary>
        /// 型材块图档9
        /// </summary>
        [StringLength(32)]
        public string ProfilOrderid9 { get; set; }

        /// <summary>
        /// 扩展宽段加工1
        /// </summary>
        [Required]
        public float Scplusstaer1 { get; set; }

        /// <summary>
        /// 扩展宽段加工10
        /// </summary>
        [Required]
        public float Scplusstaer10 { get; set; }

        /// <summary>
        /// 扩展宽段加工11
        /// </summary>
        [Required]
        public float Scplusstaer11 { get; set; }

        /// <summary>
        /// 扩展宽段加工12
        /// </summary>
        [Required]
        public float Scplusstaer12 { get; set; }

        /// <summary>
        /// 扩展宽段加工2
        /// </summary>
        [Required]
        public float Scplusstaer2 { get; set; }

        /// <summary>
        /// 扩展宽段加工3
        /// </summary>
        [Required]
        public float Scplusstaer3 { get; set; }

        /// <summary>
        /// 扩展宽段加工4
        /// </summary>
        [Required]
        public float Scplusstaer4 { get; set; }

        /// <summary>
        /// 扩展宽段加工5
        /// </summary>
        [Required]
        public float Scplusstaer5 { get; set; }

        /// <summary>
        /// 扩展宽段加工6
        /// </summary>
        [Required]
        public float Scplusstaer6 { get; set; }

        /// <summary>
        /// 扩展宽段加工7
        /// </summary>
        [Required]
        public float Scplusstaer7 { get; set; }

        /// <summary>
        /// 扩展宽段加工8
        /// </summary>
        [Required]
        public float Scplusstaer8 { get; set; }

        /// <summary>
        /// 扩展宽段加工9
        /// </summary>
        [Required]
        public float Scplusstaer9 { get; set; }

        /// <summary>
        /// 方案号
        /// </summary>
        [Required]
        [StringLength(40)]
        public string SolutionNo { get; set; }

        /// <summary>
        /// 关联的标准方案数据的ID
        /// </summary>
        public Guid? StandardProductionSolutionDetailPartId { get; set; }
    }
}
