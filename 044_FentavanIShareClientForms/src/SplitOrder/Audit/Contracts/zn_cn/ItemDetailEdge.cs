using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts.zn_cn
{
    /// <summary>
    /// Edge banding details per numbered slot. The PrfThk and Scplusstaer values are non-nullable
    /// floats, so an unset slot reads 0. The string limits (80 for producers, 32 for purchased
    /// items, 100 for names and codes, 30 for OrderId) are checked only when DataAnnotations
    /// validation runs. The properties are not declared in slot order, so code that walks them by
    /// reflection must match them by name, not by declaration order.
    /// </summary>
    public class ItemDetailEdge
    {
        /// <summary>
        /// 封边19厚度 PrfThk19
        /// </summary>
        [DisplayName("封边19厚度 PrfThk19")]
        public float PrfThk19 { get; set; }

        /// <summary>
        /// 封边18厚度 PrfThk18
        /// </summary>
        [DisplayName("封边18厚度 PrfThk18")]
        public float PrfThk18 { get; set; }

        /// <summary>
        /// 封边17厚度 PrfThk17
        /// </summary>
        [DisplayName("封边17厚度 PrfThk17")]
        public float PrfThk17 { get; set; }

        /// <summary>
        /// 封边16厚度 PrfThk16
        /// </summary>
        [DisplayName("封边16厚度 PrfThk16")]
        public float PrfThk16 { get; set; }

        /// <summary>
        /// 封边15厚度 PrfThk15
        /// </summary>
        [DisplayName("封边15厚度 PrfThk15")]
        public float PrfThk15 { get; set; }

        /// <summary>
        /// 封边14厚度 PrfThk14
        /// </summary>
        [DisplayName("封边14厚度 PrfThk14")]
        public float PrfThk14 { get; set; }

        /// <summary>
        /// 封边13厚度 PrfThk13
        /// </summary>
        [DisplayName("封边13厚度 PrfThk13")]
        public float PrfThk13 { get; set; }

        /// <summary>
        /// 封边12厚度 PrfThk12
        /// </summary>
        [DisplayName("封边12厚度 PrfThk12")]
        public float PrfThk12 { get; set; }

        /// <summary>
        /// 封边11厚度 PrfThk11
        /// </summary>
        [DisplayName("封边11厚度 PrfThk11")]
        public float PrfThk11 { get; set; }

        /// <summary>
        /// 封边10厚度 PrfThk10
        /// </summary>
        [DisplayName("封边10厚度 PrfThk10")]
        public float PrfThk10 { get; set; }

        /// <summary>
        /// 封边9厚度 PrfThk9
        /// </summary>
        [DisplayName("封边9厚度 PrfThk9")]
        public float PrfThk9 { get; set; }

        /// <summary>
        /// 封边8厚度 PrfThk8
        /// </summary>
        [DisplayName("封边8厚度 PrfThk8")]
        public float PrfThk8 { get; set; }

        /// <summary>
        /// 封边7厚度 PrfThk7
        /// </summary>
        [DisplayName("封边7厚度 PrfThk7")]
        public float PrfThk7 { get; set; }

        /// <summary>
        /// 封边6厚度 PrfThk6
        /// </summary>
        [DisplayName("封边6厚度 PrfThk6")]
        public float PrfThk6 { get; set; }

        /// <summary>
        /// 封边5厚度 PrfThk5
        /// </summary>
        [DisplayName("封边5厚度 PrfThk5")]
        public float PrfThk5 { get; set; }

        /// <summary>
        /// 封边4厚度 PrfThk4
        /// </summary>
        [DisplayName("封边4厚度 PrfThk4")]
        public float PrfThk4 { get; set; }

        /// <summary>
        /// 封边3厚度 PrfThk3
        /// </summary>
        [DisplayName("封边3厚度 PrfThk3")]
        public float PrfThk3 { get; set; }

        /// <summary>
        /// 封边2厚度 PrfThk2
        /// </summary>
        [DisplayName("封边2厚度 PrfThk2")]
        public float PrfThk2 { get; set; }

        /// <summary>
        /// 封边1厚度 PrfThk1
        /// </summary>
        [DisplayName("封边1厚度 PrfThk1")]
        public float PrfThk1 { get; set; }

        /// <summary>
        /// 封边4供应商 PRFPRODUCER4
        /// </summary>
        [StringLength(80)]
        [DisplayName("封边4供应商 PRFPRODUCER4")]
        public string PRFPRODUCER4 { get; set; }

        /// <summary>
        /// 封边3供应商 PRFPRODUCER3
        /// </summary>
        [StringLength(80)]
        [DisplayName("封边3供应商 PRFPRODUCER3")]
        public string PRFPRODUCER3 { get; set; }

        /// <summary>
        /// 封边2供应商 PRFPRODUCER2
        /// </summary>
        [StringLength(80)]
        [DisplayName("封边2供应商 PRFPRODUCER2")]
        public string PRFPRODUCER2 { get; set; }

        /// <summary>
        /// 封边1供应商 PRFPRODUCER1
        /// </summary>
        [StringLength(80)]
        [DisplayName("封边1供应商 PRFPRODUCER1")]
        public string PRFPRODUCER1 { get; set; }

        /// <summary>
        /// 封边20厚度 PrfThk20
        /// </summary>
        [DisplayName("封边20厚度 PrfThk20")]
        public float PrfThk20 { get; set; }

        /// <summary>
        /// 封边4外购品项 PRFBESTELLUNG4
        /// </summary>
        [StringLength(32)]
        [DisplayName("封边4外购品项 PRFBESTELLUNG4")]
        public string PRFBESTELLUNG4 { get; set; }

        /// <summary>
        /// 封边21厚度 PrfThk21
        /// </summary>
        [DisplayName("封边21厚度 PrfThk21")]
        public float PrfThk21 { get; set; }

        /// <summary>
        /// 封边23厚度 PrfThk23
        /// </summary>
        [DisplayName("封边23厚度 PrfThk23")]
        public float PrfThk23 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer22
        /// </summary>
        [DisplayName("EDGE-Scplusstaer22")]
        public float Scplusstaer22 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer21
        /// </summary>
        [DisplayName("EDGE-Scplusstaer21")]
        public float Scplusstaer21 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer20
        /// </summary>
        [DisplayName("EDGE-Scplusstaer20")]
        public float Scplusstaer20 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer19
        /// </summary>
        [DisplayName("EDGE-Scplusstaer19")]
        public float Scplusstaer19 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer18
        /// </summary>
        [DisplayName("EDGE-Scplusstaer18")]
        public float Scplusstaer18 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer17
        /// </summary>
        [DisplayName("EDGE-Scplusstaer17")]
        public float Scplusstaer17 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer16
        /// </summary>
        [DisplayName("EDGE-Scplusstaer16")]
        public float Scplusstaer16 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer15
        /// </summary>
        [DisplayName("EDGE-Scplusstaer15")]
        public float Scplusstaer15 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer14
        /// </summary>
        [DisplayName("EDGE-Scplusstaer14")]
        public float Scplusstaer14 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer13
        /// </summary>
        [DisplayName("EDGE-Scplusstaer13")]
        public float Scplusstaer13 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer12
        /// </summary>
        [DisplayName("EDGE-Scplusstaer12")]
        public float Scplusstaer12 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer11
        /// </summary>
        [DisplayName("EDGE-Scplusstaer11")]
        public float Scplusstaer11 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer10
        /// </summary>
        [DisplayName("EDGE-Scplusstaer10")]
        public float Scplusstaer10 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer9
        /// </summary>
        [DisplayName("EDGE-Scplusstaer9")]
        public float Scplusstaer9 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer8
        /// </summary>
        [DisplayName("EDGE-Scplusstaer8")]
        public float Scplusstaer8 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer7
        /// </summary>
        [DisplayName("EDGE-Scplusstaer7")]
        public float Scplusstaer7 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer6
        /// </summary>
        [DisplayName("EDGE-Scplusstaer6")]
        public float Scplusstaer6 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer5
        /// </summary>
        [DisplayName("EDGE-Scplusstaer5")]
        public float Scplusstaer5 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer4
        /// </summary>
        [DisplayName("EDGE-Scplusstaer4")]
        public float Scplusstaer4 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer3
        /// </summary>
        [DisplayName("EDGE-Scplusstaer3")]
        public float Scplusstaer3 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer2
        /// </summary>
        [DisplayName("EDGE-Scplusstaer2")]
        public float Scplusstaer2 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer1
        /// </summary>
        [DisplayName("EDGE-Scplusstaer1")]
        public float Scplusstaer1 { get; set; }

        /// <summary>
        /// 封边24厚度 PrfThk24
        /// </summary>
        [DisplayName("封边24厚度 PrfThk24")]
        public float PrfThk24 { get; set; }

        /// <summary>
        /// 封边22厚度 PrfThk22
        /// </summary>
        [DisplayName("封边22厚度 PrfThk22")]
        public float PrfThk22 { get; set; }

        /// <summary>
        /// 封边3外购品项 PRFBESTELLUNG3
        /// </summary>
        [StringLength(32)]
        [DisplayName("封边3外购品项 PRFBESTELLUNG3")]
        public string PRFBESTELLUNG3 { get; set; }

        /// <summary>
        /// 封边2外购品项 PRFBESTELLUNG2
        /// </summary>
        [StringLength(32)]
        [DisplayName("封边2外购品项 PRFBESTELLUNG2")]
        public string PRFBESTELLUNG2 { get; set; }

        /// <summary>
        /// 封边1外购品项 PRFBESTELLUNG1
        /// </summary>
        [StringLength(32)]
        [DisplayName("封边1外购品项 PRFBESTELLUNG1")]
        public string PRFBESTELLUNG1 { get; set; }

        /// <summary>
        /// 封边名称11 Prfname11
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边名称11 Prfname11")]
        public string Prfname11 { get; set; }

        /// <summary>
        /// 封边代号11 Prfid11
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边代号11 Prfid11")]
        public string Prfid11 { get; set; }

        /// <summary>
        /// 封边名称10 Prfname10
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边名称10 Prfname10")]
        public string Prfname10 { get; set; }

        /// <summary>
        /// 封边代号10 Prfid10
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边代号10 Prfid10")]
        public string Prfid10 { get; set; }

        /// <summary>
        /// 封边名称9 Prfname9
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边名称9 Prfname9")]
        public string Prfname9 { get; set; }

        /// <summary>
        /// 封边代号9 Prfid9
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边代号9 Prfid9")]
        public string Prfid9 { get; set; }

        /// <summary>
        /// 封边名称8 Prfname8
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边名称8 Prfname8")]
        public string Prfname8 { get; set; }
        /// <summary>
        /// 封边代号8 Prfid8
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边代号8 Prfid8")]
        public string Prfid8 { get; set; }

        /// <summary>
        /// 封边名称7 Prfname7
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边名称7 Prfname7")]
        public string Prfname7 { get; set; }
        /// <summary>
        /// 封边代号7 Prfid7
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边代号7 Prfid7")]
        public string Prfid7 { get; set; }

        /// <summary>
        /// 封边名称6 Prfname6
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边名称6 Prfname6")]
        public string Prfname6 { get; set; }
        /// <summary>
        /// 封边代号6 Prfid6
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边代号6 Prfid6")]
        public string Prfid6 { get; set; }

        /// <summary>
        /// 封边名称5 Prfname5
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边名称5 Prfname5")]
        public string Prfname5 { get; set; }
        /// <summary>
        /// 封边代号5 Prfid5
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边代号5 Prfid5")]
        public string Prfid5 { get; set; }

        /// <summary>
        /// 封边名称4 Prfname4
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边名称4 Prfname4")]
        public string Prfname4 { get; set; }
        /// <summary>
        /// 封边代号4 Prfid4
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边代号4 Prfid4")]
        public string Prfid4 { get; set; }

        /// <summary>
        /// 封边名称3 Prfname3
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边名称3 Prfname3")]
        public string Prfname3 { get; set; }
        /// <summary>
        /// 封边代号3 Prfid3
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边代号3 Prfid3")]
        public string Prfid3 { get; set; }

        /// <summary>
        /// 封边名称2 Prfname2
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边名称2 Prfname2")]
        public string Prfname2 { get; set; }
        /// <summary>
        /// 封边代号2 Prfid2
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边代号2 Prfid2")]
        public string Prfid2 { get; set; }

        /// <summary>
        /// 封边名称1 Prfname1
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边名称1 Prfname1")]
        public string Prfname1 { get; set; }
        /// <summary>
        /// 封边代号1 Prfid1
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边代号1 Prfid1")]
        public string Prfid1 { get; set; }

        /// <summary>
        /// 订单号 OrderId
        /// </summary>
        [StringLength(30)]
        [DisplayName("订单号 OrderId")]
        public string OrderId { get; set; }

        /// <summary>
        /// 封边12WCC名称 Prfid12
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边12WCC名称 Prfid12")]
        public string Prfid12 { get; set; }

        /// <summary>
        /// 封边12描述1 Prfname12
        /// </summary>
        [StringLength(100)]
        [DisplayName("封边12描述1 Prfname12")]
        public string Prfname12 { get; set; }

        /// <summary>
        /// 封边1描述2 ProfilOrderid1
        /// </summary>
        [DisplayName("封边1描述2 ProfilOrderid1")]
        public string ProfilOrderid1 { get; set; }

        /// <summary>
        /// 封边1注释 ProfilComment1
        /// </summary>
        [DisplayName("封边1注释 ProfilComment1")]
        public string ProfilComment1 { get; set; }

        /// <summary>
        /// 所属部件主键 AssemblyId
        /// </summary>
        public string AssemblyId { get; set; }
        /// <summary>
        /// 封边12注释 ProfilComment12
        /// </summary>
        [DisplayName("封边12注释 ProfilComment12")]
        public string ProfilComment12 { get; set; }

        /// <summary>
        /// 封边12描述2 ProfilOrderid12
        /// </summary>
        [DisplayName("封边12描述2 ProfilOrderid12")]
        public string ProfilOrderid12 { get; set; }

        /// <summary>
        /// 封边11注释 ProfilComment11
        /// </summary>
        [DisplayName("封边11注释 ProfilComment11")]
        public string ProfilComment11 { get; set; }

        /// <summary>
        /// 封边11描述2 ProfilOrderid11
        /// </summary>
        [DisplayName("封边11描述2 ProfilOrderid11")]
        public string ProfilOrderid11 { get; set; }

        /// <summary>
        /// 封边10注释 ProfilComment10
        /// </summary>
        [DisplayName("封边10注释 ProfilComment10")]
        public string ProfilComment10 { get; set; }

        /// <summary>
        /// 封边10描述2 ProfilOrderid10
        /// </summary>
        [DisplayName("封边10描述2 ProfilOrderid10")]
        public string ProfilOrderid10 { get; set; }

        /// <summary>
        /// 封边9注释 ProfilComment9
        /// </summary>
        [DisplayName("封边9注释 ProfilComment9")]
        public string ProfilComment9 { get; set; }

        /// <summary>
        /// 封边9描述2 ProfilOrderid9
        /// </summary>
        [DisplayName("封边9描述2 ProfilOrderid9")]
        public string ProfilOrderid9 { get; set; }

        /// <summary>
        /// 封边8注释 ProfilComment8
        /// </summary>
        [DisplayName("封边8注释 ProfilComment8")]
        public string ProfilComment8 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer23
        /// </summary>
        [DisplayName("EDGE-Scplusstaer23")]
        public float Scplusstaer23 { get; set; }

        /// <summary>
        /// 封边8描述2 ProfilOrderid8
        /// </summary>
        [DisplayName("封边8描述2 ProfilOrderid8")]
        public string ProfilOrderid8 { get; set; }

        /// <summary>
        /// 封边7描述2 ProfilOrderid7
        /// </summary>
        [DisplayName("封边7描述2 ProfilOrderid7")]
        public string ProfilOrderid7 { get; set; }

        /// <summary>
        /// 封边6注释 ProfilComment6
        /// </summary>
        [DisplayName("封边6注释 ProfilComment6")]
        public string ProfilComment6 { get; set; }

        /// <summary>
        /// 封边6描述2 ProfilOrderid6
        /// </summary>
        [DisplayName("封边6描述2 ProfilOrderid6")]
        public string ProfilOrderid6 { get; set; }

        /// <summary>
        /// 封边5注释 ProfilComment5
        /// </summary>
        [DisplayName("封边5注释 ProfilComment5")]
        public string ProfilComment5 { get; set; }

        /// <summary>
        /// 封边5描述2 ProfilOrderid5
        /// </summary>
        [DisplayName("封边5描述2 ProfilOrderid5")]
        public string ProfilOrderid5 { get; set; }

        /// <summary>
        /// 封边4注释 ProfilComment4
        /// </summary>
        [DisplayName("封边4注释 ProfilComment4")]
        public string ProfilComment4 { get; set; }

        /// <summary>
        /// 封边4描述2 ProfilOrderid4
        /// </summary>
        [DisplayName("封边4描述2 ProfilOrderid4")]
        public string ProfilOrderid4 { get; set; }

        /// <summary>
        /// 封边3注释 ProfilComment3
        /// </summary>
        [DisplayName("封边3注释 ProfilComment3")]
        public string ProfilComment3 { get; set; }

        /// <summary>
        /// 封边3描述2 ProfilOrderid3
        /// </summary>
        [DisplayName("封边3描述2 ProfilOrderid3")]
        public string ProfilOrderid3 { get; set; }

        /// <summary>
        /// 封边2注释 ProfilComment2
        /// </summary>
        [DisplayName("封边2注释 ProfilComment2")]
        public string ProfilComment2 { get; set; }

        /// <summary>
        /// 封边2描述2 ProfilOrderid2
        /// </summary>
        [DisplayName("封边2描述2 ProfilOrderid2")]
        public string ProfilOrderid2 { get; set; }

        /// <summary>
        /// 封边7注释 ProfilComment7
        /// </summary>
        [DisplayName("封边7注释 ProfilComment7")]
        public string ProfilComment7 { get; set; }

        /// <summary>
        /// EDGE-Scplusstaer24
        /// </summary>
        [DisplayName("EDGE-Scplusstaer24")]
        public float Scplusstaer24 { get; set; }
    }
}
