/*
 * Holds one record of processing parameters as a flat property bag: a type tag, an insertion
 * point, a direction vector, sizes, lead-in and lead-out settings, tool data, z levels, feed
 * rates, speeds and several offset values. The class only stores values and attaches a DisplayName
 * caption to each property. It has no validation attributes and no methods, so no range or
 * consistency rule is enforced.
 */
using System.ComponentModel;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts.zn_cn
{
    /// <summary>
    /// Being internal, the type is visible only inside its own assembly.
    /// </summary>
    internal class OptObject
    {
        /// <summary>
        /// Type, machining and milltype use types not declared in this file, and each holds its
        /// type's default value on a new instance until assigned.
        /// </summary>
        [DisplayName("类型")]
        public OptType Type { get; set; }
        [DisplayName("序号")]
        public string sn { get; set; }
        /// <summary>
        /// x, y and z are single-precision floats with about seven significant digits; for example,
        /// 123456.78 is stored as 123456.78125, so coordinates compared after a round trip need a
        /// tolerance.
        /// </summary>
        [DisplayName("插入点x")]
        public float x { get; set; }
        [DisplayName("插入点y")]
        public float y { get; set; }
        [DisplayName("插入点z")]
        public float z { get; set; }
        [DisplayName("方向x")]
        public float orx { get; set; }
        [DisplayName("方向y")]
        public float ory { get; set; }
        [DisplayName("方向z")]
        public float orz { get; set; }
        [DisplayName("直径")]
        public float diameter { get; set; }
        [DisplayName("深度")]
        public float depth { get; set; }
        [DisplayName("槽类型")]
        public Machining machining { get; set; }
        [DisplayName("铣类型")]
        public MillType milltype { get; set; }
        [DisplayName("长度")]
        public float length { get; set; }
        [DisplayName("宽度")]
        public float width { get; set; }
        [DisplayName("半径")]
        public float radius { get; set; }
        [DisplayName("mitreangle")]
        public float mitreangle {get; set; }
        /// <summary>
        /// leadin and leadout are free strings, while their distances are floats. A new instance
        /// has null strings and zero distances, so an unset lead-in reads as null rather than
        /// empty.
        /// </summary>
        [DisplayName("驶进类型")]
        public string leadin { get; set; }
        [DisplayName("驶进距离")]
        public float leadinsize { get; set; }
        [DisplayName("驶出类型")]
        public string leadout { get; set; }
        [DisplayName("驶出距离")]
        public float leadoutsize { get; set; }
        [DisplayName("countersink")]
        public string countersink { get; set; }
        /// <summary>
        /// nearest_cid is a float, which holds whole numbers exactly only up to 16,777,216; for
        /// example, 16,777,217 is stored as 16,777,216.
        /// </summary>
        [DisplayName("nearest_cid")]
        public float nearest_cid { get; set; }
        [DisplayName("nearest_cid_dist")]
        public float nearest_cid_dist { get; set; }
        [DisplayName("加工边型")]
        public string profile { get; set; }
        [DisplayName("加工边型厚度")]
        public string prfthk { get; set; }
        [DisplayName("刀具方向")]
        public string tooldir { get; set; }
        [DisplayName("toolside")]
        public string toolside { get; set; }
        [DisplayName("刀具号")]
        public string tool { get; set; }
        /// <summary>
        /// z0 through z4 are separate properties, not an array, so code that walks them by index
        /// must name each one.
        /// </summary>
        [DisplayName("z0")]
        public float z0 { get; set; }
        [DisplayName("z1")]
        public float z1 { get; set; }
        [DisplayName("z2")]
        public float z2 { get; set; }
        [DisplayName("z3")]
        public float z3 { get; set; }
        [DisplayName("z4")]
        public float z4 { get; set; }
        /// <summary>
        /// The four feedrate and four speed values are independent fields with no pairing enforced.
        /// Each is 0 on a new instance, which cannot be told apart from an explicit zero.
        /// </summary>
        [DisplayName("feedrate1")]
        public float feedrate1 { get; set; }
        [DisplayName("feedrate2")]
        public float feedrate2 { get; set; }
        [DisplayName("feedrate3")]
        public float feedrate3 { get; set; }
        [DisplayName("feedrate4")]
        public float feedrate4 { get; set; }
        [DisplayName("speed1")]
        public float speed1 { get; set; }
        [DisplayName("speed2")]
        public float speed2 { get; set; }
        [DisplayName("speed3")]
        public float speed3 { get; set; }
        [DisplayName("speed4")]
        public float speed4 { get; set; }
        [DisplayName("机器类型")]
        public string machineclass { get; set; }
        [DisplayName("加工类型")]
        public string wgtype { get; set; }
        [DisplayName("信息1")]
        public string info1 { get; set; }
        [DisplayName("信息2")]
        public string info2 { get; set; }
        [DisplayName("注释")]
        public string comment { get; set; }
        [DisplayName("工作组名")]
        public string wgname { get; set; }
        [DisplayName("wgid")]
        public string wgid { get; set; }
        [DisplayName("贯通加工")]
        public string through { get; set; }
        /// <summary>
        /// Every property from here to the end is a plain auto-property. The Reveal captions
        /// describe width, depth and thickness minus an insertion point, but nothing here computes
        /// those values, so whoever fills the record must keep them consistent with x, y and z.
        /// </summary>
        [DisplayName("碰撞距离(暂时没用)")]
        public float ColDepth { get; set; }
        /// <summary>
        /// 生产后板件X间距与BOM上差值
        /// </summary>
        [DisplayName("X间距")]
        public float XSpacing { get; set; }
        /// <summary>
        /// 生产后板件Y间距与BOM上差值
        /// </summary>
        [DisplayName("Y间距")]
        public float YSpacing { get; set; }
        /// <summary>
        /// 生产后板件Z间距与BOM上差值
        /// </summary>
        [DisplayName("Z间距")]
        public float ZSpacing { get; set; }
        /// <summary>
        /// 忽略整个加工的部件定义
        /// </summary>
        [DisplayName("忽略加工的部件定义")]
        public string definition { get; set; }
        /// <summary>
        /// 垂直孔突出量
        /// </summary>
        [DisplayName("垂直孔突出量")]
        public float Protrusion { get; set; }

        /// <summary>
        /// 包槽 做混排用
        /// </summary>
        [DisplayName("包槽值")]
        public float GrooveDistance { get; set; }

        /// <summary>
        /// 水平铣削数据，用于CH机边缘铣削的偏移值
        /// </summary>
        [DisplayName("宽度减去X插入点")]
        public float XReveal { get; set; }

        /// <summary>
        /// 水平铣削数据，用于CH机边缘铣削的偏移值
        /// </summary>
        [DisplayName("深度减去Y插入点")]
        public float YReveal { get; set; }

        /// <summary>
        /// 水平铣削数据，用于CH机边缘铣削的偏移值
        /// </summary>
        [DisplayName("厚度减去Z插入点")]
        public float ZReveal { get; set; }
    }
}
