/*
 * Carries one part's data as public auto-properties with no logic: identification and order text,
 * sizes, edge values, counts, a hundred free text slots, placement values and a list of
 * ContourInfo. The class declares no constructor, so a new instance holds null strings and list,
 * zero numbers, false flags and GrainType value 0. No setter checks or links anything, so related
 * values such as Grain and GrainType, rotate and IsRotate, or the index fields agree only if the
 * code that fills them keeps them so.
 */
using Fentavan.DataCutritePartner.Enums;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Fentavan.DataCutritePartner.Model
{
    /// <summary>
    /// Field-based serializers that honour [Serializable] store the hidden backing field of each
    /// auto-property, and that field's name follows the property's name, so renaming a property
    /// changes what such stored data must contain.
    /// </summary>
    [Serializable]
    public class CuttingHeaderInfo
    {
        /// <summary>
        /// 零件ID
        /// </summary>
        [DisplayName("ID")]
        public string HeaderID { get; set; }
        /// <summary>
        /// 模板名称
        /// </summary>
        [DisplayName("名称")]
        public string HeaderName { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        [DisplayName("BarCode")]
        public string BarCode { get; set; }
        /// <summary>
        /// 订单号
        /// </summary>
        [DisplayName("订单号")]
        public string OrderName { get; set; }
        /// <summary>
        /// 材料
        /// </summary>
        [DisplayName("材料")]
        public string Mat { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        [DisplayName("长")]
        public float Size_X { get; set; }
        /// <summary>
        /// 宽
        /// </summary>
        [DisplayName("宽")]
        public float Size_Y { get; set; }

        /// <summary>
        /// 厚
        /// </summary>
        [DisplayName("厚")]
        public float Size_Z { get; set; }
        /// <summary>
        /// 封边长度
        /// </summary>
        [DisplayName("封边长度")]
        public float Rohmasse_X { get; set; }
        /// <summary>
        /// 封边宽度
        /// </summary>
        [DisplayName("封边宽度")]
        public float Rohmasse_Y { get; set; }

        /// <summary>
        /// 条纹
        /// </summary>
        [DisplayName("条纹")]
        public string Grain { get; set; }

        /// <summary>
        /// 需切数量
        /// </summary>
        [DisplayName("需切数量")]
        public int opNum { get; set; }

        /// <summary>
        /// 预洗封边
        /// </summary>
        [DisplayName("预洗封边1")]
        public Single leftBordSharpCut { get; set; }
        /// <summary>
        /// Single is the same type as the float used by the other sizes. The four edge values are
        /// captioned 预洗封边1 to 4 in the order left, button, right, top, so a view showing only
        /// captions tells them apart by that number alone.
        /// </summary>
        [DisplayName("预洗封边2")]
        public Single buttonBordSharpCut { get; set; }
        [DisplayName("预洗封边3")]
        public Single rightBordSharpCut { get; set; }
        /// <summary>
        /// Like opNum and setNum, these accept any value, negative included, since no setter checks
        /// its input.
        /// </summary>
        [DisplayName("预洗封边4")]
        public Single topBordSharpCut { get; set; }

        /// <summary>
        /// 套数
        /// </summary>
        [DisplayName("套数")]
        public int setNum { get; set; }
        /// <summary>
        /// 模板扩展信息
        /// </summary>
        [DisplayName("Info1")]
        public string Info1 { get; set; }
        /// <summary>
        /// Info1 to Info100 are plain strings whose captions repeat their names; code that reaches
        /// them by building the name "Info" plus a number finds a property only for numbers 1
        /// through 100, so "Info0" or "Info101" matches nothing.
        /// </summary>
        [DisplayName("Info2")]
        public string Info2 { get; set; }
        [DisplayName("Info3")]
        public string Info3 { get; set; }
        [DisplayName("Info4")]
        public string Info4 { get; set; }
        [DisplayName("Info5")]
        public string Info5 { get; set; }
        [DisplayName("Info6")]
        public string Info6 { get; set; }
        [DisplayName("Info7")]
        public string Info7 { get; set; }
        [DisplayName("Info8")]
        public string Info8 { get; set; }
        [DisplayName("Info9")]
        public string Info9 { get; set; }
        [DisplayName("Info10")]
        public string Info10 { get; set; }
        [DisplayName("Info11")]
        public string Info11 { get; set; }
        [DisplayName("Info12")]
        public string Info12 { get; set; }
        [DisplayName("Info13")]
        public string Info13 { get; set; }
        [DisplayName("Info14")]
        public string Info14 { get; set; }
        [DisplayName("Info15")]
        public string Info15 { get; set; }
        [DisplayName("Info16")]
        public string Info16 { get; set; }
        [DisplayName("Info17")]
        public string Info17 { get; set; }
        [DisplayName("Info18")]
        public string Info18 { get; set; }
        [DisplayName("Info19")]
        public string Info19 { get; set; }
        [DisplayName("Info20")]
        public string Info20 { get; set; }
        [DisplayName("Info21")]
        public string Info21 { get; set; }
        [DisplayName("Info22")]
        public string Info22 { get; set; }
        [DisplayName("Info23")]
        public string Info23 { get; set; }
        [DisplayName("Info24")]
        public string Info24 { get; set; }
        [DisplayName("Info25")]
        public string Info25 { get; set; }
        [DisplayName("Info26")]
        public string Info26 { get; set; }
        [DisplayName("Info27")]
        public string Info27 { get; set; }
        [DisplayName("Info28")]
        public string Info28 { get; set; }
        [DisplayName("Info29")]
        public string Info29 { get; set; }
        [DisplayName("Info30")]
        public string Info30 { get; set; }
        [DisplayName("Info31")]
        public string Info31 { get; set; }
        [DisplayName("Info32")]
        public string Info32 { get; set; }
        [DisplayName("Info33")]
        public string Info33 { get; set; }
        [DisplayName("Info34")]
        public string Info34 { get; set; }
        [DisplayName("Info35")]
        public string Info35 { get; set; }
        [DisplayName("Info36")]
        public string Info36 { get; set; }
        [DisplayName("Info37")]
        public string Info37 { get; set; }
        [DisplayName("Info38")]
        public string Info38 { get; set; }
        [DisplayName("Info39")]
        public string Info39 { get; set; }
        [DisplayName("Info40")]
        public string Info40 { get; set; }
        [DisplayName("Info41")]
        public string Info41 { get; set; }
        [DisplayName("Info42")]
        public string Info42 { get; set; }
        [DisplayName("Info43")]
        public string Info43 { get; set; }
        [DisplayName("Info44")]
        public string Info44 { get; set; }
        [DisplayName("Info45")]
        public string Info45 { get; set; }
        [DisplayName("Info46")]
        public string Info46 { get; set; }
        [DisplayName("Info47")]
        public string Info47 { get; set; }
        [DisplayName("Info48")]
        public string Info48 { get; set; }
        [DisplayName("Info49")]
        public string Info49 { get; set; }
        [DisplayName("Info50")]
        public string Info50 { get; set; }
        [DisplayName("Info51")]
        public string Info51 { get; set; }
        [DisplayName("Info52")]
        public string Info52 { get; set; }
        [DisplayName("Info53")]
        public string Info53 { get; set; }
        [DisplayName("Info54")]
        public string Info54 { get; set; }
        [DisplayName("Info55")]
        public string Info55 { get; set; }
        [DisplayName("Info56")]
        public string Info56 { get; set; }
        [DisplayName("Info57")]
        public string Info57 { get; set; }
        [DisplayName("Info58")]
        public string Info58 { get; set; }
        [DisplayName("Info59")]
        public string Info59 { get; set; }
        [DisplayName("Info60")]
        public string Info60 { get; set; }
        [DisplayName("Info61")]
        public string Info61 { get; set; }
        [DisplayName("Info62")]
        public string Info62 { get; set; }
        [DisplayName("Info63")]
        public string Info63 { get; set; }
        [DisplayName("Info64")]
        public string Info64 { get; set; }
        [DisplayName("Info65")]
        public string Info65 { get; set; }
        [DisplayName("Info66")]
        public string Info66 { get; set; }
        [DisplayName("Info67")]
        public string Info67 { get; set; }
        [DisplayName("Info68")]
        public string Info68 { get; set; }
        [DisplayName("Info69")]
        public string Info69 { get; set; }
        [DisplayName("Info70")]
        public string Info70 { get; set; }
        [DisplayName("Info71")]
        public string Info71 { get; set; }
        [DisplayName("Info72")]
        public string Info72 { get; set; }
        [DisplayName("Info73")]
        public string Info73 { get; set; }
        [DisplayName("Info74")]
        public string Info74 { get; set; }
        [DisplayName("Info75")]
        public string Info75 { get; set; }
        [DisplayName("Info76")]
        public string Info76 { get; set; }
        [DisplayName("Info77")]
        public string Info77 { get; set; }
        [DisplayName("Info78")]
        public string Info78 { get; set; }
        [DisplayName("Info79")]
        public string Info79 { get; set; }
        [DisplayName("Info80")]
        public string Info80 { get; set; }
        [DisplayName("Info81")]
        public string Info81 { get; set; }
        [DisplayName("Info82")]
        public string Info82 { get; set; }
        [DisplayName("Info83")]
        public string Info83 { get; set; }
        [DisplayName("Info84")]
        public string Info84 { get; set; }
        [DisplayName("Info85")]
        public string Info85 { get; set; }
        [DisplayName("Info86")]
        public string Info86 { get; set; }
        [DisplayName("Info87")]
        public string Info87 { get; set; }
        [DisplayName("Info88")]
        public string Info88 { get; set; }
        [DisplayName("Info89")]
        public string Info89 { get; set; }
        [DisplayName("Info90")]
        public string Info90 { get; set; }
        [DisplayName("Info91")]
        public string Info91 { get; set; }
        [DisplayName("Info92")]
        public string Info92 { get; set; }
        [DisplayName("Info93")]
        public string Info93 { get; set; }
        [DisplayName("Info94")]
        public string Info94 { get; set; }
        [DisplayName("Info95")]
        public string Info95 { get; set; }
        [DisplayName("Info96")]
        public string Info96 { get; set; }
        [DisplayName("Info97")]
        public string Info97 { get; set; }
        [DisplayName("Info98")]
        public string Info98 { get; set; }
        [DisplayName("Info99")]
        public string Info99 { get; set; }
        /// <summary>
        /// Info100 is the last slot; a further slot needs its own property and DisplayName here, as
        /// nothing in the class creates them.
        /// </summary>
        [DisplayName("Info100")]
        public string Info100 { get; set; }

        /// <summary>
        /// From here on no property carries DisplayName, so a TypeDescriptor-based view labels each
        /// by its property name; BoardNumber is text, so a value such as "007" keeps its leading
        /// zeros.
        /// </summary>
        public string BoardNumber { get; set; }


        /// <summary>
        /// Held apart from the string Grain above; assigning one leaves the other unchanged, and on
        /// a new instance this one is the enum's value 0.
        /// </summary>
        public GrainType GrainType { get; set; }
        public string Article { get; set; }

        /// <summary>
        /// An int with no range check; nothing here ties it to the number of entries in ContourList
        /// or in any other list.
        /// </summary>
        public int SawInfoCount { get; set; }


        /// <summary>
        /// Stored on their own: the class never derives them from Size_X and Size_Y or from the
        /// edge values, so changing one set leaves the other as it was.
        /// </summary>
        public float boardCutSize_X { get; set; }
        public float boardCutSize_Y { get; set; }

        /// <summary>
        /// Plain floats with no unit or origin fixed by this class; both start at 0, so a part
        /// never placed reads as sitting at 0, 0.
        /// </summary>
        public float X { get; set; }
        public float Y { get; set; }
        /// <summary>
        /// A float kept apart from the bool IsRotate below; setting rotate to 90 does not set
        /// IsRotate, and setting IsRotate does not change rotate.
        /// </summary>
        public float rotate { get; set; }

        public string UPI { get; set; }

        /// <summary>
        /// Running number the nesting gave the part when it assigned its bar code (one number per
        /// placed block, counting on across boards).
        /// </summary>
        public int orderId { get; set; }

        /// <summary>
        /// W and H are separate from the other size pairs; the class never swaps or recomputes them
        /// when rotate or IsRotate changes.
        /// </summary>
        public float W { get; set; }
        public float H { get; set; }

        public bool IsRotate { get; set; }

        /// <summary>
        /// MaxIndex, Index and SawIndex are plain ints; the class enforces no order between them,
        /// so Index may exceed MaxIndex or be negative unless the filling code prevents it.
        /// </summary>
        public int MaxIndex { get; set; }

        public int Index { get; set; }

        public int SawIndex { get; set; }

        /// <summary>
        /// False on a new instance and never set from the size or placement values; ContourList
        /// below starts null, so code adding contours must create the list first.
        /// </summary>
        public bool isRenamant { get; set; }

        /// <summary>
        /// 切割线路
        /// </summary>
        public List<ContourInfo> ContourList { get; set; }
    }
}
