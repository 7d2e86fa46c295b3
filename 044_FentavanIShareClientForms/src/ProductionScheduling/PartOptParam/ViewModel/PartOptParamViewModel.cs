using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;
using Volo.Abp.AutoMapper;
using Volo.Abp.ObjectMapping;
using System.ComponentModel;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.PartOptParam.ViewModel
{
    /// <summary>
    /// TrimView层【访问模型】
    /// </summary>
    public class PartOptParamViewModel
    {
        #region 基本属性

        /// <summary>
        /// Properties with a Display attribute are grouped by its GroupName path, e.g.
        /// "{Tabs}/TRIM/OPKERF" sits under TRIM and then OPKERF, and the Description text is the
        /// caption shown for the field. Properties with neither attribute have no tab and no
        /// caption, so a grid that reads these attributes shows them ungrouped or under their bare
        /// property name. Id and the four basic properties above the TRIM region carry neither
        /// attribute. Unset numeric and bool fields stay at 0 or false until assigned, and unset
        /// strings stay null.
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 参数名称编码
        /// </summary>
        public string PartOptParamCode { get; set; }

        /// <summary>
        /// 工件名称
        /// </summary>
        public string PartOptParamName { get; set; }

        /// <summary>
        /// 是否默认的
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// 获取或设置是否默认优化参数
        /// </summary>
        public virtual bool IsDefaultOptimize { get; set; }

        #endregion 基本属性

        #region 优化TRIM参数

        /// <summary>
        /// 优化类型   Guillotine、no rip、rip and cross、rip、cross
        /// </summary>
        public int OPTYPEName { get; set; }
        /// <summary>
        /// OPLNMODE has no summary, Display or Description, so it gets no caption or tab, unlike
        /// its neighbours. OPTYPEName is an int, while the optimisation types are listed by name in
        /// its summary. That makes the stored value a number, not one of those names. OPEXTENDTIME1
        /// is a string although its summary lists only numbers (10, 30, 60, 120, 240). Its value is
        /// therefore text, and any code that needs the number has to parse it.
        /// </summary>
        public string OPLNMODE { get; set; }

        /// <summary>
        /// 如果您允许计算更长的时间，计算出的锯切顺序会更好
        /// 10,30,60,120,240
        /// </summary>
        [Display(GroupName = "{Tabs}/TRIM")]
        [Description("优化类型")]
        public string OPEXTENDTIME1 { get; set; }

        /// <summary>
        /// 锯路宽度纵锯
        /// </summary>
        [Display(GroupName = "{Tabs}/TRIM/OPKERF")]
        [Description("锯路宽度纵锯")]
        public float OPKERF1 { get; set; }

        /// <summary>
        /// 锯路宽度横向锯切
        /// </summary>
        [Display(GroupName = "{Tabs}/TRIM/OPKERF")]
        [Description("锯路宽度横向锯切")]
        public float OPKERF2 { get; set; }

        /// <summary>
        /// 最小的长向齐边量，包括锯路 前面
        /// </summary>
        [Display(GroupName = "{Tabs}/TRIM/OPRIPTRIM")]
        [Description("最小的长向齐边量，包括锯路前面")]
        public float OPRIPTRIM1 { get; set; }

        /// <summary>
        /// 最小的长向齐边量，包括锯路 后部
        /// </summary>
        [Display(GroupName = "{Tabs}/TRIM/OPRIPTRIM")]
        [Description("最小的长向齐边量，包括锯路后部")]
        public float OPRIPTRIM2 { get; set; }

        /// <summary>
        /// 最小的横向齐边量，包括锯路 前面
        /// </summary>
        [Display(GroupName = "{Tabs}/TRIM/OPCROSSTRIM")]
        [Description("最小的横向齐边量，包括锯路前面")]
        public float OPCROSSTRIM1 { get; set; }

        /// <summary>
        /// 最小的横向齐边量，包括锯路 后部
        /// </summary>
        [Display(GroupName = "{Tabs}/TRIM/OPCROSSTRIM")]
        [Description("最小的横向齐边量，包括锯路后部")]
        public float OPCROSSTRIM2 { get; set; }

        /// <summary>
        /// 截头锯切之后的还要齐边的量，包括锯路
        /// </summary>
        [Display(GroupName = "{Tabs}/TRIM/OPRETRIM")]
        [Description("截头锯切之后的还要齐边的量，包括锯路")]
        public float OPRETRIM { get; set; }

        /// <summary>
        ///   再分锯切 主体
        /// </summary>
        [Display(GroupName = "{Tabs}/TRIM/OPRETRIM")]
        [Description("再分锯切 主体")]
        public string OPPTNTYPES1 { get; set; }

        /// <summary>
        /// 再分锯切 截头锯切数量
        /// </summary>
        [Display(GroupName = "{Tabs}/TRIM/OPRETRIM")]
        [Description("再分锯切 截头锯切数量")]
        public int OPPTNTYPES2 { get; set; }

        /// <summary>
        /// 再分锯切 截头
        /// </summary>
        [Display(GroupName = "{Tabs}/TRIM/OPRETRIM")]
        [Description("再分锯切 截头")]
        public string OPPTNTYPES3 { get; set; }

        /// <summary>
        /// 增加的选项【1234】延长计算时间
        /// </summary>
        [StringLength(50)]
        [Description("增加的选项【1234】延长计算时间")]
        public string OPEXTENDTIME2 { get; set; }

        /// <summary>
        /// 相同工件 集合在单个锯切图中显示
        /// </summary>
        [Description("相同工件 集合在单个锯切图中显示")]
        public bool OPDUPES { get; set; }

        /// <summary>
        /// 最多的堆垛数量
        /// </summary>
        [Description("最多的堆垛数量")]
        public int OPMAXSTACKS1 { get; set; }

        /// <summary>
        /// 最多采用几种不同的板材
        /// </summary>
        [Description("最多采用几种不同的板材")]
        public int OPMAXSTACKS2 { get; set; }

        /// <summary>
        /// 只有一个锯切周期的图案额外的堆垛数量
        /// </summary>
        [Description("只有一个锯切周期的图案额外的堆垛数量")]
        public int OPMAXSTACKS3 { get; set; }

        /// <summary>
        /// 一块长条材料最多可分成几种不同的工件
        /// </summary>
        [Description("一块长条材料最多可分成几种不同的工件")]
        public int OPMAXINSTRIP1 { get; set; }

        /// <summary>
        /// 一块长条材料最多可分成几种不同的工件
        /// </summary>
        [Description("一块长条材料最多可分成几种不同的工件")]
        public int OPMAXINSTRIP2 { get; set; }

        /// <summary>
        /// 锯切图案最多分成多少个不同宽度的长条板
        /// </summary>
        [Description("锯切图案最多分成多少个不同宽度的长条板")]
        public int OPMAXSTRIPS1 { get; set; }

        /// <summary>
        /// 锯切图案最多分成多少个不同宽度的长条板
        /// </summary>
        [Description("锯切图案最多分成多少个不同宽度的长条板")]
        public int OPMAXSTRIPS2 { get; set; }

        /// <summary>
        /// 锯切图案最多分成多少个不同的工件
        /// </summary>
        [Description("锯切图案最多分成多少个不同的工件")]
        public int OPMAXPNPERPT1 { get; set; }

        /// <summary>
        /// 截头锯切 允许在旋转的图案中锯切
        /// </summary>
        [Description("截头锯切 允许在旋转的图案中锯切")]
        public bool OPMAXPNPERPT2 { get; set; }

        /// <summary>
        /// 最小的余料尺寸和面积 长度
        /// </summary>
        [Description("最小的余料尺寸和面积 长度")]
        public int OPOFFDIMS1 { get; set; }

        /// <summary>
        /// 最小的余料尺寸和面积 宽度
        /// </summary>
        [Description("最小的余料尺寸和面积 宽度")]
        public int OPOFFDIMS2 { get; set; }

        /// <summary>
        /// 最小的余料尺寸和面积 面积
        /// </summary>
        [Description("最小的余料尺寸和面积 面积")]
        public float OPOFFDIMS3 { get; set; }

        /// <summary>
        /// 板材方向
        /// </summary>
        [Description("板材方向")]
        public string OPROTATE { get; set; }

        /// <summary>
        /// 多加工工件的价值
        /// </summary>
        [Description("多加工工件的价值")]
        public int OPPLUSVALUE1 { get; set; }

        /// <summary>
        /// 允许余料 对于最小的余料
        /// </summary>
        [Description("允许余料 对于最小的余料")]
        public int OPPLUSVALUE2 { get; set; }

        /// <summary>
        /// 允许余料 对于最大的余料
        /// </summary>
        [Description("允许余料 对于最大的余料")]
        public int OPPLUSVALUE3 { get; set; }

        /// <summary>
        /// 考虑锯切时间
        /// </summary>
        [Description("考虑锯切时间")]
        public bool OPINCTIME1 { get; set; }

        /// <summary>
        /// 小时成本
        /// </summary>
        [Description("小时成本")]
        public float OPINCTIME2 { get; set; }

        /// <summary>
        /// 优先项 优先项目的信息栏
        /// </summary>
        [Description("优先项 优先项目的信息栏")]
        public string OPPRIORITY1 { get; set; }

        /// <summary>
        /// 优先项 托盘组的信息栏
        /// </summary>
        [StringLength(50)]
        [Description("优先项 托盘组的信息栏")]
        public string OPPRIORITY2 { get; set; }

        /// <summary>
        /// 优先项 Strict priority
        /// </summary>
        [Description("优先项 Strict priority")]
        public bool OPPRIORITY3 { get; set; }

        /// <summary>
        ///  客外的信息栏目-工件在长条板中套色
        /// </summary>
        [StringLength(50)]
        [Description("客外的信息栏目-工件在长条板中套色")]
        public string OPPNMATCHBOX { get; set; }

        /// <summary>
        /// 截头锯切 允许旋转的工件
        /// </summary>
        [Description("截头锯切 允许旋转的工件")]
        public bool OPROTPNINHEAD { get; set; }

        /// <summary>
        /// 覆盖长向齐边量
        /// </summary>
        [Description("覆盖长向齐边量")]
        public bool OPVRIPTRIM1 { get; set; }

        /// <summary>
        /// 覆盖长向齐边量
        /// </summary>
        [Description("覆盖长向齐边量")]
        public float OPVRIPTRIM2 { get; set; }

        /// <summary>
        /// 覆盖长向齐边量
        /// </summary>
        [Description("覆盖长向齐边量")]
        public int OPVRIPTRIM3 { get; set; }

        /// <summary>
        /// 覆盖横向齐边量
        /// </summary>
        [Description("覆盖横向齐边量")]
        public bool OPVCROSSTRIM1 { get; set; }

        /// <summary>
        /// 覆盖横向齐边量
        /// </summary>
        [Description("覆盖横向齐边量")]
        public float OPVCROSSTRIM2 { get; set; }

        /// <summary>
        /// 覆盖横向齐边量
        /// </summary>
        [Description("覆盖横向齐边量")]
        public int OPVCROSSTRIM3 { get; set; }

        /// <summary>
        /// 允许打乱上料板材大小的顺序
        /// </summary>
        [Description("允许打乱上料板材大小的顺序")]
        public bool OPOVRBDLOADING { get; set; }

        /// <summary>
        /// The StringLength(50) limit is checked only when the object goes through DataAnnotations
        /// validation. A null value passes that check, and assigning a longer string directly is
        /// never blocked. OPREUSABLEWASTE, like OPLNMODE, has no Description, so it shows no
        /// caption. Only the TRIM fields above (OPEXTENDTIME1 through OPPTNTYPES3) carry Display
        /// groups; from OPEXTENDTIME2 on, fields have captions but no tab path. Several captions
        /// repeat: OPMAXINSTRIP1/2, OPMAXSTRIPS1/2, OPVRIPTRIM1-3, OPVCROSSTRIM1-3 and
        /// OP1STRIPXFIRST1/2 each share one text, so only the numeric suffix tells them apart on
        /// screen. OPRCTDEVICE5 is the only nullable value in this class. It can hold "no value",
        /// which an int field cannot, so code reading it must handle null.
        /// </summary>
        [StringLength(50)]
        public string OPREUSABLEWASTE { get; set; }

        /// <summary>
        /// 相同工件 定义相同工件的属性栏目
        /// </summary>
        [StringLength(50)]
        [Description("相同工件 定义相同工件的属性栏目")]
        public string OPDUPFIELDS { get; set; }

        /// <summary>
        /// 最大余料尺寸 截头锯切
        /// </summary>
        [Description("最大余料尺寸 截头锯切")]
        public int OPOFFMAXDIMS1 { get; set; }

        /// <summary>
        /// 最大余料尺寸 纵锯
        /// </summary>
        [Description("最大余料尺寸 纵锯")]
        public int OPOFFMAXDIMS2 { get; set; }

        /// <summary>
        /// 最大余料尺寸 横向锯切
        /// </summary>
        [Description("最大余料尺寸 横向锯切")]
        public int OPOFFMAXDIMS3 { get; set; }

        /// <summary>
        /// 考虑余料
        /// </summary>
        [Description("考虑余料")]
        public bool OPCONSIDEROFFCUTS { get; set; }

        /// <summary>
        /// 首先使用余料
        /// </summary>
        [Description("首先使用余料")]
        public bool OPOFFUSEFIRST { get; set; }

        /// <summary>
        /// 横截图案 仅生成横截图案
        /// </summary>
        [Description("横截图案 仅生成横截图案")]
        public bool OPOPT1D1 { get; set; }

        /// <summary>
        /// 横截图案 允许从多条长条板锯切出工件
        /// </summary>
        [Description("横截图案 允许从多条长条板锯切出工件")]
        public bool OPOPT1D2 { get; set; }

        /// <summary>
        /// 再分锯切加工
        /// </summary>
        [Description("再分锯切加工")]
        public string OPRCTMETHOD { get; set; }

        /// <summary>
        /// 再分锯切加工 再分馁切的楼铣宽度
        /// </summary>
        [Description("再分锯切加工 再分馁切的楼铣宽度")]
        public float OPRCTROUTER1 { get; set; }

        /// <summary>
        /// 再分锯切加工 再分锯切工件之间额外的公差
        /// </summary>
        [Description("再分锯切加工 再分锯切工件之间额外的公差")]
        public float OPRCTROUTER2 { get; set; }

        /// <summary>
        /// 再分锯切加工 相邻的再分锯切工件在宽度上的最小差距
        /// </summary>
        [Description("再分锯切加工 相邻的再分锯切工件在宽度上的最小差距")]
        public float OPRCTROUTER3 { get; set; }

        /// <summary>
        /// 再分锯切加工 因不同再分锯切之间有距离而计算板摞高度的程序
        /// </summary>
        [Description("再分锯切加工 因不同再分锯切之间有距离而计算板摞高度的程序")]
        public float OPRCTROUTER4 { get; set; }

        /// <summary>
        /// 再分锯切加工 不同宽度的再分锯切工件的最小间距
        /// </summary>
        [Description("再分锯切加工 不同宽度的再分锯切工件的最小间距")]
        public float OPRCTROUTER5 { get; set; }

        /// <summary>
        /// 再分锯切加工 输出
        /// </summary>
        [Description("再分锯切加工 输出")]
        public int OPRCTROUTER6 { get; set; }

        /// <summary>
        /// 再分锯切加工 最小的工件长度
        /// </summary>
        [Description("再分锯切加工 最小的工件长度")]
        public float OPRCTDEVICE1 { get; set; }

        /// <summary>
        /// 再分锯切加工 最小的工件宽度
        /// </summary>
        [Description("再分锯切加工 最小的工件宽度")]
        public float OPRCTDEVICE2 { get; set; }

        /// <summary>
        /// 再分锯切加工 最大的工件长度
        /// </summary>
        [Description("再分锯切加工 最大的工件长度")]
        public float OPRCTDEVICE3 { get; set; }

        /// <summary>
        /// 再分锯切加工 最大的长条板的宽度/再分锯切的长度部分
        /// </summary>
        [Description("再分锯切加工 最大的长条板的宽度/再分锯切的长度部分")]
        public float OPRCTDEVICE4 { get; set; }

        /// <summary>
        /// 再分锯切加工 纵向封边机的加工信息
        /// </summary>
        [Description("再分锯切加工 纵向封边机的加工信息")]
        public int? OPRCTDEVICE5 { get; set; }

        /// <summary>
        /// 再分锯切的余料
        /// </summary>
        [Description("再分锯切的余料")]
        public bool OPRCTOFFCUTS { get; set; }

        /// <summary>
        /// 余料图案运行中的位置
        /// </summary>
        [Description("余料图案运行中的位置")]
        public string OPOFFPTNSORT { get; set; }

        /// <summary>
        /// 允许多做整张板的工件
        /// </summary>
        [Description("允许多做整张板的工件")]
        public bool OPFULLSHEETOPT { get; set; }

        /// <summary>
        /// 堆垛，含有堆垛站的尺寸
        /// </summary>
        [Description("堆垛，含有堆垛站的尺寸")]
        public bool OPDESTACKOPT { get; set; }

        /// <summary>
        /// 永远保留余料的方向
        /// </summary>
        [Description("永远保留余料的方向")]
        public bool OPOFFDIMSWAP { get; set; }

        /// <summary>
        /// 余料放在锯切的后面
        /// </summary>
        [Description("余料放在锯切的后面")]
        public bool OPOFFCUTSATREAR { get; set; }

        /// <summary>
        /// 锯切订单 单个长条板图案
        /// </summary>
        [Description("锯切订单 单个长条板图案")]
        public bool OP1STRIPXFIRST1 { get; set; }

        /// <summary>
        /// 锯切订单 单个长条板图案
        /// </summary>
        [Description("锯切订单 单个长条板图案")]
        public bool OP1STRIPXFIRST2 { get; set; }

        /// <summary>
        /// 截头锯切 只有垂直的长条板
        /// </summary>
        [Description("截头锯切 只有垂直的长条板")]
        public bool OPVERTHEADSTRIP { get; set; }

        /// <summary>
        /// 允许混合的板垛
        /// </summary>
        [Description("允许混合的板垛")]
        public bool OPMIXEDMATSTACKS { get; set; }

        /// <summary>
        /// 空留
        /// </summary>
        [Description("空留")]
        public string OPSPARE { get; set; }

        #endregion 优化TRIM参数
    }
}
