using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.ProductionScheduling.PartOptParams
{
    /// <summary>
    /// Input for creating a cutting-optimisation parameter set. The OP-prefixed members are the
    /// optimiser's settings, and string lengths are checked by data annotations.
    /// </summary>
    public class PartOptParamCreateDto
    {
		/// <summary>
		/// The code is required and limited to 30 characters.
		/// </summary>
		[Required]
		[StringLength(30)]
		public string PartOptParamCode { get; set; }

		/// <summary>
		/// The name is optional and limited to 150 characters.
		/// </summary>
		[StringLength(150)]
		public string PartOptParamName { get; set; }

        /// <summary>
        /// A bool, so it defaults to false when not supplied.
        /// </summary>
        public bool IsDefault { get; set; }

		public virtual bool IsDefaultOptimize { get; set; }

		/// <summary>
		/// 优化的类型：1仅仅横截图案、2仅仅纵剖图案、3纵截和横截都有、4工件信息只有一张纵剖图案。
		/// </summary>
		public int OPTYPEName { get; set; }

		/// <summary>
		/// 优化产生的图案;S5横向锯切;O纵向锯切; O5横向锯切和纵向锯切都可以;C10只有一个横向锯切，再分工件按照RCTLEN, RCTMAX, RPTSUPPDIST and the RCTOFFCUTSTEP definitions.按照权限
		/// </summary>
		[StringLength(50)]
		public string OPLNMODE { get; set; }

		/// <summary>
		/// 锯路的宽度 纵向锯切
		/// </summary>
		[Description("锯路宽度纵锯")]
		public float OPKERF1 { get; set; }

		/// <summary>
		/// 锯路的宽度 横向锯切
		/// </summary>
		[Description("锯路宽度横向锯切")]
		public float OPKERF2 { get; set; }

		/// <summary>
		/// 最小的长向齐边量，包括锯路前面
		/// </summary>
		[Description("最小的长向齐边量，包括锯路前面")]
		public float OPRIPTRIM1 { get; set; }

		/// <summary>
		/// 纵向锯切的最小齐边量，包括锯路后部
		/// </summary>
		[Description("最小的长向齐边量，包括锯路后部")]
		public float OPRIPTRIM2 { get; set; }

		/// <summary>
		/// 最小的横向齐边量，包括锯路前面
		/// </summary>
		[Description("最小的横向齐边量，包括锯路前面")]
		public float OPCROSSTRIM1 { get; set; }

		/// <summary>
		/// 最小的横向齐边量，包括锯路后部
		/// </summary>
		[Description("最小的横向齐边量，包括锯路后部")]
		public float OPCROSSTRIM2 { get; set; }

		/// <summary>
		/// 对于截头锯切，切完之后还要齐边的量（包括锯路）
		/// </summary>
		[Description("截头锯切之后的还要齐边的量，包括锯路")]
		public float OPRETRIM { get; set; }

		/// <summary>
		/// 第一个参数定义再分锯切的工序（1～5），第二个参数定义再分锯切的工序（0～5）给出了截头锯切的数量
        /// 0：根本没有再分锯切，1：再分锯切一次，2：再分锯切两次，3：再分锯切三次，4：再分锯切四次，5：再分锯切五次
		/// </summary>
		[Description("再分锯切 主体")]
		public int OPPTNTYPES1 { get; set; }

		/// <summary>
		/// 1：再分锯切1次，2：再分锯切2次，3：再分锯切3次截头
		///替换模式1（扩展的再分锯切优化）
		/// </summary>
		[Description("再分锯切 截头锯切数量")]
		public int OPPTNTYPES2 { get; set; }

		/// <summary>
		/// 1：再分锯切1次，2：再分锯切2次，3：再分锯切3次截头
		/// 替换模式1（延长再分锯切的优化时间）
		/// </summary>
		[Description("再分锯切 截头")]
		public int OPPTNTYPES3 { get; set; }

		/// <summary>
		/// 0：优化类型模式0,1：优化类型模式1,2：优化类型模式2,3：优化类型模式3
		/// </summary>
		[Description("优化类型")]
		public int OPEXTENDTIME1 { get; set; }

		/// <summary>
		/// 1:1、3 and 3、1特定切图，2:1、2、2、1特定切图，3：1、1、2、2特定切图，4:从4个比例的组合各增加100%
		/// </summary>
		[StringLength(50)]
		[Description("增加的选项【1234】延长计算时间")]
		public string OPEXTENDTIME2 { get; set; }

		/// <summary>
		/// 相同工件集合在单个锯切图中显示
		/// </summary>
		[Description("相同工件 集合在单个锯切图中显示")]
		public bool OPDUPES { get; set; }

		/// <summary>
		/// OPMAXSTACKS1=非余料图案的堆垛站设置（绝对数字）【1】
		/// </summary>
		[Description("最多的堆垛数量")]
		public int OPMAXSTACKS1 { get; set; }

		/// <summary>
		/// OPMAXSTACKS2=最多采用的板材种类【2】
		/// </summary>
		[Description("最多采用几种不同的板材")]
		public int OPMAXSTACKS2 { get; set; }

		/// <summary>
		/// OPMAXSTACKS3=考虑锯切时间，只有一个锯切周期的图案才算给出的额外堆垛站【3】
		/// </summary>
		[Description("只有一个锯切周期的图案额外的堆垛数量")]
		public int OPMAXSTACKS3 { get; set; }

		/// <summary>
		/// 先分锯切数量是4、5、6的需要设这个参数，且会忽略 RCTLEN and RPTMAX参数【1】
		/// </summary>
		[Description("一块长条材料最多可分成几种不同的工件")]
		public int OPMAXINSTRIP1 { get; set; }

		/// <summary>
		/// 这个参数设为=OPMAXINSTRIP1 不再有效【11】
		/// </summary>
		[Description("一块长条材料最多可分成几种不同的工件")]
		public int OPMAXINSTRIP2 { get; set; }

		/// <summary>
		/// OPMAXSTRIPS1=0忽略所有的OPMAXSTRIPS参数
		/// </summary>
		[Description("锯切图案最多分成多少个不同宽度的长条板")]
		public int OPMAXSTRIPS1 { get; set; }

		/// <summary>
		/// 参数设为 OPMAXSTRIPS1 不再有效
		/// </summary>
		[Description("锯切图案最多分成多少个不同宽度的长条板")]
		public int OPMAXSTRIPS2 { get; set; }

		/// <summary>
		/// OPMAXPNPERPT1=最小的工件长度，忽略OPMAXSTRIPS参数，对于截头锯切非常有用
		/// </summary>
		[Description("锯切图案最多分成多少个不同的工件")]
		public int OPMAXPNPERPT1 { get; set; }

		/// <summary>
		/// OPMAXPNPERPT2=1 ，对于截头锯切是1（截头锯切并且仅用工件旋转）；对于截头锯切是0，截头锯切允许在旋转的图案中锯切 （比如说45度）
		/// </summary>
		[Description("截头锯切 允许在旋转的图案中锯切")]
		public bool OPMAXPNPERPT2 { get; set; }

		/// <summary>
		/// 优化产生的余料的最小尺寸和面积;第一个值第二个值是长度X宽度（长度定义板材截头锯切余料方向的维度）
		/// </summary>
		[Description("最小的余料尺寸和面积 长度")]
		public int OPOFFDIMS1 { get; set; }

		/// <summary>
		/// 优化产生的余料的最小尺寸和面积;第一个值第二个值是长度X宽度（宽度定义为板材纵向锯切余料方向的维度）
		/// </summary>
		[Description("最小的余料尺寸和面积 宽度")]
		public int OPOFFDIMS2 { get; set; }

		/// <summary>
		/// 最小余料图案的面积
		/// </summary>
		[Description("最小的余料尺寸和面积 面积")]
		public float OPOFFDIMS3 { get; set; }

		/// <summary>
		/// 0=板材方向，1=禁止等，2=小污板材方向
		/// </summary>
		[Description("板材方向")]
		public int OPROTATE { get; set; }

		/// <summary>
		/// 1=工件面积 信息栏目“长度”x“宽度”，2=SO_PPPIVALUE（工件栏目4）的加权值，3：信息栏目栏目11的加权值
		/// </summary>
		[Description("多加工工件的价值")]
		public int OPPLUSVALUE1 { get; set; }

		/// <summary>
		/// 1000=余料过多，宽度不对称为1000%，只有价值分数位工件*余料的最小长度
		/// </summary>
		[Description("允许余料 对于最小的余料")]
		public int OPPLUSVALUE2 { get; set; }

		/// <summary>
		/// 1000=余料过多， 余料最大的允许长度*宽度>分数价值工件*1000
		/// </summary>
		[Description("允许余料 对于最大的余料")]
		public int OPPLUSVALUE3 { get; set; }

		/// <summary>
		/// 1=对于包含在价值中的锯切时间  优化包含的初始成本X*小时成本=价值
		/// </summary>
		[Description("考虑锯切时间")]
		public bool OPINCTIME1 { get; set; }

		/// <summary>
		/// 1000=对于每一小时的锯切时间，以成本价格计算，FVALUE x SO_LAPRICE
		/// </summary>
		[Description("小时成本")]
		public float OPINCTIME2 { get; set; }

		/// <summary>
		/// 优化的优先级栏目参数，先锯切对应信息栏的工件
		/// </summary>
		[Description("优先项 优先项目的信息栏")]
		public int? OPPRIORITY1 { get; set; }

		/// <summary>
		/// 前锯切对应托盘组的信息栏
		/// </summary>
		[StringLength(50)]
		[Description("优先项 托盘组的信息栏")]
		public string OPPRIORITY2 { get; set; }

		/// <summary>
		/// 严格控制优先级(等同于范畴“剩余使用”)
		/// </summary>
		[Description("优先项 Strict priority")]
		public bool OPPRIORITY3 { get; set; }

		/// <summary>
		/// 包括在优化中禁止余料、整张材料等需要被锯切的工件
		/// </summary>
		[StringLength(50)]
		[Description("空留")]
		public string OPSPARE { get; set; }

		/// <summary>
		/// 信息栏目对应的信息，这些信息在长条板中重复套色
		/// </summary>
		[StringLength(50)]
		[Description("客外的信息栏目-工件在长条板中套色")]
		public string OPPNMATCHBOX { get; set; }

		/// <summary>
		/// 截头锯切，允许旋转工件
		/// </summary>
		[Description("截头锯切 允许旋转的工件")]
		public bool OPROTPNINHEAD { get; set; }

		/// <summary>
		/// 选择是否覆盖长向齐边量
		/// </summary>
		[Description("覆盖长向齐边量")]
		public bool OPVRIPTRIM1 { get; set; }

		/// <summary>
		/// 更改长向齐边量
		/// </summary>
		[Description("覆盖长向齐边量")]
		public float OPVRIPTRIM2 { get; set; }

		/// <summary>
		/// 优化方向  0：板材占用最大宽度方向进行切割  ;1：板材占用最大长度方向进行切割  ;2：平均长度方向进行切割  ;3：平均宽度方向进行切割  ;4：随机长度方向锯切()    ;5：随机宽度方向锯切
		/// </summary>
		[Description("覆盖长向齐边量")]
		public int OPVRIPTRIM3 { get; set; }

		/// <summary>
		/// 选择是否覆盖横向齐边量
		/// </summary>
		[Description("覆盖横向齐边量")]
		public bool OPVCROSSTRIM1 { get; set; }

		/// <summary>
		/// 更改横向齐边量
		/// </summary>
		[Description("覆盖横向齐边量")]
		public float OPVCROSSTRIM2 { get; set; }

		/// <summary>
		/// 优化方向    0：板材占用最大宽度方向进行切割  ;1：板材占用最大长度方向进行切割  ;2：平均长度方向进行切割  ;3：平均宽度方向进行切割  ;4：随机长度方向锯切()    ;5：随机宽度方向锯切
		/// </summary>
		[Description("覆盖横向齐边量")]
		public int OPVCROSSTRIM3 { get; set; }

		/// <summary>
		/// 是否允许扰乱板材上料的大小顺序扰乱
		/// </summary>
		[Description("允许打乱上料板材大小的顺序")]
		public bool OPOVRBDLOADING { get; set; }

		/// <summary>
		/// 已经使用过的余料重复利用，余料过滤：如果一块余料两次是可以利用的，就可以再次利用【0】
		/// ‘’=不再利用，1=利用两次，。。。
		/// </summary>
		[StringLength(50)]
		public string OPREUSABLEWASTE { get; set; }

		/// <summary>
		/// 相同工件的定义，用数据库中工件数据（例：31MM~1~2~3；1~2~3的信息必须被比较）
		/// </summary>
		[StringLength(50)]
		[Description("相同工件 定义相同工件的属性栏目")]
		public string OPDUPFIELDS { get; set; }

		/// <summary>
		/// 截头锯切最大余料尺寸
		/// </summary>
		[Description("最大余料尺寸 截头锯切")]
		public int OPOFFMAXDIMS1 { get; set; }

		/// <summary>
		/// 纵向锯切如果是压截模式，则允许在模式之间的余料图案送料
		/// </summary>
		[Description("最大余料尺寸 纵锯")]
		public int OPOFFMAXDIMS2 { get; set; }

		/// <summary>
		/// 横向锯切最大余料尺寸
		/// </summary>
		[Description("最大余料尺寸 横向锯切")]
		public int OPOFFMAXDIMS3 { get; set; }

		/// <summary>
		/// 优化计算的时候要考虑到余料
		/// </summary>
		[Description("考虑余料")]
		public bool OPCONSIDEROFFCUTS { get; set; }

		/// <summary>
		/// 将已有的余料图案放在方案中率先考虑
		/// </summary>
		[Description("首先使用余料")]
		public bool OPOFFUSEFIRST { get; set; }

		/// <summary>
		/// 只有横向锯切图案-不在有纵剖图案
		/// </summary>
		[Description("横截图案 仅生成横截图案")]
		public bool OPOPT1D1 { get; set; }

		/// <summary>
		/// 一块横截则可以优化成多个长条板-但是计缺点是影响效率
		/// </summary>
		[Description("横截图案 允许从多条长条板锯切出工件")]
		public bool OPOPT1D2 { get; set; }

		/// <summary>
		/// 0代表没有再分锯切、3代表3级别再分锯切 示例：SO_OPRCTMETHOD=2
		/// </summary>
		[Description("再分锯切加工")]
		public int OPRCTMETHOD { get; set; }

		/// <summary>
		/// 示例：再分锯切产品在-240.0mm到240.0mm之间（若是8、再分锯切宽度是480）
		/// </summary>
		[Description("再分锯切加工 再分馁切的楼铣宽度")]
		public float OPRCTROUTER1 { get; set; }

		/// <summary>
		/// 示例：相邻工件的长度不同，有一定的长度差，如果和总长不匹配，就加上这部分s
		/// </summary>
		[Description("再分锯切加工 再分锯切工件之间额外的公差")]
		public float OPRCTROUTER2 { get; set; }

		/// <summary>
		/// 示例：两个工件边距小于10mm的时候，就加上这个长度
		/// </summary>
		[Description("再分锯切加工 相邻的再分锯切工件在宽度上的最小差距")]
		public float OPRCTROUTER3 { get; set; }

		/// <summary>
		/// 示例：1mm   不用再分锯设置为1
		/// </summary>
		[Description("再分锯切加工 因不同再分锯切之间有距离而计算板摞高度的程序")]
		public float OPRCTROUTER4 { get; set; }

		/// <summary>
		/// 示例：和宽度不匹配，宽度小于某个值的话，就去掉这个
		/// </summary>
		[Description("再分锯切加工 不同宽度的再分锯切工件的最小间距")]
		public float OPRCTROUTER5 { get; set; }

		/// <summary>
		/// 0:“glf”文件输出,1:每个单独的锯片的文件输出, 2:每块板的文件输出列表(默认), 3:杨标纹路的Dxf-文件输出
		/// </summary>
		[Description("再分锯切加工 输出")]
		public int OPRCTROUTER6 { get; set; }

		/// <summary>
		/// 示例：小于10的话，就会直接丢掉，也不生产，这些数据没有的话，系统是不知道工件长的，也就丢弃了
		/// </summary>
		[Description("再分锯切加工 最小的工件长度")]
		public float OPRCTDEVICE1 { get; set; }

		/// <summary>
		/// 示例：305, the workpiece will be sliced away
		/// </summary>
		[Description("再分锯切加工 最小的工件宽度")]
		public float OPRCTDEVICE2 { get; set; }

		/// <summary>
		/// 设备再分锯切的最大工件长度值
		/// </summary>
		[Description("再分锯切加工 最大的工件长度")]
		public float OPRCTDEVICE3 { get; set; }

		/// <summary>
		/// 设备再分锯切最大的长条板的宽度来再分锯切的长度部分
		/// </summary>
		[Description("再分锯切加工 最大的长条板的宽度/再分锯切的长度部分")]
		public float OPRCTDEVICE4 { get; set; }

		/// <summary>
		/// 选择纵向封边机的加工信息【1】;这个数值使用信息人为：第3个再分锯切工件最后两边的长度不应再大于指定的最大长度
		/// </summary>
		[Description("再分锯切加工 纵向封边机的加工信息")]
		public int? OPRCTDEVICE5 { get; set; }

		/// <summary>
		/// 再分锯切之后，绕过的第3个环节的余料
		/// </summary>
		[Description("再分锯切的余料")]
		public bool OPRCTOFFCUTS { get; set; }

		/// <summary>
		/// 余料图案运行中的位置，0：在有用的图案之后，1：在截头锯切后，相对锯片
		/// </summary>
		[Description("余料图案运行中的位置")]
		public int OPOFFPTNSORT { get; set; }

		/// <summary>
		/// 工件面积大于每一块板材后，只使用一块板材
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
		/// 首先使用1*N的图案
		/// </summary>
		[Description("锯切订单 单个长条板图案")]
		public bool OP1STRIPXFIRST1 { get; set; }

		/// <summary>
		/// 首先使用1*N的图案
		/// </summary>
		[Description("锯切订单 单个长条板图案")]
		public bool OP1STRIPXFIRST2 { get; set; }

		/// <summary>
		/// 截头锯切只有垂直的长条板
		/// </summary>
		[Description("截头锯切 只有垂直的长条板")]
		public bool OPVERTHEADSTRIP { get; set; }

		/// <summary>
		/// 堆垛允许混合板垛
		/// </summary>
		[Description("允许混合的板垛")]
		public bool OPMIXEDMATSTACKS { get; set; }
	}
}
