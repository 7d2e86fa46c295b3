/*
 * Holds the data of one machining operation on a board part as plain settable properties with no
 * logic, so callers fill and read every field directly. Position comes from x, y and z, the
 * machined face from machining, and the size from diameter, depth, length, width and radius, which
 * the existing notes read differently for a single hole and for a groove. Many tool and path
 * fields are raw strings, so nothing here parses or checks them.
 */
using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts
{
    public class OptObject
    {
        /// <summary>
        /// Type is an OptType value; nothing in this class links it to which of the other fields
        /// are filled.
        /// </summary>
        public OptType Type { get; set; }

        public string sn { get; set; }
        /// <summary>
        /// X coordinate of the element part, alongside the documented y and z. Unset floats read as
        /// 0 and unset strings as null, so a missing dimension looks the same as a zero one.
        /// </summary>
        public float x { get; set; }
        /// <summary>
        /// 元素部分的Y坐标
        /// </summary>
        public float y { get; set; }
        /// <summary>
        /// 元素部分的Z坐标
        /// </summary>
        public float z { get; set; }
        public float orx { get; set; }
        public float ory { get; set; }
        public float orz { get; set; }
        /// <summary>
        /// 直径（单个孔时的直接）
        /// </summary>
        public float diameter { get; set; }
        /// <summary>
        /// 深度（单个孔时的直接/开槽的深度/端面槽或者通槽的厚度）
        /// </summary>
        public float depth { get; set; }
        /// <summary>
        /// 1U面
        /// 2D面
        /// 3F面
        /// 4B面
        /// 5L面
        /// 6R面
        /// </summary>
        public Machining machining { get; set; }
        /// <summary>
        /// 开槽的类型
        /// 1 通槽（端面槽）
        /// 2 开槽
        /// </summary>
        public MillType milltype { get; set; }
        /// <summary>
        /// 开槽的长(通槽的长/开槽的长)
        /// </summary>
        public float length { get; set; }
        /// <summary>
        /// 开槽的宽(通槽的宽/开槽的宽)
        /// </summary>
        public float width { get; set; }

        /// <summary>
        /// 过圆
        /// </summary>
        public float radius { get; set; }
        /// <summary>
        /// 带角度的端铣
        /// </summary>
        public float mitreangle { get; set; }
        /// <summary>
        /// Lead-in and lead-out each pair a string with a separate float size; setting one property
        /// never changes its partner.
        /// </summary>
        public string leadin { get; set; }
        public float leadinsize { get; set; }
        public string leadout { get; set; }
        public float leadoutsize { get; set; }
        public string countersink { get; set; }
        public float nearest_cid { get; set; }
        public float nearest_cid_dist { get; set; }
        public string profile { get; set; }
        public string prfthk { get; set; }
        public string tooldir { get; set; }
        public string toolside { get; set; }
        public string tool { get; set; }
        /// <summary>
        /// z0 to z4, feedrate1 to feedrate4 and speed1 to speed4 are separate numbered floats
        /// rather than arrays, so code that walks them must name each one.
        /// </summary>
        public float z0 { get; set; }
        public float z1 { get; set; }
        public float z2 { get; set; }
        public float z3 { get; set; }
        public float z4 { get; set; }
        public float feedrate1 { get; set; }
        public float feedrate2 { get; set; }
        public float feedrate3 { get; set; }
        public float feedrate4 { get; set; }
        public float speed1 { get; set; }
        public float speed2 { get; set; }
        public float speed3 { get; set; }
        public float speed4 { get; set; }
        public string machineclass { get; set; }
        public string wgtype { get; set; }
        public string info1 { get; set; }
        public string info2 { get; set; }
        public string comment { get; set; }
        public string wgname { get; set; }
        public string wgid { get; set; }
        /// <summary>
        /// through is a string, not a bool, so any test on it compares text.
        /// </summary>
        public string through { get; set; }
        public float ColDepth { get; set; }
        public float XSpacing { get; set; }
        public float YSpacing { get; set; }
        public float ZSpacing { get; set; }
        public string definition { get; set; }
        /// <summary>
        /// Protrusion and the reveal values below are plain floats; the notes give 0, 1 and -1 as
        /// meaningful values, yet any number is accepted.
        /// </summary>
        public float Protrusion { get; set; }
        /// <summary>
        /// 槽距离
        /// </summary>
        public float GrooveDistance { get; set; }
        /// <summary>
        /// 水平方向有突起的X轴 0 不突起 1 大于0突出正方向
        /// </summary>
        public float XReveal { get; set; }
        /// <summary>
        /// 水平方向有突起的Y轴 0 不突起 1 大于0突出正方向 -1 小于0突出反方向
        /// </summary>
        public float YReveal { get; set; }
        /// <summary>
        /// 打孔/开槽方向有突起的z轴 0 不突起 1 大于0突出正方向 -1 小于0突出反方向 (打孔方向有突起的数量大于1 可能是水平开槽)
        /// </summary>
        public float ZReveal { get; set; }
    }
}
