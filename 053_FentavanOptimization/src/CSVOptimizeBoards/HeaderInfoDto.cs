/*
 * Carries a flat record of size, placement, edge, material, order and cabinet fields, with no
 * logic. Sizes and positions are floats and flags are bools or ints. Everything else is free text,
 * including dates and yes/no markers. Each property has a System.ComponentModel DisplayName,
 * mostly a Chinese label, which anything reading property descriptors shows instead of the
 * property name. Nothing here checks, links or computes values, so callers must keep related
 * fields consistent.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    /// <summary>
    /// A new instance starts with 0 or false in value-type members and null in strings. An unset
    /// float size therefore looks the same as a real zero, and a caller that needs to know whether
    /// a value was supplied must track that separately.
    /// </summary>
    public class HeaderInfoDto
    {
        /// <summary>
        /// The checked state is an int, not a bool. Nothing limits it to 0 and 1, so values such as
        /// 2 or -1 are stored as given and readers must decide what they mean.
        /// </summary>
        [DisplayName("是否勾选")]
        public int IsCheck { get; set; }

        [DisplayName("识别板号")]
        public string BoardNumber { get; set; }

        /// <summary>
        /// The cutting length and width are kept apart from Size_X and Size_Y below. Nothing keeps
        /// the two pairs in step, so changing one pair leaves the other unchanged.
        /// </summary>
        [DisplayName("开料长")]
        public float boardCutSize_X { get; set; }

        [DisplayName("开料宽")]
        public float boardCutSize_Y { get; set; }

        /// <summary>
        /// The rotation angle is a float with no link to IsRotate. A value of 90 is stored even
        /// while IsRotate is false.
        /// </summary>
        [DisplayName("旋转角度")]
        public float rotate { get; set; }

        [DisplayName("ID")]
        public string HeaderID { get; set; }

        [DisplayName("名称")]
        public string HeaderName { get; set; }

        [DisplayName("订单号")]
        public string OrderName { get; set; }

        /// <summary>
        /// Length, width and thickness are floats, which keep about seven significant digits. For
        /// example, 2440.5 is held exactly, but 12345.678 reads back as 12345.677734375 once
        /// widened to double.
        /// </summary>
        [DisplayName("长")]
        public float Size_X { get; set; }

        [DisplayName("宽")]
        public float Size_Y { get; set; }

        [DisplayName("厚")]
        public float Size_Z { get; set; }

        /// <summary>
        /// These three floats are labeled as edge-band length, width and thickness. Like every
        /// float here, they default to 0, and no check ties them to the sizes above.
        /// </summary>
        [DisplayName("封边长度")]
        public float Rohmasse_X { get; set; }

        [DisplayName("封边宽度")]
        public float Rohmasse_Y { get; set; }

        [DisplayName("封边厚度")]
        public float Rohmasse_Z { get; set; }

        /// <summary>
        /// Banding1 to Banding100 are one hundred separate string properties, each labeled with its
        /// own number, not a collection. Code that fills them by position must map each number to a
        /// property, for example by name. A 101st value has no slot to go into.
        /// </summary>
        [DisplayName("封边1")]
        public string Banding1 { get; set; }

        [DisplayName("封边2")]
        public string Banding2 { get; set; }

        [DisplayName("封边3")]
        public string Banding3 { get; set; }

        [DisplayName("封边4")]
        public string Banding4 { get; set; }

        [DisplayName("封边5")]
        public string Banding5 { get; set; }

        [DisplayName("封边6")]
        public string Banding6 { get; set; }

        [DisplayName("封边7")]
        public string Banding7 { get; set; }

        [DisplayName("封边8")]
        public string Banding8 { get; set; }
        [DisplayName("封边9")]
        public string Banding9 { get; set; }

        [DisplayName("封边10")]
        public string Banding10 { get; set; }
        [DisplayName("封边11")]
        public string Banding11 { get; set; }
        [DisplayName("封边12")]
        public string Banding12 { get; set; }
        [DisplayName("封边13")]
        public string Banding13 { get; set; }
        [DisplayName("封边14")]
        public string Banding14 { get; set; }
        [DisplayName("封边15")]
        public string Banding15 { get; set; }
        [DisplayName("封边16")]
        public string Banding16 { get; set; }
        [DisplayName("封边17")]
        public string Banding17 { get; set; }
        [DisplayName("封边18")]
        public string Banding18 { get; set; }
        [DisplayName("封边19")]
        public string Banding19 { get; set; }
        [DisplayName("封边20")]
        public string Banding20 { get; set; }
        [DisplayName("封边21")]
        public string Banding21 { get; set; }
        [DisplayName("封边22")]
        public string Banding22 { get; set; }
        [DisplayName("封边23")]
        public string Banding23 { get; set; }
        [DisplayName("封边24")]
        public string Banding24 { get; set; }
        [DisplayName("封边25")]
        public string Banding25 { get; set; }
        [DisplayName("封边26")]
        public string Banding26 { get; set; }
        [DisplayName("封边27")]
        public string Banding27 { get; set; }
        [DisplayName("封边28")]
        public string Banding28 { get; set; }
        [DisplayName("封边29")]
        public string Banding29 { get; set; }
        [DisplayName("封边30")]
        public string Banding30 { get; set; }
        [DisplayName("封边31")]
        public string Banding31 { get; set; }
        [DisplayName("封边32")]
        public string Banding32 { get; set; }
        [DisplayName("封边33")]
        public string Banding33 { get; set; }
        [DisplayName("封边34")]
        public string Banding34 { get; set; }
        [DisplayName("封边35")]
        public string Banding35 { get; set; }
        [DisplayName("封边36")]
        public string Banding36 { get; set; }
        [DisplayName("封边37")]
        public string Banding37 { get; set; }
        [DisplayName("封边38")]
        public string Banding38 { get; set; }
        [DisplayName("封边39")]
        public string Banding39 { get; set; }
        [DisplayName("封边40")]
        public string Banding40 { get; set; }
        [DisplayName("封边41")]
        public string Banding41 { get; set; }
        [DisplayName("封边42")]
        public string Banding42 { get; set; }
        [DisplayName("封边43")]
        public string Banding43 { get; set; }
        [DisplayName("封边44")]
        public string Banding44 { get; set; }
        [DisplayName("封边45")]
        public string Banding45 { get; set; }
        [DisplayName("封边46")]
        public string Banding46 { get; set; }
        [DisplayName("封边47")]
        public string Banding47 { get; set; }
        [DisplayName("封边48")]
        public string Banding48 { get; set; }
        [DisplayName("封边49")]
        public string Banding49 { get; set; }
        [DisplayName("封边50")]
        public string Banding50 { get; set; }
        [DisplayName("封边51")]
        public string Banding51 { get; set; }
        [DisplayName("封边52")]
        public string Banding52 { get; set; }
        [DisplayName("封边53")]
        public string Banding53 { get; set; }
        [DisplayName("封边54")]
        public string Banding54 { get; set; }
        [DisplayName("封边55")]
        public string Banding55 { get; set; }
        [DisplayName("封边56")]
        public string Banding56 { get; set; }
        [DisplayName("封边57")]
        public string Banding57 { get; set; }
        [DisplayName("封边58")]
        public string Banding58 { get; set; }
        [DisplayName("封边59")]
        public string Banding59 { get; set; }
        [DisplayName("封边60")]
        public string Banding60 { get; set; }
        [DisplayName("封边61")]
        public string Banding61 { get; set; }
        [DisplayName("封边62")]
        public string Banding62 { get; set; }
        [DisplayName("封边63")]
        public string Banding63 { get; set; }
        [DisplayName("封边64")]
        public string Banding64 { get; set; }
        [DisplayName("封边65")]
        public string Banding65 { get; set; }
        [DisplayName("封边66")]
        public string Banding66 { get; set; }
        [DisplayName("封边67")]
        public string Banding67 { get; set; }
        [DisplayName("封边68")]
        public string Banding68 { get; set; }
        [DisplayName("封边69")]
        public string Banding69 { get; set; }
        [DisplayName("封边70")]
        public string Banding70 { get; set; }
        [DisplayName("封边71")]
        public string Banding71 { get; set; }
        [DisplayName("封边72")]
        public string Banding72 { get; set; }
        [DisplayName("封边73")]
        public string Banding73 { get; set; }
        [DisplayName("封边74")]
        public string Banding74 { get; set; }
        [DisplayName("封边75")]
        public string Banding75 { get; set; }
        [DisplayName("封边76")]
        public string Banding76 { get; set; }
        [DisplayName("封边77")]
        public string Banding77 { get; set; }
        [DisplayName("封边78")]
        public string Banding78 { get; set; }
        [DisplayName("封边79")]
        public string Banding79 { get; set; }
        [DisplayName("封边80")]
        public string Banding80 { get; set; }
        [DisplayName("封边81")]
        public string Banding81 { get; set; }
        [DisplayName("封边82")]
        public string Banding82 { get; set; }
        [DisplayName("封边83")]
        public string Banding83 { get; set; }
        [DisplayName("封边84")]
        public string Banding84 { get; set; }
        [DisplayName("封边85")]
        public string Banding85 { get; set; }
        [DisplayName("封边86")]
        public string Banding86 { get; set; }
        [DisplayName("封边87")]
        public string Banding87 { get; set; }
        [DisplayName("封边88")]
        public string Banding88 { get; set; }
        [DisplayName("封边89")]
        public string Banding89 { get; set; }
        [DisplayName("封边90")]
        public string Banding90 { get; set; }
        [DisplayName("封边91")]
        public string Banding91 { get; set; }
        [DisplayName("封边92")]
        public string Banding92 { get; set; }
        [DisplayName("封边93")]
        public string Banding93 { get; set; }
        [DisplayName("封边94")]
        public string Banding94 { get; set; }
        [DisplayName("封边95")]
        public string Banding95 { get; set; }
        [DisplayName("封边96")]
        public string Banding96 { get; set; }
        [DisplayName("封边97")]
        public string Banding97 { get; set; }
        [DisplayName("封边98")]
        public string Banding98 { get; set; }
        [DisplayName("封边99")]
        public string Banding99 { get; set; }
        [DisplayName("封边100")]
        public string Banding100 { get; set; }


        /// <summary>
        /// Material and grain are free strings, and this class enforces no set of allowed values.
        /// </summary>
        [DisplayName("材料")]
        public string Mat { get; set; }

        [DisplayName("条纹")]
        public string Grain { get; set; }

        [DisplayName("Article")]
        public string Article { get; set; }

        [DisplayName("BarCode")]
        public string BarCode { get; set; }

        /// <summary>
        /// Info1 to Info5 and OrderInfo1 to OrderInfo10 are numbered text slots. This class gives
        /// them no fixed meaning and puts no length limit on them.
        /// </summary>
        [DisplayName("Info1")]
        public string Info1 { get; set; }

        [DisplayName("Info2")]
        public string Info2 { get; set; }

        [DisplayName("Info3")]
        public string Info3 { get; set; }

        [DisplayName("Info4")]
        public string Info4 { get; set; }

        [DisplayName("Info5")]
        public string Info5 { get; set; }

        [DisplayName("OrderInfo1")]
        public string OrderInfo1 { get; set; }

        [DisplayName("OrderInfo2")]
        public string OrderInfo2 { get; set; }

        [DisplayName("OrderInfo3")]
        public string OrderInfo3 { get; set; }

        [DisplayName("OrderInfo4")]
        public string OrderInfo4 { get; set; }

        [DisplayName("OrderInfo5")]
        public string OrderInfo5 { get; set; }

        [DisplayName("OrderInfo6")]
        public string OrderInfo6 { get; set; }

        [DisplayName("OrderInfo7")]
        public string OrderInfo7 { get; set; }

        [DisplayName("OrderInfo8")]
        public string OrderInfo8 { get; set; }

        [DisplayName("OrderInfo9")]
        public string OrderInfo9 { get; set; }

        [DisplayName("OrderInfo10")]
        public string OrderInfo10 { get; set; }

        /// <summary>
        /// These four per-edge strings are separate from the Banding slots above and the PRF fields
        /// below, and nothing here relates them.
        /// </summary>
        [DisplayName("Edge_1_Prf")]
        public string Edge_1_Prf { get; set; }

        [DisplayName("Edge_2_Prf")]
        public string Edge_2_Prf { get; set; }

        [DisplayName("Edge_3_Prf")]
        public string Edge_3_Prf { get; set; }

        [DisplayName("Edge_4_Prf")]
        public string Edge_4_Prf { get; set; }

        [DisplayName("SysOrderName")]
        public string SysOrderName { get; set; }

        [DisplayName("FullName")]
        public string FullName { get; set; }

        [DisplayName("FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// These flags default to false, so a value the caller never set reads the same as an
        /// explicit false.
        /// </summary>
        [DisplayName("IsRotate")]
        public bool IsRotate { get; set; }

        [DisplayName("IsUsed")]
        public bool IsUsed { get; set; }

        [DisplayName("IsNotPaking")]
        public bool IsNotPaking { get; set; }

        /// <summary>
        /// W, H, X and Y are independent floats. Area below is settable and is not computed from
        /// them, so W 600 and H 400 leave Area at 0 until a caller sets it to 240000.
        /// </summary>
        [DisplayName("W")]
        public float W { get; set; }

        [DisplayName("H")]
        public float H { get; set; }

        [DisplayName("X")]
        public float X { get; set; }

        [DisplayName("Y")]
        public float Y { get; set; }


        [DisplayName("Area")]
        public float Area { get; set; }

        /// <summary>
        /// Sort and Index are plain ints with no ordering rule. Duplicates, gaps and negative
        /// numbers are all stored as given.
        /// </summary>
        [DisplayName("Sort")]
        public int Sort { get; set; }

        [DisplayName("IsDrag")]
        public bool IsDrag { get; set; }

        [DisplayName("Index")]
        public int Index { get; set; }



        /// <summary>
        /// This field is labeled as a system-internal field. Nothing here checks that Index stays
        /// at or below it.
        /// </summary>
        [DisplayName("MaxIndex(系统自用字段)")]
        public int MaxIndex { get; set; }

        /// <summary>
        /// The front and back machining data are opaque strings, and this class does not parse or
        /// check their format.
        /// </summary>
        [DisplayName("正面槽信息")]
        public string MachiningInfo { get; set; }
        [DisplayName("反面槽信息")]
        public string ConsMachiningInfo { get; set; }
        /// <summary>
        /// Both back-side barcode fields are free text with no link to BarCode above.
        /// </summary>
        [DisplayName("反面条码信息")]
        public string REVERSEDBARCODE { get; set; }

        [DisplayName("反面条码2")]
        public string BACKCODE { get; set; }
        /// <summary>
        /// UPI is labeled as a system-internal string and has no format rule here.
        /// </summary>
        [DisplayName("UPI(系统自用字段)")]
        public string UPI { get; set; }

        /// <summary>
        /// These pixel positions are ints labeled as system-internal fields. They are separate from
        /// the float X and Y, so setting X to 12.6 does not change XValueRound; a caller must round
        /// and assign it.
        /// </summary>
        [DisplayName("X像素(系统自用字段)")]
        public int XValueRound { get; set; }

        [DisplayName("Y像素(系统自用字段)")]
        public int YValueRound { get; set; }

        /// <summary>
        /// COLOUR1 to COLOUR5 are numbered free-text slots with no allowed set of values.
        /// </summary>
        [DisplayName("COLOUR1")]
        public string COLOUR1 { get; set; }

        [DisplayName("COLOUR2")]
        public string COLOUR2 { get; set; }

        [DisplayName("COLOUR3")]
        public string COLOUR3 { get; set; }

        [DisplayName("COLOUR4")]
        public string COLOUR4 { get; set; }

        [DisplayName("COLOUR5")]
        public string COLOUR5 { get; set; }

        [DisplayName("COMM")]
        public string COMM { get; set; }

        [DisplayName("ARTICLENO")]
        public string ARTICLENO { get; set; }

        [DisplayName("EMPLOYEE")]
        public string EMPLOYEE { get; set; }

        [DisplayName("CUSTOMER")]
        public string CUSTOMER { get; set; }

        [DisplayName("CLIENT")]
        public string CLIENT { get; set; }

        [DisplayName("PROGRAM")]
        public string PROGRAM { get; set; }

        [DisplayName("TEXT_SHORT")]
        public string TEXT_SHORT { get; set; }

        [DisplayName("TEXT_LONG")]
        public string TEXT_LONG { get; set; }

        /// <summary>
        /// The delivery and shipping dates are strings, not DateTime. No date format is checked,
        /// and sorting them sorts text, so "10/01" comes before "9/30".
        /// </summary>
        [DisplayName("DELIVERY_DATE")]
        public string DELIVERY_DATE { get; set; }

        [DisplayName("SHIPPING_DATE")]
        public string SHIPPING_DATE { get; set; }

        /// <summary>
        /// The back-slot marker is a string, not a bool, and so is Slotted below. Any text is
        /// accepted, and this class gives no meaning to particular values.
        /// </summary>
        [DisplayName("反面槽")]
        public string HASBACKSLOT { get; set; }

        /// <summary>
        /// These four material description, purchased-item and supplier fields are free text with
        /// no link to Mat or BoardMat.
        /// </summary>
        [DisplayName("材料描述1")]
        public string MATNAME { get; set; }

        [DisplayName("材料描述2")]
        public string MATORDERID { get; set; }

        [DisplayName("材料外购品项")]
        public string MATBESTELLUNG { get; set; }

        [DisplayName("材料供应商")]
        public string MATPRODUCER { get; set; }

        [DisplayName("注释1")]
        public string TEXT1 { get; set; }

        [DisplayName("注释2")]
        public string TEXT2 { get; set; }

        [DisplayName("材料注释")]
        public string MATCOMMENT { get; set; }

        /// <summary>
        /// The cabinet code, group name and ten numbered cabinet info slots are all free text.
        /// Nothing ties them to SingleOrderNumber or SingleCabinetNumber.
        /// </summary>
        [DisplayName("柜体编码")]
        public string IDBINFO_CPID { get; set; }

        [DisplayName("柜体组名")]
        public string GROUPNAME { get; set; }

        [DisplayName("柜体信息1")]
        public string IDBINFO_INFO1 { get; set; }

        [DisplayName("柜体信息2")]
        public string IDBINFO_INFO2 { get; set; }

        [DisplayName("柜体信息3")]
        public string IDBINFO_INFO3 { get; set; }
        [DisplayName("柜体信息4")]
        public string IDBINFO_INFO4 { get; set; }
        [DisplayName("柜体信息5")]
        public string IDBINFO_INFO5 { get; set; }
        [DisplayName("柜体信息6")]
        public string IDBINFO_INFO6 { get; set; }
        [DisplayName("柜体信息7")]
        public string IDBINFO_INFO7 { get; set; }

        [DisplayName("柜体信息8")]
        public string IDBINFO_INFO8 { get; set; }

        [DisplayName("柜体信息9")]
        public string IDBINFO_INFO9 { get; set; }

        [DisplayName("柜体信息10")]
        public string IDBINFO_INFO10 { get; set; }

        [DisplayName("分单号")]
        public string SingleOrderNumber { get; set; }



        [DisplayName("分柜号")]
        public string SingleCabinetNumber { get; set; }

        /// <summary>
        /// The PRF fields form five groups of four: name, second description, supplier, comment and
        /// purchased item. The numeric suffix lines up entries across groups for the same position,
        /// but nothing requires a group to be filled together.
        /// </summary>
        [DisplayName("封边描述1")]
        public string PRFNAME1 { get; set; }

        [DisplayName("封边描述2")]
        public string PRFNAME2 { get; set; }

        [DisplayName("封边描述3")]
        public string PRFNAME3 { get; set; }

        [DisplayName("封边描述4")]
        public string PRFNAME4 { get; set; }

        [DisplayName("封边第二描述1")]
        public string PRFORDERID1 { get; set; }

        [DisplayName("封边第二描述2")]
        public string PRFORDERID2 { get; set; }

        [DisplayName("封边第二描述3")]
        public string PRFORDERID3 { get; set; }

        [DisplayName("封边第二描述4")]
        public string PRFORDERID4 { get; set; }

        [DisplayName("封边供应商名称1")]
        public string PRFPRODUCER1 { get; set; }

        [DisplayName("封边供应商名称2")]
        public string PRFPRODUCER2 { get; set; }

        [DisplayName("封边供应商名称3")]
        public string PRFPRODUCER3 { get; set; }

        [DisplayName("封边供应商名称4")]
        public string PRFPRODUCER4 { get; set; }

        [DisplayName("封边注释1")]
        public string PRFCOMMENT1 { get; set; }

        [DisplayName("封边注释2")]
        public string PRFCOMMENT2 { get; set; }

        [DisplayName("封边注释3")]
        public string PRFCOMMENT3 { get; set; }


        [DisplayName("封边注释4")]
        public string PRFCOMMENT4 { get; set; }

        [DisplayName("封边外购品项1")]
        public string PRFBESTELLUNG1 { get; set; }

        [DisplayName("封边外购品项2")]
        public string PRFBESTELLUNG2 { get; set; }

        [DisplayName("封边外购品项3")]
        public string PRFBESTELLUNG3 { get; set; }

        [DisplayName("封边外购品项4")]
        public string PRFBESTELLUNG4 { get; set; }

        /// <summary>
        /// The slotting information and the Slotted marker are independent strings. Slotted can be
        /// empty while SlottedInformation holds text, and the reverse.
        /// </summary>
        [DisplayName("拉槽信息")]
        public string SlottedInformation { get; set; }

        [DisplayName("是否拉槽")]
        public string Slotted { get; set; }

        [DisplayName("注释")]
        public string ID_TEXT { get; set; }

        /// <summary>
        /// The board material code is a string separate from Mat, and the class does not compare
        /// the two.
        /// </summary>
        [DisplayName("板材编码")]
        public string BoardMat { get; set; }

        /// <summary>
        /// The set count defaults to 0 and is not checked, so a negative count is stored as given.
        /// </summary>
        [DisplayName("套数")]
        public int opCount { get; set; }

        /// <summary>
        /// These two flags default to false. Nothing here sets HasExpanded or IsOffsetCut when
        /// sizes change.
        /// </summary>
        [DisplayName("是否已扩轮廓")]
        public bool HasExpanded { get; set; }

        [DisplayName("部件是否进行预铣")]
        public bool IsOffsetCut { get; set; }

        /// <summary>
        /// The length and width labeled as coming from the mpr form a third size pair, alongside
        /// Size_X/Size_Y and boardCutSize_X/Y. The class does not reconcile the three pairs.
        /// </summary>
        [DisplayName("mpr中的长")]
        public float MPRSizeX { get; set; }

        [DisplayName("mpr中的宽")]
        public float MPRSizeY { get; set; }

    }
}
