using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.ProductionScheduling.PartOptParams
{
    /// <summary>
    /// 优化参数的信息 - OPTIMIZE PARAMETER
    /// </summary>
    public class PartOptParamUpdateDto
    {
        /// <summary>
        /// 优化方案的代码
        /// </summary>
        [Required]
        [StringLength(30)]
        public string PartOptParamCode { get; set; }

        /// <summary>
        /// 优化方案的名称
        /// </summary>
        [StringLength(150)]
        public string PartOptParamName { get; set; }

        /// <summary>
        /// 是否默认的优化参数
        /// </summary>
        public bool IsDefault { get; set; }

        /// <summary>
        /// 是否默认的优化方案
        /// </summary>
        public virtual bool IsDefaultOptimize { get; set; }

        /// <summary>
        /// 【OPTYPE】优化类型
        /// </summary>
        public int OPTYPEName { get; set; }

        /// <summary>
        /// 【OPLNMODE】纵向计算模式
        /// </summary>
        [StringLength(50)]
        public string OPLNMODE { get; set; }

        /// <summary>
        /// 【OPKERF1】锯路宽度:纵锯
        /// </summary>
        [Description("锯路宽度纵锯")]
        public float OPKERF1 { get; set; }

        /// <summary>
        /// 【OPKERF2】锯路宽度:横锯
        /// </summary>
        [Description("锯路宽度横向锯切")]
        public float OPKERF2 { get; set; }

        /// <summary>
        /// 【OPRIPTRIM1】纵锯齐边量-纵锯前部
        /// </summary>
        [Description("最小的长向齐边量，包括锯路前面")]
        public float OPRIPTRIM1 { get; set; }

        /// <summary>
        /// 【OPRIPTRIM2】纵锯齐边量-纵锯后部
        /// </summary>
        [Description("最小的长向齐边量，包括锯路后部")]
        public float OPRIPTRIM2 { get; set; }

        /// <summary>
        ///【OPCROSSTRIM1】 横锯齐边量-横锯前部
        /// </summary>
        [Description("最小的横向齐边量，包括锯路前面")]
        public float OPCROSSTRIM1 { get; set; }

        /// <summary>
        /// 【OPCROSSTRIM2】横锯齐边量-横锯后部
        /// </summary>
        [Description("最小的横向齐边量，包括锯路后部")]
        public float OPCROSSTRIM2 { get; set; }

        /// <summary>
        /// 【OPRETRIM】横向截头锯切后齐边量
        /// </summary>
        [Description("截头锯切之后的还要齐边的量，包括锯路")]
        public float OPRETRIM { get; set; }

        /// <summary>
        /// 【OPPTNTYPES1】再分锯切主体
        /// </summary>
        [Description("再分锯切 主体")]
        public int OPPTNTYPES1 { get; set; }

        /// <summary>
        /// 【OPPTNTYPES2】再分锯切截头锯切数量
        /// </summary>
        [Description("再分锯切 截头锯切数量")]
        public int OPPTNTYPES2 { get; set; }

        /// <summary>
        /// 【OPPTNTYPES3】再分锯切截头
        /// </summary>
        [Description("再分锯切 截头")]
        public int OPPTNTYPES3 { get; set; }

        /// <summary>
        /// 【OPEXTENDTIME1】增加的选项-延长计算时间
        /// </summary>
        [Description("优化类型")]
        public int OPEXTENDTIME1 { get; set; }

        /// <summary>
        /// 【OPEXTENDTIME2】增加的选项【1234】-延长计算时间
        /// </summary>
        [StringLength(50)]
        [Description("增加的选项【1234】延长计算时间")]
        public string OPEXTENDTIME2 { get; set; }

        /// <summary>
        /// 【OPDUPES】相同工件 集合在单个锯切图中显示
        /// </summary>
        [Description("相同工件 集合在单个锯切图中显示")]
        public bool OPDUPES { get; set; }

        /// <summary>
        /// 【OPMAXSTACKS1】最多的堆垛数量
        /// </summary>
        [Description("最多的堆垛数量")]
        public int OPMAXSTACKS1 { get; set; }

        /// <summary>
        /// 【OPMAXSTACKS2】最多采用几种不同的板材
        /// </summary>
        [Description("最多采用几种不同的板材")]
        public int OPMAXSTACKS2 { get; set; }

        /// <summary>
        /// 【OPMAXSTACKS3】只有一个锯切周期的图案额外的堆垛数量
        /// </summary>
        [Description("只有一个锯切周期的图案额外的堆垛数量")]
        public int OPMAXSTACKS3 { get; set; }

        /// <summary>
        /// 【OPMAXINSTRIP1】一块长条材料最多可分成几种不同的工件:最小值
        /// </summary>
        [Description("一块长条材料最多可分成几种不同的工件")]
        public int OPMAXINSTRIP1 { get; set; }

        /// <summary>
        /// 【OPMAXINSTRIP2】一块长条材料最多可分成几种不同的工件:最大值
        /// </summary>
        [Description("一块长条材料最多可分成几种不同的工件")]
        public int OPMAXINSTRIP2 { get; set; }

        /// <summary>
        /// 【OPMAXSTRIPS1】锯切图案最多分成多少个不同宽度的长条板:最小值
        /// </summary>
        [Description("锯切图案最多分成多少个不同宽度的长条板")]
        public int OPMAXSTRIPS1 { get; set; }

        /// <summary>
        /// 【OPMAXSTRIPS2】锯切图案最多分成多少个不同宽度的长条板:最大值
        /// </summary>
        [Description("锯切图案最多分成多少个不同宽度的长条板")]
        public int OPMAXSTRIPS2 { get; set; }

        /// <summary>
        /// 【OPMAXPNPERPT1】锯切图案最多分成多少个不同的工件
        /// </summary>
        [Description("锯切图案最多分成多少个不同的工件")]
        public int OPMAXPNPERPT1 { get; set; }

        /// <summary>
        /// 【OPMAXPNPERPT2】截头锯切 - 允许在旋转的图案中锯切
        /// </summary>
        [Description("截头锯切 允许在旋转的图案中锯切")]
        public bool OPMAXPNPERPT2 { get; set; }

        /// <summary>
        /// 【OPOFFDIMS1】最小的余料尺寸和面积:最小长度
        /// </summary>
        [Description("最小的余料尺寸和面积 长度")]
        public int OPOFFDIMS1 { get; set; }

        /// <summary>
        /// 【OPOFFDIMS2】最小的余料尺寸和面积:最小宽度
        /// </summary>
        [Description("最小的余料尺寸和面积 宽度")]
        public int OPOFFDIMS2 { get; set; }

        /// <summary>
        /// 【OPOFFDIMS3】最小的余料尺寸和面积:最小面积
        /// </summary>
        [Description("最小的余料尺寸和面积 面积")]
        public float OPOFFDIMS3 { get; set; }

        /// <summary>
        /// 【OPROTATE】板材方向
        /// </summary>
        [Description("板材方向")]
        public int OPROTATE { get; set; }

        /// <summary>
        /// 【OPPLUSVALUE1】多加工工件的价值
        /// </summary>
        [Description("多加工工件的价值")]
        public int OPPLUSVALUE1 { get; set; }

        /// <summary>
        /// 【OPPLUSVALUE2】1允许余料
        /// </summary>
        [Description("允许余料 对于最小的余料")]
        public int OPPLUSVALUE2 { get; set; }

        /// <summary>
        /// 【OPPLUSVALUE3】1允许余料
        /// </summary>
        [Description("允许余料 对于最大的余料")]
        public int OPPLUSVALUE3 { get; set; }

        /// <summary>
        /// 【OPINCTIME1】是否考虑锯切时间
        /// </summary>
        [Description("考虑锯切时间")]
        public bool OPINCTIME1 { get; set; }

        /// <summary>
        /// 【OPINCTIME2】是否考虑锯切时间:小时成本
        /// </summary>
        [Description("小时成本")]
        public float OPINCTIME2 { get; set; }

        /// <summary>
        /// 【OPPRIORITY1】优先项:优先项目的信息栏
        /// </summary>
        [Description("优先项 优先项目的信息栏")]
        public int? OPPRIORITY1 { get; set; }

        /// <summary>
        /// 【OPPRIORITY2】优先项:托盘组的信息栏
        /// </summary>
        [StringLength(50)]
        [Description("优先项 托盘组的信息栏")]
        public string OPPRIORITY2 { get; set; }

        /// <summary>
        /// 【OPPRIORITY3】优先项:严格的优先级
        /// </summary>
        [Description("优先项 Strict priority")]
        public bool OPPRIORITY3 { get; set; }

        /// <summary>
        /// 【OPSPARE】空留
        /// </summary>
        [StringLength(50)]
        [Description("空留")]
        public string OPSPARE { get; set; }

        /// <summary>
        /// 【OPPNMATCHBOX】客外的信息栏目-工件在长条板中套色
        /// </summary>
        [StringLength(50)]
        [Description("客外的信息栏目-工件在长条板中套色")]
        public string OPPNMATCHBOX { get; set; }

        /// <summary>
        /// 【OPROTPNINHEAD】截头锯切-允许旋转的工件
        /// </summary>
        [Description("截头锯切 允许旋转的工件")]
        public bool OPROTPNINHEAD { get; set; }

        /// <summary>
        /// 【OPVRIPTRIM1】覆盖长向齐边量-是否启用
        /// </summary>
        [Description("覆盖长向齐边量")]
        public bool OPVRIPTRIM1 { get; set; }

        /// <summary>
        /// 【OPVRIPTRIM2】覆盖长向齐边量
        /// </summary>
        [Description("覆盖长向齐边量")]
        public float OPVRIPTRIM2 { get; set; }

        /// <summary>
        /// 【OPVRIPTRIM3】覆盖长向齐边量-覆盖的位置
        /// </summary>
        [Description("覆盖长向齐边量")]
        public int OPVRIPTRIM3 { get; set; }

        /// <summary>
        /// 【OPVCROSSTRIM1】覆盖横向齐边量-是否启用
        /// </summary>
        [Description("覆盖横向齐边量")]
        public bool OPVCROSSTRIM1 { get; set; }

        /// <summary>
        /// 【OPVCROSSTRIM2】覆盖横向齐边量
        /// </summary>
        [Description("覆盖横向齐边量")]
        public float OPVCROSSTRIM2 { get; set; }

        /// <summary>
        /// 【OPVCROSSTRIM3】覆盖横向齐边量-覆盖的位置
        /// </summary>
        [Description("覆盖横向齐边量")]
        public int OPVCROSSTRIM3 { get; set; }

        /// <summary>
        /// 【OPOVRBDLOADING】允许打乱上料板材大小的顺序
        /// </summary>
        [Description("允许打乱上料板材大小的顺序")]
        public bool OPOVRBDLOADING { get; set; }

        /// <summary>
        /// 【OPREUSABLEWASTE】重新使用废料
        /// </summary>
        [StringLength(50)]
        public string OPREUSABLEWASTE { get; set; }

        /// <summary>
        /// 【OPDUPFIELDS】相同工件的基本标准:定义相同工件的属性栏目
        /// </summary>
        [StringLength(50)]
        [Description("相同工件 定义相同工件的属性栏目")]
        public string OPDUPFIELDS { get; set; }

        /// <summary>
        /// 【OPOFFMAXDIMS1】最大余料尺寸:截头锯切
        /// </summary>
        [Description("最大余料尺寸 截头锯切")]
        public int OPOFFMAXDIMS1 { get; set; }

        /// <summary>
        /// 【OPOFFMAXDIMS2】最大余料尺寸:纵锯
        /// </summary>
        [Description("最大余料尺寸 纵锯")]
        public int OPOFFMAXDIMS2 { get; set; }

        /// <summary>
        /// 【OPOFFMAXDIMS3】最大余料尺寸:横向锯切
        /// </summary>
        [Description("最大余料尺寸 横向锯切")]
        public int OPOFFMAXDIMS3 { get; set; }

        /// <summary>
        /// 【OPCONSIDEROFFCUTS】考虑余料
        /// </summary>
        [Description("考虑余料")]
        public bool OPCONSIDEROFFCUTS { get; set; }

        /// <summary>
        /// 【OPOFFUSEFIRST】首先使用余料
        /// </summary>
        [Description("首先使用余料")]
        public bool OPOFFUSEFIRST { get; set; }

        /// <summary>
        /// 【OPOPT1D1】横截图案-仅生成横截图案
        /// </summary>
        [Description("横截图案 仅生成横截图案")]
        public bool OPOPT1D1 { get; set; }

        /// <summary>
        /// 【OPOPT1D2】横截图案-允许从多条长条板锯切出工件
        /// </summary>
        [Description("横截图案 允许从多条长条板锯切出工件")]
        public bool OPOPT1D2 { get; set; }

        /// <summary>
        /// 【OPRCTMETHOD】再分锯切加工
        /// </summary>
        [Description("再分锯切加工")]
        public int OPRCTMETHOD { get; set; }

        /// <summary>
        /// 【OPRCTROUTER1】再分锯切加工-再分馁切的楼铣宽度
        /// </summary>
        [Description("再分锯切加工 再分馁切的楼铣宽度")]
        public float OPRCTROUTER1 { get; set; }

        /// <summary>
        /// 【OPRCTROUTER2】再分锯切加工-再分锯切工件之间额外的公差
        /// </summary>
        [Description("再分锯切加工 再分锯切工件之间额外的公差")]
        public float OPRCTROUTER2 { get; set; }

        /// <summary>
        /// 【OPRCTROUTER3】再分锯切加工-相邻的再分锯切工件在宽度上的最小差距
        /// </summary>
        [Description("再分锯切加工 相邻的再分锯切工件在宽度上的最小差距")]
        public float OPRCTROUTER3 { get; set; }

        /// <summary>
        /// 【OPRCTROUTER4】再分锯切加工-因不同再分锯切之间有距离而计算板摞高度的程序
        /// </summary>
        [Description("再分锯切加工 因不同再分锯切之间有距离而计算板摞高度的程序")]
        public float OPRCTROUTER4 { get; set; }

        /// <summary>
        /// 【OPRCTROUTER5】再分锯切加工-不同宽度的再分锯切工件的最小间距
        /// </summary>
        [Description("再分锯切加工 不同宽度的再分锯切工件的最小间距")]
        public float OPRCTROUTER5 { get; set; }

        /// <summary>
        /// 【OPRCTROUTER6】再分锯切加工-输出
        /// </summary>
        [Description("再分锯切加工 输出")]
        public int OPRCTROUTER6 { get; set; }

        /// <summary>
        /// 【OPRCTDEVICE1】再分锯切装置-应用:最小的工件长度
        /// </summary>
        [Description("再分锯切加工 最小的工件长度")]
        public float OPRCTDEVICE1 { get; set; }

        /// <summary>
        /// 【OPRCTDEVICE2】再分锯切装置-应用:最小的工件宽度
        /// </summary>
        [Description("再分锯切加工 最小的工件宽度")]
        public float OPRCTDEVICE2 { get; set; }

        /// <summary>
        /// 【OPRCTDEVICE3】再分锯切装置-应用:最大的工件长度
        /// </summary>
        [Description("再分锯切加工 最大的工件长度")]
        public float OPRCTDEVICE3 { get; set; }

        /// <summary>
        /// 【OPRCTDEVICE4】再分锯切装置-应用:最大的长条板的宽度/再分锯切
        /// </summary>
        [Description("再分锯切加工 最大的长条板的宽度/再分锯切的长度部分")]
        public float OPRCTDEVICE4 { get; set; }

        /// <summary>
        /// 【OPRCTDEVICE5】再分锯切装置-纵向封边机的加工信息
        /// </summary>
        [Description("再分锯切加工 纵向封边机的加工信息")]
        public int? OPRCTDEVICE5 { get; set; }

        /// <summary>
        /// 【OPRCTOFFCUTS】再分锯切性能 - 再分锯切的余料:余料修边
        /// </summary>
        [Description("再分锯切的余料")]
        public bool OPRCTOFFCUTS { get; set; }

        /// <summary>
        /// 【OPOFFPTNSORT】余料图案运行中的位置
        /// </summary>
        [Description("余料图案运行中的位置")]
        public int OPOFFPTNSORT { get; set; }

        /// <summary>
        /// 【OPFULLSHEETOPT】允许多做整张板的工件
        /// </summary>
        [Description("允许多做整张板的工件")]
        public bool OPFULLSHEETOPT { get; set; }

        /// <summary>
        /// 【OPDESTACKOPT】堆垛，含有堆垛站的尺寸
        /// </summary>
        [Description("堆垛，含有堆垛站的尺寸")]
        public bool OPDESTACKOPT { get; set; }

        /// <summary>
        /// 【OPOFFDIMSWAP】永远保留余料的方向
        /// </summary>
        [Description("永远保留余料的方向")]
        public bool OPOFFDIMSWAP { get; set; }

        /// <summary>
        /// 【OPOFFCUTSATREAR】余料放在锯切的后面
        /// </summary>
        [Description("余料放在锯切的后面")]
        public bool OPOFFCUTSATREAR { get; set; }

        /// <summary>
        /// 【OP1STRIPXFIRST1】锯切订单-单个长条板图案-最小值
        /// </summary>
        [Description("锯切订单 单个长条板图案")]
        public bool OP1STRIPXFIRST1 { get; set; }

        /// <summary>
        /// 【OP1STRIPXFIRST2】锯切订单-单个长条板图案-最大值
        /// </summary>
        [Description("锯切订单 单个长条板图案")]
        public bool OP1STRIPXFIRST2 { get; set; }

        /// <summary>
        /// 【OPVERTHEADSTRIP】截头锯切-只有垂直的长条板
        /// </summary>
        [Description("截头锯切 只有垂直的长条板")]
        public bool OPVERTHEADSTRIP { get; set; }

        /// <summary>
        /// 【OPMIXEDMATSTACKS】允许混合的板垛
        /// </summary>
        [Description("允许混合的板垛")]
        public bool OPMIXEDMATSTACKS { get; set; }
    }
}
