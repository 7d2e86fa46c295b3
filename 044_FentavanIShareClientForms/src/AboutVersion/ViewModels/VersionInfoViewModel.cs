/*
 * Builds a plain-text changelog with one static method. The method appends a header line for each
 * version and a numbered line for each change to a single StringBuilder, then returns the joined
 * text. Blocks are appended newest version first, starting at 10.5.3 and ending at 8.5.5. Every
 * line comes from a literal, and the class has no fields, so each call rebuilds the same text from
 * scratch with no shared state and no required call order.
 */
using System.Text;

namespace Fentavan.iShare.Client.Forms.AboutVersion.ViewModels
{
    /// <summary>
    /// 版本信息
    /// </summary>
    public class VersionInfoViewModel
    {
        /// <summary>
        /// 版本信息
        /// </summary>
        public static string Info()
        {
            // Every AppendLine call writes to this one builder, and each call writes its text
            // followed by Environment.NewLine. On Windows each line therefore ends with "\r\n",
            // and on other platforms with "\n". Because the last item is also written with
            // AppendLine, the returned text ends with a trailing newline. A caller that splits on
            // newlines gets one empty final element.
            StringBuilder sb = new StringBuilder();
            #region v10.5.3
            // Each version block opens with a header of the form "V " plus the three-part number,
            // with an upper-case V and a space. The #region labels around each block, some written
            // "v10.5.3" and some "V 10.5.0", only control editor folding and never reach the
            // output. A new release goes directly above this header so the newest-first order of
            // the calls is kept.
            sb.AppendLine($"V 10.5.3");
            // The item number is literal text ("1." with no space before the description). Nothing
            // in the method counts items, so the numbering starts again at 1 in each block only
            // because it is typed that way. When an item is added or removed, the numbers of the
            // items after it have to be edited to match.
            sb.AppendLine($"1.修复孔位图平移问题");
            #endregion
            #region v10.5.2
            // A two-item block comes out as three lines: "V 10.5.2", then "1." plus its text, then
            // "2." plus its text, each followed by the platform newline. In general, a block with
            // n items adds n + 1 lines to the output.
            sb.AppendLine($"V 10.5.2");
            sb.AppendLine($"1.调整Web生产单审核");
            sb.AppendLine($"2.立体料仓配板工程显示修复");
            #endregion
            #region v10.5.1
            // None of the $ strings contains a hole, so the text is written exactly as typed. If a
            // literal brace is ever added to one of these interpolated strings, it has to be
            // written as {{ or }}, or the line will not compile.
            sb.AppendLine($"V 10.5.1");
            sb.AppendLine($"1.包装分配新增修改包装箱尺寸自动同步功能");
            // ASCII identifiers such as SalesOrderId appear inside the Chinese text as ordinary
            // characters. Nothing is looked up or formatted, so renaming a field anywhere else
            // leaves this line's output unchanged.
            sb.AppendLine($"2.修复手动包装表SalesOrderId字段空值问题");
            #endregion
            #region V 10.5.0
            // The headers step like decimal digits. After 10.4.9 the next version up is 10.5.0,
            // and lower down, 10.0.0 follows 9.9.9. In every header here, the second and third
            // parts stay between 0 and 9.
            sb.AppendLine($"V 10.5.0");
            sb.AppendLine($"1.APP工单新增撤销按钮");
            #endregion
            #region V 10.4.9
            // A block with one item still needs its own header. The "V " line is the only thing
            // that separates one version from the next, so without it this item would read as part
            // of the block above.
            sb.AppendLine($"V 10.4.9");
            sb.AppendLine($"1.修复工程单工序扫描问题");
            #endregion
            #region V 10.4.8
            sb.AppendLine($"V 10.4.8");
            // Each item is written as one self-contained line. None of these literals contains a
            // line break, so the numbered prefix always starts the line it belongs to.
            sb.AppendLine($"1.优化分拣扫描速度");
            sb.AppendLine($"2.添加用户扫描窗口直接签到设置");
            #endregion
            #region V 10.4.7
            sb.AppendLine($"V 10.4.7");
            sb.AppendLine($"1.工序资料加入系数设定");
            sb.AppendLine($"2.修复订单审核选择问题");
            #endregion
            #region V 10.4.6
            sb.AppendLine($"V 10.4.6");
            // The header and its three items give four output lines. The items mix ASCII tokens
            // such as SendHttp, 500 and json with Chinese text.
            sb.AppendLine($"1.优化二次方案的大量数据写入");
            // The number 500 is part of the literal, not a format argument, because the
            // interpolated string has no braces around it.
            sb.AppendLine($"2.接口平台SendHttp活动加入接口无法响应500错误处理");
            sb.AppendLine($"3.新代json导出路径增加批次号文件夹");
            #endregion
            #region V 10.4.5
            sb.AppendLine($"V 10.4.5");
            sb.AppendLine($"1.菜单多语言导入导出功能优化");
            sb.AppendLine($"2.量化数据导出");
            #endregion
            #region v10.4.4
            // The region label here is lower case ("v10.4.4"), but the header written is "V
            // 10.4.4". Only the AppendLine argument decides what the reader sees, so new headers
            // should follow the existing "V x.y.z" form to keep the output consistent.
            sb.AppendLine($"V 10.4.4");
            sb.AppendLine($"1.包装分配显示包装页面增加自定义信息");
            // CSV and BOM are only words in this note. The method returns a .NET string, which has
            // no byte encoding until a caller writes it somewhere, so nothing here adds or removes
            // a byte-order mark.
            sb.AppendLine($"2.接口平台报表输出CSV配置去掉BOM");
            sb.AppendLine($"3.更改厚度组批批次号");
            #endregion
            #region V 10.4.3
            sb.AppendLine($"V 10.4.3");
            sb.AppendLine($"1.工单按照工序打印预览");
            sb.AppendLine($"2.优化方案驳回");
            sb.AppendLine($"3.更新生产配套码");
            #endregion
            #region V 10.4.1
            // The method checks neither the version sequence nor duplicate numbers. The output
            // order is exactly the order of these calls, so moving a block moves its text.
            sb.AppendLine($"V 10.4.1");
            sb.AppendLine($"1.报价录入数据不限制显示行数调整");
            sb.AppendLine($"2.修复CAMPOST队列状态");
            #endregion
            #region V 10.4.0
            sb.AppendLine($"V 10.4.0");
            sb.AppendLine($"1.修复质检扫描孔位图纹理方向问题");
            sb.AppendLine($"2.菜单多语言导入导出");
            #endregion
            #region V 10.3.9
            sb.AppendLine($"V 10.3.9");
            sb.AppendLine($"1.优化删除PXM压缩文件");
            sb.AppendLine($"2.工作日历与员工日历单个员工日历调整");
            // One AppendLine per item keeps each item on its own output line. If an item contained
            // an embedded "\n", it would split into two lines, and the second line would have no
            // number prefix.
            sb.AppendLine($"3.数据采集同步前清空机器表");
            #endregion
            #region V 10.3.8
            sb.AppendLine($"V 10.3.8");
            sb.AppendLine($"1.新代Json生成设置导出路径");
            sb.AppendLine($"2.报表设计增加新参数模式");
            #endregion
            #region V 10.3.7
            sb.AppendLine($"V 10.3.7");
            sb.AppendLine($"1.调整流转单打印接口");
            sb.AppendLine($"2.自定义批次按厚度组批排产");
            sb.AppendLine($"3.工程单批次界面没有工单优化增加提示");
            #endregion
            #region V 10.3.6
            // Blocks are independent: each one is a header followed by its items, and no call
            // depends on a value from another block. Deleting or reordering whole blocks therefore
            // only changes the text, never the control flow.
            sb.AppendLine($"V 10.3.6");
            sb.AppendLine($"1.调整实木APP接口");
            sb.AppendLine($"2.员工日历绑定机器");
            #endregion
            #region V 10.3.5
            sb.AppendLine($"V 10.3.5");
            sb.AppendLine($"1.员工工作日历数据显示调整");
            #endregion
            #region V 10.3.4
            sb.AppendLine($"V 10.3.4");
            sb.AppendLine($"1.修复工程单异常补件回车不生效");
            #endregion
            #region V 10.3.3
            sb.AppendLine($"V 10.3.3");
            sb.AppendLine($"1.优化订单审核内容太长显示空白");
            sb.AppendLine($"2.修复算料配置字段显示名称");
            sb.AppendLine($"3.更改方案配套码方式");
            #endregion
            #region V 10.3.2
            sb.AppendLine($"V 10.3.2");
            sb.AppendLine($"1.修改工厂设置支持个人过滤");
            #endregion
            #region V 10.3.1
            sb.AppendLine($"V 10.3.1");
            sb.AppendLine($"1.增加包装分配移除板件空包不删除设置");
            sb.AppendLine($"2.导入优化数据加入导入删除业务事件处理");
            sb.AppendLine($"3.增加DPI显示客户端");
            #endregion
            #region V 10.3.0
            // The 10.3.0 block runs from "1." to "4.", one AppendLine per item. Its header and
            // four items add five lines.
            sb.AppendLine($"V 10.3.0");
            sb.AppendLine($"1.异常资料导入导出数据");
            sb.AppendLine($"2.组装图支持工程单查看");
            sb.AppendLine($"3.工厂设置支持个人过滤");
            sb.AppendLine($"4.售后安装验收安装图片和签名图片显示字段更改");
            #endregion
            #region V 10.2.9
            sb.AppendLine($"V 10.2.9");
            sb.AppendLine($"1.导入设置加入导入完成执行生产方案和包装方案设置");
            sb.AppendLine($"2.立体料仓工程单增加驳回按钮");
            sb.AppendLine($"3.销售订单售后信息添加安装图片和签字图片阅览");
            sb.AppendLine($"4.异常资料导入导出多语言资料");
            #endregion
            #region V 10.2.8
            sb.AppendLine($"V 10.2.8");
            sb.AppendLine($"1.增加自定义批次按厚度组批排产");
            #endregion
            #region V 10.2.7
            sb.AppendLine($"V 10.2.7");
            sb.AppendLine($"1.包装分配当包移动时检查删除空包");
            sb.AppendLine($"2.手动导入优化数据");
            #endregion
            #region V 10.2.6
            sb.AppendLine($"V 10.2.6");
            sb.AppendLine($"1.售后预报价查看界面前置显示");
            // Punctuation inside an item, such as the full-width comma here, is copied as typed.
            // The builder applies no escaping, trimming or width conversion.
            sb.AppendLine($"2.修复显示标签，实际下拉选项并没有显示问题");
            #endregion
            #region V 10.2.5
            sb.AppendLine($"V 10.2.5");
            sb.AppendLine($"1.修复分拣扫描按订单分拣切换工单问题");
            #endregion
            #region V 10.2.4
            sb.AppendLine($"V 10.2.4");
            sb.AppendLine($"1.批量绑定用户类型功能");
            sb.AppendLine($"2.订单方案池增加根据方案创建批次设置创建批次");
            #endregion
            #region V 10.2.3
            sb.AppendLine($"V 10.2.3");
            sb.AppendLine($"1.员工工作日历功能调整");
            sb.AppendLine($"2.增加按用户绑定语言功能");
            sb.AppendLine($"3.修复封边顺序模板条件规则问题");
            #endregion
            #region V 10.2.2
            sb.AppendLine($"V 10.2.2");
            sb.AppendLine($"1.报表下钻列点右键复制当前值");
            sb.AppendLine($"2.订单方案池新增按方案组合排批功能");
            sb.AppendLine($"3.增加批次下达优化状态验证");
            sb.AppendLine($"4.APP-报表模块新增合计功能");
            // Prefixes such as "APP-" are plain text in the description and mean nothing to this
            // method. The only structure in the output is the pattern of header lines followed by
            // numbered item lines.
            sb.AppendLine($"5.APP-修复时间类型设置禁用后APP仍然可以选择问题");
            #endregion
            #region V 10.2.1
            sb.AppendLine($"V 10.2.1");
            sb.AppendLine($"1.修复包装扫描销售单合并到生产单扫描生成包问题");
            #endregion
            #region V 10.2.0
            sb.AppendLine($"V 10.2.0");
            sb.AppendLine($"1.数据采集新增com口对应扫描人");
            sb.AppendLine($"2.终审报错信息去重");
            #endregion
            #region v10.1.9
            // Here the region label is lower case again while the header keeps "V 10.1.9". The
            // label and the header text can differ without any effect on the output.
            sb.AppendLine($"V 10.1.9");
            sb.AppendLine($"1.app新增已出库可重复入库功能");
            #endregion
            #region V 10.1.8
            sb.AppendLine($"V 10.1.8");
            sb.AppendLine($"1.报表预览增加条件过滤");
            // Each item stays a fixed literal even when it describes behavior elsewhere in the
            // program. This method reads nothing at runtime, so the text never reflects the
            // version actually running.
            sb.AppendLine($"2.增加客户端版本与服务器版本校验");
            sb.AppendLine($"3.报价队列加入报价计算活动验证总价");
            #endregion
            #region V 10.1.7
            sb.AppendLine($"V 10.1.7");
            sb.AppendLine($"1.包装扫描增加相同五金名称合并扫描逻辑");
            sb.AppendLine($"2.WMS物料新增下架功能");
            sb.AppendLine($"3.优化bln拆单time文件写入");
            #endregion
            #region V 10.1.6
            sb.AppendLine($"V 10.1.6");
            sb.AppendLine($"1.WMS增加盘点库存下拉筛选盘点物料");
            sb.AppendLine($"2.修复按板件上道工序扫描限制");
            #endregion
            #region V 10.1.5
            sb.AppendLine($"V 10.1.5");
            sb.AppendLine($"1.修复订单处理问题");
            #endregion            
            #region V 10.1.4
            sb.AppendLine($"V 10.1.4");
            sb.AppendLine($"1.部件分析表增加标准槽宽，深，类型");
            sb.AppendLine($"2.修复包装打印标签问题");
            #endregion
            #region V 10.1.3
            sb.AppendLine($"V 10.1.3");
            sb.AppendLine($"1.新代Json对接修改");
            sb.AppendLine($"2.WMS物料信息增加修改可改物料类型");
            sb.AppendLine($"3.WMS订单需求维护信息修改");
            #endregion
            #region V 10.1.2
            sb.AppendLine($"V 10.1.2");
            sb.AppendLine($"1.报表输出的路径忽略空格");
            sb.AppendLine($"2.WMS基础物料界面新增导出数据按钮");
            sb.AppendLine($"3.设备资料导入问题修复");
            #endregion
            #region V 10.1.1
            // The 10.1.1 block has six items and adds seven output lines.
            sb.AppendLine($"V 10.1.1");
            // This item uses an ASCII comma, while other items use the full-width form. Both are
            // kept exactly as typed.
            sb.AppendLine($"1.经销商界面新增创建时间和组织机构,列显示及搜索功能");
            sb.AppendLine($"2.网页我的订单，订单处理，订单追踪，订单历史界面新增文本提示窗");
            sb.AppendLine($"3.修复客户端订单管理界面显示不全问题");
            sb.AppendLine($"4.修复网页表单内的细项表显示部分数据及滚动条问题");
            sb.AppendLine($"5.修复异常补件扫描问题");
            sb.AppendLine($"6.导入设置增加按订单BOMFlag合并五金");
            #endregion
            #region v10.1.0
            sb.AppendLine($"V 10.1.0");
            sb.AppendLine($"1.新代Json对接修改合批模板");
            #endregion
            #region v10.0.9
            // The 10.0.9 block follows 10.1.0 directly. Going down the file, the third part counts
            // down from 9 to 0 before the second part drops, which matches the newest-first
            // appending.
            sb.AppendLine($"V 10.0.9");
            sb.AppendLine($"1.有新的更新包强制更新");
            sb.AppendLine($"2.新代Json对接修改");
            #endregion
            #region v10.0.8
            sb.AppendLine($"V 10.0.8");
            sb.AppendLine($"1.组装图旋转数据修正");
            sb.AppendLine($"2.方案排程限制连续点击创建批次");
            sb.AppendLine($"3.包装扫描-增加分柜号字段");
            #endregion
            #region v10.0.7
            sb.AppendLine($"V 10.0.7");
            sb.AppendLine($"1.报表打印列显示在第一列");
            #endregion
            #region v10.0.6
            sb.AppendLine($"V 10.0.6");
            sb.AppendLine($"1.调整定制拆单分配");
            sb.AppendLine($"2.修复web端自定义报表第一次加载不显示功能不生效问题");
            sb.AppendLine($"3.app订单追踪和订单处理新增客户地址搜索功能");
            #endregion
            #region v10.0.5
            sb.AppendLine($"V 10.0.5");
            sb.AppendLine($"1.新代Json对接修改");
            sb.AppendLine($"2.修复报表导出之后查询报错的问题");
            #endregion
            #region v10.0.4
            sb.AppendLine($"V 10.0.4");
            sb.AppendLine($"1.打印标签打印机不提示对话框");
            #endregion
            #region v10.0.3
            sb.AppendLine($"V 10.0.3");
            sb.AppendLine($"1.增加接口日志排序");
            sb.AppendLine($"2.标准单排产数量更改");
            #endregion
            #region v10.0.2
            sb.AppendLine($"V 10.0.2");
            sb.AppendLine($"1.修复APP工单扫描没有返回信息问题");
            // The full-width parentheses in this item are part of the literal. Unlike braces,
            // parentheses need no escaping inside an interpolated string.
            sb.AppendLine($"2.个人信息新增销售订单允许负数金额按钮（可控制扣款类型是否允许为负数）");
            sb.AppendLine($"3.我的订单/订单处理/订单追踪新增缓存搜索记录功能");
            sb.AppendLine($"4.接口日志将发送报文和接收报文放到查看里面");
            #endregion
            #region v10.0.1
            sb.AppendLine($"V 10.0.1");
            sb.AppendLine($"1.豪易拆导入失败记录报文JSON文件");
            // Some items end with a full stop ("。") and others do not. AppendLine adds only the
            // newline after the text, so any trailing punctuation is whatever the literal itself
            // contains.
            sb.AppendLine($"2.网页端表单新增通过设置最小值可支持负数功能。");
            sb.AppendLine($"3.修复网页端默认值不支持计算合计功能。");
            sb.AppendLine($"4.修复APP工单扫描历史记录无法打开问题。");
            #endregion
            #region v10.0.0
            sb.AppendLine($"V 10.0.0");
            // AllHardwareList appears here only as text. This method references no report or value
            // by that name.
            sb.AppendLine($"1.APP组装图-新增五金列表按钮，界面显示需配置值为AllHardwareList的报表。");
            sb.AppendLine($"2.APP组装图-新增按不同颜色区分不同材料颜色显示。");
            sb.AppendLine($"3.APP组装图-新增存在纹理的部件添加纹理方向标识。");
            #endregion
            #region v9.9.9
            // 9.9.9 is followed above by 10.0.0, where all three parts roll over at once. The
            // blocks below continue counting down through the 9.x versions.
            sb.AppendLine($"V 9.9.9");
            sb.AppendLine($"1.扫描设置增加板件工序顺序限制");
            sb.AppendLine($"2.算料显示添加映射");
            sb.AppendLine($"3.导入设置加入是否显示纹理和材料颜色");
            #endregion
            #region V 9.9.8
            sb.AppendLine($"V 9.9.8");
            sb.AppendLine($"1.Campost队列增加日志");
            #endregion
            #region v9.9.7
            sb.AppendLine($"V 9.9.7");
            sb.AppendLine($"1.取消锯切图改写saw文件优化");
            sb.AppendLine($"2.修复优化saw文件尺寸拆分问题");
            sb.AppendLine($"3.修复app权限设置");
            #endregion
            #region v9.9.6
            sb.AppendLine($"V 9.9.6");
            sb.AppendLine($"1.导入设置加入报表输出配置");
            // The square brackets 【】 around CurrentDefaultPrinter are literal full-width
            // characters, not a placeholder. The method substitutes nothing into its text.
            sb.AppendLine($"2.报表打印增加默认打印机选项【CurrentDefaultPrinter】");
            #endregion
            #region V 9.9.5
            sb.AppendLine($"V 9.9.5");
            sb.AppendLine($"1.程序归档");
            sb.AppendLine($"2.修复按销售单扫描的包装工序包装准备限制问题");
            #endregion
            #region V 9.9.4
            sb.AppendLine($"V 9.9.4");
            sb.AppendLine($"1.允许只补五金,不补对应板");
            sb.AppendLine($"2.包装扫描添加扫描设置间隔上传扫描数据反馈包装工单");
            sb.AppendLine($"3.修复包装分配同步包装数据未将全部细项同步的手动包删除问题");
            #endregion
            #region V 9.9.3
            sb.AppendLine($"V 9.9.3");
            sb.AppendLine($"1.订单审核保存重载报价功能");
            sb.AppendLine($"2.报价设置加入是否启用重载全部报价/是否启用重载报价设置");
            sb.AppendLine($"3.标准产品新增工厂字段");
            sb.AppendLine($"4.修复动态表单文件上传删除后无法再次上传问题");
            sb.AppendLine($"5.页面查询报表搜索参数优化");
            sb.AppendLine($"6.自定义报表输出组件中文汉化");
            #endregion
            #region V 9.9.2
            sb.AppendLine($"V 9.9.2");
            sb.AppendLine($"1.工厂资料/车间资料/方案配置表单界面加入流水号设置");
            sb.AppendLine($"2.订单审批增加保存和强制结案按钮");
            sb.AppendLine($"3.指派增加可指派多人，并且做成设置项，可以自行开关");
            sb.AppendLine($"4.修复字段运算不起作用问题");
            #endregion
            #region V 9.9.1
            sb.AppendLine($"V 9.9.1");
            sb.AppendLine($"1.CAMPost导入增加完成事件");
            sb.AppendLine($"2.修复包装分配显示包装移动包件后的同步数据问题");
            sb.AppendLine($"3.新增成品库计划界面");
            #endregion
            #region V 9.9.0
            sb.AppendLine($"V 9.9.0");
            sb.AppendLine($"1.包装扫描界面加入按钮配置功能");
            sb.AppendLine($"2.入库扫码添加是否禁止屏幕扫描设置");
            #endregion
            #region V 9.8.9
            sb.AppendLine($"V 9.8.9");
            sb.AppendLine($"1.修改组装图数据写入问题");
            #endregion
            #region V 9.8.8
            sb.AppendLine($"V 9.8.8");
            sb.AppendLine($"1.修复按销售单包装时的包装工序检查问题");
            sb.AppendLine($"2.接口平台设计接入报表输出配置活动功能");
            #endregion
            #region V 9.8.7
            sb.AppendLine($"V 9.8.7");
            sb.AppendLine($"1.修复com口扫描枪问题");
            sb.AppendLine($"2.标准品包装增加包号和包装箱规格显示");
            #endregion
            #region V 9.8.6
            sb.AppendLine($"V 9.8.6");
            sb.AppendLine($"1.调整定制拆单分配");
            sb.AppendLine($"2.优化我的审核、审单历史查询参数长度");
            sb.AppendLine($"3.包装按生产套数进行多套生成");
            sb.AppendLine($"4.修复标准品包装2D图转向问题");
            #endregion
            #region V 9.8.5
            sb.AppendLine($"V 9.8.5");
            sb.AppendLine($"1.修复标准品包装界面显示问题");
            #endregion
            #region V 9.8.4
            sb.AppendLine($"V 9.8.4");
            sb.AppendLine($"1.销售单驳回 意向订单同步驳回");
            #endregion
            #region V 9.8.3
            sb.AppendLine($"V 9.8.3");
            sb.AppendLine($"1.修复零单多生产单按销售单生成包装时Upi生成问题");
            sb.AppendLine($"2.异常补件设置增加齐边量");
            sb.AppendLine($"3.修复Mpr槽坐标误差导致NC文件槽错位");
            sb.AppendLine($"4.导出板材库功能");
            #endregion
            #region V 9.8.2
            // The 9.8.2 block has seven items, numbered "1." to "7." by hand, and adds eight
            // lines. Inserting an item in the middle means renumbering every item after it in this
            // block.
            sb.AppendLine($"V 9.8.2");
            sb.AppendLine($"1.订单查看添加组装图和部件图Dxf文件下载");
            sb.AppendLine($"2.手动CSV优化出现异常时还原当前优化的CSV文件");
            sb.AppendLine($"3.异常补件优化排版问题修复");
            sb.AppendLine($"4.板材库增加板材优先级设置");
            sb.AppendLine($"5.CRM售前跟进,售后单加入销售订单处理");
            sb.AppendLine($"6.意向订单、订单追踪、订单处理和订单历史，能查看并处理销售单");
            sb.AppendLine($"7.意向订单流程,通过用户和角色控制手动通过");
            #endregion
            #region V 9.8.1
            sb.AppendLine($"V 9.8.1");
            sb.AppendLine($"1.扫描根据导入设置upi截取位数限制");
            sb.AppendLine($"2.包装com口扫描增加是否二维码存在截止符号设置");
            #endregion
            #region V 9.8.0
            sb.AppendLine($"V 9.8.0");
            sb.AppendLine($"1.增加民国年月流水号");
            sb.AppendLine($"2.增加创建方案零单柜体多套的UPI生成");
            #endregion
            #region V 9.7.9
            sb.AppendLine($"V 9.7.9");
            sb.AppendLine($"1.导入增加顶部/底部贴面价格");
            #endregion
            #region V 9.7.8
            sb.AppendLine($"V 9.7.8");
            sb.AppendLine($"1.CSV补件优化/异常补件启用是否对接余料功能");
            sb.AppendLine($"2.CSV补件优化/异常补件启用是否根据订单号生成SAW文件名称");
            #endregion
            #region V 9.7.7
            sb.AppendLine($"V 9.7.7");
            sb.AppendLine($"1.调整我的审核");
            sb.AppendLine($"2.新增托盘发送数据界面");
            sb.AppendLine($"3.新增校验是否存在生产单活动");
            sb.AppendLine($"4.新增补单文件传输");
            // The number 200 in this item is plain characters. No numeric formatting or culture
            // setting applies to it.
            sb.AppendLine($"5.表单产品细项的数据行数给为一次加载200");
            sb.AppendLine($"6.APP增加查询库存功能，可以扫描物料编码和库位快速查询库存数量");
            #endregion
            #region V 9.7.6
            sb.AppendLine($"V 9.7.6");
            sb.AppendLine($"1.新增工单优化完按尺寸拆分saw文件");
            sb.AppendLine($"2.修复取消图号生成saw文件乱码问题");
            #endregion
            #region V 9.7.5
            sb.AppendLine($"V 9.7.5");
            sb.AppendLine($"1.修复封边表的预铣量");
            sb.AppendLine($"2.异常补件新增字段记录异常类型描述");
            #endregion
            #region V 9.7.4
            sb.AppendLine($"V 9.7.4");
            sb.AppendLine($"1.修复包装分配显示包装移动板件后层数问题");
            sb.AppendLine($"2.添加标准品包装显示单层显示还是单板显示");
            #endregion
            #region V 9.7.3
            sb.AppendLine($"V 9.7.3");
            sb.AppendLine($"1.修复报表打印问题");
            sb.AppendLine($"2.WMS新增采购单明细查看功能");
            sb.AppendLine($"3.标准单设置新增传输机器MPR设置");
            #endregion
            #region V 9.7.2
            sb.AppendLine($"V 9.7.2");
            sb.AppendLine($"1.异常补件设配扫描枪扫描");
            sb.AppendLine($"2.修复上传xls文件错误");
            #endregion
            #region V 9.7.1
            sb.AppendLine($"V 9.7.1");
            sb.AppendLine($"1.WMS我的审核界面的审核增加可配置预占用计算");
            sb.AppendLine($"2.WMS优化物料同步板材库数据");
            #endregion
            #region V 9.7.0
            sb.AppendLine($"V 9.7.0");
            sb.AppendLine($"1.我的订单界面-创建-客户，新增客户地址字段");
            sb.AppendLine($"2.调整Pxm审核垂直相交判断条件");
            #endregion
            #region V 9.6.9
            sb.AppendLine($"V 9.6.9");
            sb.AppendLine($"1.订单审核和我的审核增加订单池驳回增加驳回人和时间");
            #endregion
            #region V 9.6.8
            sb.AppendLine($"V 9.6.8");
            sb.AppendLine($"1.登录增加用户代理");
            #endregion
            #region V 9.6.7
            sb.AppendLine($"V 9.6.7");
            sb.AppendLine($"1.加入泰文/缅甸多语言包");
            sb.AppendLine($"2.新增订单池驳回信息回传审单历史和订单审核");
            sb.AppendLine($"3.增加JSON文件名长度");
            #endregion
            #region V 9.6.6
            sb.AppendLine($"V 9.6.6");
            sb.AppendLine($"1.包装扫描打印清单修复打印机选择问题");
            sb.AppendLine($"2.WMS领料单和领料出库单新增批量审核操作");
            #endregion
            #region V 9.6.5
            sb.AppendLine($"V 9.6.5");
            // This item is one long literal. The builder puts no limit on line length, so any
            // wrapping is left to whatever displays the returned string.
            sb.AppendLine($"1.标准单流程创建,选择标准产品后,不需要单独点击编辑保存,直接点击处理也可产生生产数据和审核单界面数据");
            #endregion
            #region V 9.6.4
            sb.AppendLine($"V 9.6.4");
            sb.AppendLine($"1.增加批次下达是否只验证优化状态设置");
            sb.AppendLine($"2.标准产品包装图屏幕排序显示");
            #endregion
            #region V 9.6.3
            sb.AppendLine($"V 9.6.3");
            sb.AppendLine($"1.扫描设置保存增加进度条等待");
            #endregion
            #region V 9.6.2
            sb.AppendLine($"V 9.6.2");
            sb.AppendLine($"1.工程单包装增加启用生产单自动包装");
            sb.AppendLine($"2.修复订单状态看板显示");
            sb.AppendLine($"3.WMS单独新增基础物料物料类型一致");
            #endregion
            #region V 9.6.1
            sb.AppendLine($"V 9.6.1");
            sb.AppendLine($"1.调整我的审核查询条件");
            #endregion
            #region V 9.6.0
            sb.AppendLine($"V 9.6.0");
            sb.AppendLine($"1.新代Json对接");
            #endregion
            #region V 9.5.9
            sb.AppendLine($"V 9.5.9");
            sb.AppendLine($"1.python脚本增加兼容处理");
            sb.AppendLine($"2.新增标准品包装板件托盘计算事件");
            sb.AppendLine($"3.优化引擎择优修复");
            #endregion
            #region V 9.5.8
            sb.AppendLine($"V 9.5.8");
            // The digit 10 inside this item is text. The only numbers the method itself produces
            // are the ones typed into the headers and prefixes.
            sb.AppendLine($"1.ItemDetailEdge新增10个info字段");
            sb.AppendLine($"2.导入设置新增导入完成执行工艺路线");
            sb.AppendLine($"3.优化增加多工厂处理");
            #endregion
            #region V 9.5.7
            sb.AppendLine($"V 9.5.7");
            sb.AppendLine($"1.修正矩形凹槽碰撞算法");
            #endregion
            #region V 9.5.6
            sb.AppendLine($"V 9.5.6");
            sb.AppendLine($"1.产品类型增加特急周期");
            sb.AppendLine($"2.销售订单加入是否特急");
            #endregion
            #region V 9.5.5
            sb.AppendLine($"V 9.5.5");
            sb.AppendLine($"1.包装优化规则细项加入不同厚度选择类型设置选项");
            sb.AppendLine($"2.调整python代码");
            #endregion
            #region V 9.5.4
            sb.AppendLine($"V 9.5.4");
            sb.AppendLine($"1.修正我的审核订单导入问题");
            sb.AppendLine($"2.修改对账单客户编码显示");
            #endregion
            #region V 9.5.3
            sb.AppendLine($"V 9.5.3");
            sb.AppendLine($"1.余料优化设置加入虚拟余料尺寸设置");
            #endregion
            #region V 9.5.2
            sb.AppendLine($"V 9.5.2");
            sb.AppendLine($"1.优化按订单一起创建方案和批次");
            #endregion
            #region V 9.5.1
            sb.AppendLine($"V 9.5.1");
            sb.AppendLine($"1.优化包装五金优化根据BarCode进行合并");
            #endregion
            #region V 9.5.0
            sb.AppendLine($"V 9.5.0");
            sb.AppendLine($"1.产品目录包装细表新增堆垛数和层数字段");
            #endregion
            #region V 9.4.9
            sb.AppendLine($"V 9.4.9");
            sb.AppendLine($"1.预约派车新增六个费用字段");
            sb.AppendLine($"2.修改单位才的计算方式");
            #endregion
            #region V 9.4.8
            sb.AppendLine($"V 9.4.8");
            sb.AppendLine($"1.APP零单包装移库新增发货计划提示");
            sb.AppendLine($"2.修复孔位图显示问题");
            sb.AppendLine($"3.审单PXM移除programs节点过滤");
            #endregion
            #region V 9.4.7
            sb.AppendLine($"V 9.4.7");
            sb.AppendLine($"1.修复包装扫描自动生成包装标签问题");
            sb.AppendLine($"2.新增生产批次的计划开始和计划结束时间");
            #endregion
            #region V 9.4.6
            sb.AppendLine($"V 9.4.6");
            sb.AppendLine($"1.修正组装图矩形凹槽坐标");
            #endregion
            #region V 9.4.5
            sb.AppendLine($"V 9.4.5");
            sb.AppendLine($"1.WMS仓储模块基础物料导入BOM增加字段");
            sb.AppendLine($"2.增加销售订单经销商流水号");
            sb.AppendLine($"3.异性工件无加工信息面积为0");
            #endregion
            #region V 9.4.4
            sb.AppendLine($"V 9.4.4");
            sb.AppendLine($"1.组合柜显示组装图数据");
            sb.AppendLine($"2.销售订单列表和表单增加经销商余额");
            sb.AppendLine($"3.网页增加消息通知");
            #endregion
            #region V 9.4.3
            sb.AppendLine($"V 9.4.3");
            sb.AppendLine($"1.提示内容显示完整");
            #endregion
            #region V 9.4.2
            sb.AppendLine($"V 9.4.2");
            sb.AppendLine($"1.新增PXM更新队列界面");
            sb.AppendLine($"2.余料管理-客户端入库成功语音播报货格位置");
            #endregion
            #region V 9.4.1
            sb.AppendLine($"V 9.4.1");
            sb.AppendLine($"1.APP添加余料生成标签打印队列功能");
            #endregion
            #region V 9.4.0
            sb.AppendLine($"V 9.4.0");
            sb.AppendLine($"1.修复生成生产批次的开始时间和结束时间计算");
            #endregion
            #region V 9.3.9
            sb.AppendLine($"V 9.3.9");
            sb.AppendLine($"1.优化包装扫描撤销包速度");
            sb.AppendLine($"2.余料优化设置-出库扫描加入按批次号批量出库设置");
            sb.AppendLine($"3.APP-新增余料用户余料接口");
            sb.AppendLine($"4.产品目录界面新增封边数据按钮");
            sb.AppendLine($"5.WMS采购需求生成采购单供应商颜色分组");
            #endregion
            #region V 9.3.8
            sb.AppendLine($"V 9.3.8");
            sb.AppendLine($"1.报价匹配功能优化");
            sb.AppendLine($"2.我的报价审核重载报价功能显示优化");
            sb.AppendLine($"3.报价审核池指派-移交功能优化");
            sb.AppendLine($"4.增加创建完采购需求单业务逻辑处理事件");
            sb.AppendLine($"5.修复包装扫描设置权限问题");
            #endregion
            #region V 9.3.7
            sb.AppendLine($"V 9.3.7");
            sb.AppendLine($"1.WMS-基础物料界面新增查看按钮");
            sb.AppendLine($"2.WMS-查看物料界面新增物料名称字段显示");
            sb.AppendLine($"3.WMS-领料出库界面优化");
            #endregion
            #region V 9.3.6
            sb.AppendLine($"V 9.3.6");
            sb.AppendLine($"1.修复孔位图封边信息乱码");
            #endregion
            #region V 9.3.5
            sb.AppendLine($"V 9.3.5");
            sb.AppendLine($"1.APP 订单处理扫描增加设置");
            #endregion
            #region V 9.3.4
            sb.AppendLine($"V 9.3.4");
            sb.AppendLine($"1.调整定制拆单分配");
            sb.AppendLine($"2.增加创建方案的开始时间计算配置");
            sb.AppendLine($"3.APP 订单处理可以设置扫描销售单号直接处理通过");
            #endregion
            #region V 9.3.3
            sb.AppendLine($"V 9.3.3");
            sb.AppendLine($"1.表单配置新增级联删除功能");
            sb.AppendLine($"2.已审核的订单不下载JSON");
            sb.AppendLine($"3.修复APP显示组装图闪退问题");
            sb.AppendLine($"4.新增调整标准产品包装图界面");
            #endregion
            #region V 9.3.2
            sb.AppendLine($"V 9.3.2");
            sb.AppendLine($"1.新增报价类型时,根据数据源初始化报价结果标题");
            sb.AppendLine($"2.增加显示组装图孔位图无纹理");
            // "SumPrice1~50" is written verbatim. The tilde has no special meaning in a C# string
            // literal.
            sb.AppendLine($"3.新增设置报价SumPrice1~50标题");
            sb.AppendLine($"4.CSV分发界面显示分发总任务数");
            #endregion
            #region V 9.3.1
            sb.AppendLine($"V 9.3.1");
            sb.AppendLine($"1.WMS增加订单需求/采购单细项/领料单的备注需求");
            #endregion
            #region V 9.3.0
            sb.AppendLine($"V 9.3.0");
            sb.AppendLine($"1.修复取消图号重写saw文件");
            sb.AppendLine($"2.增加入库关联库存细项单号");
            sb.AppendLine($"3.取消生成采购单同订单同材料的限制");
            #endregion
            #region V 9.2.9
            sb.AppendLine($"V 9.2.9");
            sb.AppendLine($"1.组合物料增加驳回功能");
            sb.AppendLine($"2.按钮配置增加领料单权限模块");
            sb.AppendLine($"3.增加显示孔位图的封边和纹理信息");
            sb.AppendLine($"4.WMS增加板材允许产生订单需求");
            sb.AppendLine($"5.网页我的补单源销售单号添加时间筛选");
            sb.AppendLine($"6.订单类中的产品类型管理添加默认值勾选");
            #endregion
            #region V 9.2.8
            sb.AppendLine($"V 9.2.8");
            sb.AppendLine($"1.组装图扫描增加截取位数");
            // 999 is part of the description. It is not a limit or a count used by this method.
            sb.AppendLine($"2.修复库存预警显示999条数据");
            #endregion
            #region V 9.2.7
            sb.AppendLine($"V 9.2.7");
            sb.AppendLine($"1.报价审核界面移交报价功能调整");
            sb.AppendLine($"2.WMS解绑供应商修改限制");
            sb.AppendLine($"3.APP余料扫码添加余料并入库至货格");
            sb.AppendLine($"4.修复入库扫描获取编码不完成问题");
            sb.AppendLine($"5.增加组柜号");
            #endregion
            #region V 9.2.6
            sb.AppendLine($"V 9.2.6");
            sb.AppendLine($"1.WMS修复其他入库扫描");
            sb.AppendLine($"2.WMS预占用更改产生订单需求限制重复预占用");
            sb.AppendLine($"3.取消图号改写saw文件");
            #endregion
            #region V 9.2.5
            sb.AppendLine($"V 9.2.5");
            sb.AppendLine($"1.更改只要有异常数量即可在退货单选择采购单生成退货单");
            #endregion
            #region V 9.2.4
            sb.AppendLine($"V 9.2.4");
            sb.AppendLine($"1.增加采购单细项结束功能");
            sb.AppendLine($"2.修改付款单的付款金额");
            #endregion
            #region V 9.2.3
            sb.AppendLine($"V 9.2.3");
            sb.AppendLine($"1.增加禁止审核通过问题级别设置");
            sb.AppendLine($"2.创建采购入库单增加异常数量和退货数量");
            sb.AppendLine($"3.增加入库出库APP扫描接口");
            #endregion
            #region V 9.2.2
            sb.AppendLine($"V 9.2.2");
            sb.AppendLine($"1.手动优化CSV设置");
            sb.AppendLine($"2.优化引擎添加切换本地ip按钮");
            sb.AppendLine($"3.WMS修复审单历史驳回没有删除订单需求");
            sb.AppendLine($"4.WMS付款单增加异常数量，退货数量");
            #endregion
            #region V 9.2.1
            sb.AppendLine($"V 9.2.1");
            sb.AppendLine($"1.修复CamPost拆单队列不消失问题");
            sb.AppendLine($"2.优化引擎增加导出mdb功能");
            sb.AppendLine($"3.优化引擎填充无材质时按订单材质");
            sb.AppendLine($"4.修改生产批次、生产工单、生产方案调整、生产列表工厂显示");
            #endregion
            #region V 9.2.0
            sb.AppendLine($"V 9.2.0");
            sb.AppendLine($"1.增加工件镜像值");
            sb.AppendLine($"2.增加组装图工件序号居中功能");
            sb.AppendLine($"3.WMS增加预占用校验订单需求是否有生成");
            sb.AppendLine($"4.增加批次优化生成多个相同工序的工单优化队列");
            sb.AppendLine($"5.新增对账单界面");
            #endregion
            #region V 9.1.9
            sb.AppendLine($"V 9.1.9");
            // The 9.1.9 block also has seven items, so it adds eight lines.
            sb.AppendLine($"1.导入设置-自动拆单-增加是否计算异形面积设置");
            sb.AppendLine($"2.保存PXM文件上传后删除ZIP备份文件");
            sb.AppendLine($"3.修复标准产品包装图界面问题");
            sb.AppendLine($"4.补单多套订单禁止重新生成");
            sb.AppendLine($"5.优化引擎设置限制信息栏位一致问题");
            sb.AppendLine($"6.WMS增加物料取绑供应商限制");
            sb.AppendLine($"7.WMS修复入库明细和出库明细");
            #endregion
            #region V 9.1.8
            sb.AppendLine($"V 9.1.8");
            sb.AppendLine($"1.重拆检测是否已审核");
            sb.AppendLine($"2.CSV补件优化功能调整");
            sb.AppendLine($"3.板材库导出模块增加工厂字段");
            sb.AppendLine($"4.WMS更改组合物料生成订单需求逻辑");
            sb.AppendLine($"5.WMS采购单添加采购单细项显示");
            #endregion
            #region V 9.1.7
            sb.AppendLine($"V 9.1.7");
            sb.AppendLine($"1.新增标准产品包装图界面");
            sb.AppendLine($"2.包装分配增加按设置方案手动添加包件功能");
            sb.AppendLine($"3.APP的订单处理和驳回增加Loading处理");
            sb.AppendLine($"4.修复APP销售单处理必填项");
            #endregion
            #region V 9.1.6
            sb.AppendLine($"V 9.1.6");
            sb.AppendLine($"1.经销商，客户信息添加创建权限配置和搜索配置");
            #endregion
            #region V 9.1.5
            sb.AppendLine($"V 9.1.5");
            sb.AppendLine($"1.修复WMS订单驳回订单需求");
            sb.AppendLine($"2.酷家乐审核单同步排序和作废掉多余的审核单");
            sb.AppendLine($"3.报价录入导入功能调整");
            sb.AppendLine($"4.报价审核-提交的订单无报价数据时不进入审核界面直接通过报价审核");
            sb.AppendLine($"5.修改产品目录问题");
            #endregion
            #region V 9.1.4
            sb.AppendLine($"V 9.1.4");
            sb.AppendLine($"1.订单池增加经销商名称,方案撤销人，方案撤销日期");
            sb.AppendLine($"2.新增标准品包装界面");
            #endregion
            #region V 9.1.3
            sb.AppendLine($"V 9.1.3");
            sb.AppendLine($"1.增加批次驳回对WMS领料单的校验");
            sb.AppendLine($"2.增加WMS领料单的驳回");
            sb.AppendLine($"3.修复WMS手工创建采购单尺寸为空的数据");
            #endregion
            #region V 9.1.2
            sb.AppendLine($"V 9.1.2");
            sb.AppendLine($"1.优化引擎增加内测工具页面");
            sb.AppendLine($"2.增加托盘出库按钮");
            sb.AppendLine($"3.审单历史驳回删除增加WMS的采购需求，领料单限制");
            #endregion
            #region V 9.1.1
            sb.AppendLine($"V 9.1.1");
            sb.AppendLine($"1.WMS增加批次生成领料单组合物料处理");
            sb.AppendLine($"2.修复补单重新生成包装时UPI不一致问题");
            sb.AppendLine($"3.修复移包问题");
            sb.AppendLine($"4.增加多工作站不启动检测超时功能");
            sb.AppendLine($"5.预约派车新增字段自定义必填设置");
            #endregion
            #region V 9.1.0
            sb.AppendLine($"V 9.1.0");
            sb.AppendLine($"1.修复按销售单包装反馈包装工单状态问题");
            sb.AppendLine($"2.WMS增加组合物料");
            sb.AppendLine($"3.WMS预占用计算增加组合物料的处理");
            sb.AppendLine($"4.优化引擎初始界面栏位调整");
            #endregion
            #region V 9.0.9
            sb.AppendLine($"V 9.0.9");
            sb.AppendLine($"1.新增产品补件界面");
            sb.AppendLine($"2.修改APP入库显示销售单储位");
            sb.AppendLine($"3.修改工厂资料添加用户问题");
            sb.AppendLine($"4.优化引擎初始报表sql修改");
            #endregion
            #region V 9.0.8
            sb.AppendLine($"V 9.0.8");
            sb.AppendLine($"1.修复3D审核特殊加工闪退");
            sb.AppendLine($"2.修复匹配生产线的生成批次无批次部件");
            #endregion
            #region V 9.0.7
            sb.AppendLine($"V 9.0.7");
            sb.AppendLine($"1.修复WMS手动创建采购单没数据");
            sb.AppendLine($"2.修复WMS手动创建领料单没数据");
            #endregion
            #region V 9.0.6
            sb.AppendLine($"V 9.0.6");
            sb.AppendLine($"1.修改托盘入库扫描储位");
            #endregion
            #region V 9.0.5
            sb.AppendLine($"V 9.0.5");
            sb.AppendLine($"1.APP入库扫描按销售单显示储位");
            sb.AppendLine($"2.WMS增加基础料板材计量数的自动计算");
            sb.AppendLine($"3.WMS领料类型增加板材优化");
            sb.AppendLine($"4.WMS增加物料订单审核生成领料单");
            #endregion
            #region V 9.0.4
            sb.AppendLine($"V 9.0.4");
            sb.AppendLine($"1.生成工单增加按材料生成");
            sb.AppendLine($"2.WMS修复期货价格显示");
            sb.AppendLine($"3.客户端新增托盘入库");
            #endregion
            #region V 9.0.3
            sb.AppendLine($"V 9.0.3");
            sb.AppendLine($"1.修改托盘信息显示问题");
            #endregion
            #region V 9.0.2
            sb.AppendLine($"V 9.0.2");
            sb.AppendLine($"1.报价结果设计界面编辑和删除字段调整至右键菜单列表");
            sb.AppendLine($"2.报价录入界面增加自定义列功能");
            sb.AppendLine($"3.异常补件功能修复");
            sb.AppendLine($"4.WMS绑定供应商增加周期类型选择");
            #endregion
            #region V 9.0.1
            sb.AppendLine($"V 9.0.1");
            sb.AppendLine($"1.包装扫描切换扫描其他订单号时默认保存扫一半的部件");
            sb.AppendLine($"2.修改零单出库完成状态问题");
            sb.AppendLine($"3.导入设置增加工件行数检查");
            sb.AppendLine($"4.改进优化包装算法");
            sb.AppendLine($"5.增加WMS采购需求生成采购单价格模式选择");
            #endregion
            #region V 9.0.0
            // Below this block the header becomes 8.9.9. That is the reverse of the 9.9.9 to
            // 10.0.0 step and follows from appending newest first.
            sb.AppendLine($"V 9.0.0");
            sb.AppendLine($"1.包装扫描允许扫描过程中切换扫描其他订单号");
            sb.AppendLine($"2.自由轮廓增加对接检测台面的检测");
            #endregion
            #region V 8.9.9
            sb.AppendLine($"V 8.9.9");
            sb.AppendLine($"1.工单追踪界面分页显示");
            sb.AppendLine($"2.WMS质检非标物料新增附件显示");
            #endregion
            #region V 8.9.8
            sb.AppendLine($"V 8.9.8");
            sb.AppendLine($"1.修改预约派车运费修改问题");
            #endregion
            #region V 8.9.7
            sb.AppendLine($"V 8.9.7");
            sb.AppendLine($"1.方案配置增加重新生成工艺路线");
            sb.AppendLine($"2.报价未生成时订单审核界面隐藏查看报价");
            sb.AppendLine($"3.增加二次生产方案活动");
            // The ASCII colon is ordinary text because it sits outside any {…} hole. Inside a
            // hole, a colon would start a format specifier.
            sb.AppendLine($"4.增加创建批次完成（参数名:批次号）");
            #endregion
            #region V 8.9.6
            sb.AppendLine($"V 8.9.6");
            sb.AppendLine($"1.WMS优化加工五金单独生成领料单");
            sb.AppendLine($"2.余料管理-CSV导入模板写入CSV数据的存储更换表");
            #endregion
            #region V 8.9.5
            sb.AppendLine($"V 8.9.5");
            sb.AppendLine($"1.新增质检查看界面");
            #endregion
            #region V 8.9.4
            sb.AppendLine($"V 8.9.4");
            sb.AppendLine($"1.预分包检查页面更新包件扫描数量包装完成时更新订单状态");
            sb.AppendLine($"2.酷家乐小程序队列导入订单生成报价数据");
            #endregion
            #region V 8.9.3
            sb.AppendLine($"V 8.9.3");
            sb.AppendLine($"1.审单历史增加模糊查询过滤");
            sb.AppendLine($"2.调整合并导出DXF颜色");
            sb.AppendLine($"3.修复重新导入有审核人的审单状态");
            sb.AppendLine($"4.登录选择语言修改");
            #endregion
            #region V 8.9.2
            sb.AppendLine($"V 8.9.2");
            sb.AppendLine($"1.新增经销商数据修改日志");
            sb.AppendLine($"2.新增经销商页面配置");
            sb.AppendLine($"3.新增经销商批量修改权限");
            #endregion
            #region V 8.9.1
            sb.AppendLine($"V 8.9.1");
            sb.AppendLine($"1.报价队列功能");
            sb.AppendLine($"2.优化拆单性能");
            #endregion
            #region V 8.9.0
            sb.AppendLine($"V 8.9.0");
            sb.AppendLine($"1.重拆增加校验");
            #endregion
            #region V 8.8.9
            sb.AppendLine($"V 8.8.9");
            sb.AppendLine($"1.修复非标物料生成领料单");
            #endregion
            #region V 8.8.8
            sb.AppendLine($"V 8.8.8");
            sb.AppendLine($"1.标准品增加生成MPR按钮和工艺路线按钮");
            #endregion
            #region V 8.8.7
            sb.AppendLine($"V 8.8.7");
            sb.AppendLine($"1.更改标准单创建方案多套UPI生成方式");
            #endregion
            #region V 8.8.6
            sb.AppendLine($"V 8.8.6");
            sb.AppendLine($"1.物料录入库存数量修改");
            sb.AppendLine($"2.网页删除补单同时删除未开始生产的生产订单");
            #endregion
            #region V 8.8.5
            sb.AppendLine($"V 8.8.5");
            sb.AppendLine($"1.查看部件图纸增加最大化、最小化");
            sb.AppendLine($"2.接口平台设计执行SQL返回JSON活动数据返回错误问题修复");
            #endregion
            #region V 8.8.4
            sb.AppendLine($"V 8.8.4");
            sb.AppendLine($"1.余料管理—余料入库匹配规则修改");
            #endregion
            #region V 8.8.3
            sb.AppendLine($"V 8.8.3");
            sb.AppendLine($"1.分拣界面添加信息1-5栏位并隐藏");
            #endregion
            #region V 8.8.2
            sb.AppendLine($"V 8.8.2");
            sb.AppendLine($"1.Bom设置调整");
            #endregion
            #region V 8.8.1
            sb.AppendLine($"V 8.8.1");
            sb.AppendLine($"1.调整BLN拆单分配");
            sb.AppendLine($"2.异常补件不弹窗修复异常类型");
            #endregion
            #region V 8.8.0
            sb.AppendLine($"V 8.8.0");
            sb.AppendLine($"1.增加批次工单完成扫描业务事件");
            #endregion
            #region V 8.7.9
            sb.AppendLine($"V 8.7.9");
            sb.AppendLine($"1.修改数据库同步慢的问题");
            #endregion
            #region V 8.7.8
            sb.AppendLine($"V 8.7.8");
            sb.AppendLine($"1.新增批次计划时间是否使用工作日历选项");
            sb.AppendLine($"2.CSV优化记录当时优化选择的工厂信息");
            #endregion
            #region V 8.7.7
            sb.AppendLine($"V 8.7.7");
            sb.AppendLine($"1.发货预约生产单号可以模糊查询");
            #endregion
            #region V 8.7.6
            sb.AppendLine($"V 8.7.6");
            sb.AppendLine($"1.BOM下载大文件失败修复");
            sb.AppendLine($"2.修复分发队列ID重复问题");
            sb.AppendLine($"3.修复订单处理重复修改问题");
            #endregion
            #region V 8.7.5
            sb.AppendLine($"V 8.7.5");
            // The full-width brackets 【】 here are literal text, as they are elsewhere in these
            // items.
            sb.AppendLine($"1.新增【SAW导入优化对比】");
            sb.AppendLine($"2.修复包装扫描出孔位图问题");
            sb.AppendLine($"3.修复质检扫描出孔位图速度慢问题");
            #endregion
            #region V 8.7.4
            sb.AppendLine($"V 8.7.4");
            sb.AppendLine($"1.优化合并导出DXF");
            sb.AppendLine($"2.调整自动导单");
            sb.AppendLine($"3.包装扫描包层级表单显示出入库状态");
            sb.AppendLine($"4.分发JSON文件增加写入自由轮廓数据");
            sb.AppendLine($"5.客户端新增工单分配和我的工单界面");
            sb.AppendLine($"6.修复包装扫描包号限制显示999问题");
            #endregion
            #region V 8.7.3
            sb.AppendLine($"V 8.7.3");
            sb.AppendLine($"1.NC程序铣刀名错位Bug修复");
            sb.AppendLine($"2.导入新增订单MPR程序校验功能");
            #endregion
            #region V 8.7.2
            sb.AppendLine($"V 8.7.2");
            sb.AppendLine($"1.NC程序铣刀名称获取不到Bug修复");
            #endregion
            #region V 8.7.1
            sb.AppendLine($"V 8.7.1");
            sb.AppendLine($"1.新增地轨线设置");
            sb.AppendLine($"2.新增虚拟托盘入库看板");
            #endregion
            #region V 8.7.0
            sb.AppendLine($"V 8.7.0");
            sb.AppendLine($"1.新增生产批次取消加急");
            sb.AppendLine($"2.客户端售后单修改生产单套数");
            #endregion
            #region V 8.6.9
            sb.AppendLine($"V 8.6.9");
            sb.AppendLine($"1.新增【利用率-按文件】看板");
            sb.AppendLine($"2.新增自动导单队列可替换原IX单号功能");
            #endregion
            #region V 8.6.8
            sb.AppendLine($"V 8.6.8");
            sb.AppendLine($"1.修复异常补件异常类型和方案保存问题");
            sb.AppendLine($"2.修改工单界面面积计算为批次下开料工单面积");
            sb.AppendLine($"3.修改补单多套UPI生成方式");
            sb.AppendLine($"4.增加上传首页Logo文件功能");
            #endregion
            #region V 8.6.7
            sb.AppendLine($"V 8.6.7");
            sb.AppendLine($"1.新增工序资料是否产生余料进板材库");
            #endregion
            #region V 8.6.6
            sb.AppendLine($"V 8.6.6");
            sb.AppendLine($"1.新增文档管理界面");
            #endregion
            #region V 8.6.5
            sb.AppendLine($"V 8.6.5");
            sb.AppendLine($"1.NC程序标识板件纹理是否有旋转");
            sb.AppendLine($"2.修复不同厚度同包装问题");
            #endregion
            #region V 8.6.4
            sb.AppendLine($"V 8.6.4");
            sb.AppendLine($"1.工程单标准包装新增优化包装和移动部件功能");
            sb.AppendLine($"2.NC程序增加铣刀名称");
            sb.AppendLine($"3.修复自定义按钮配置问题");
            #endregion
            #region V 8.6.3
            sb.AppendLine($"V 8.6.3");
            sb.AppendLine($"1.包装扫描支持扫描销售订单");
            sb.AppendLine($"2.Bom设置调整");
            #endregion
            #region V 8.6.2
            sb.AppendLine($"V 8.6.2");
            sb.AppendLine($"1.调整订单审核对话框操作提示");
            #endregion
            #region V 8.6.1
            sb.AppendLine($"V 8.6.1");
            sb.AppendLine($"1.异常补件设置不开料弹窗时,App支持上报组装浏览上传过来的异常补件");
            sb.AppendLine($"2.孔位图显示增加繁体等多语言");
            sb.AppendLine($"3.导入设置增加只存储PXM文件选项");
            #endregion
            #region V 8.6.0
            sb.AppendLine($"V 8.6.0");
            sb.AppendLine($"1.修复登录语言包没有按之前的记录");
            #endregion
            #region V 8.5.9
            sb.AppendLine($"V 8.5.9");
            sb.AppendLine($"1.修复按单个方案单个批次工单面积为0的问题");
            #endregion
            #region V 8.5.8
            sb.AppendLine($"V 8.5.8");
            sb.AppendLine($"1.包装扫描优化包号完成时自动打印包装标签");
            sb.AppendLine($"2.预约派车新增物流厂商、托运单号、约车人和收货地址字段");
            #endregion
            #region V 8.5.7
            sb.AppendLine($"V 8.5.7");
            sb.AppendLine($"1.订单审核对话框新增批量导出Dxf");
            #endregion
            #region V 8.5.6
            sb.AppendLine($"V 8.5.6");
            sb.AppendLine($"1.增加我的报价审核通过业务完成事件");
            sb.AppendLine($"2.我的报价审核界面按钮调整");
            #endregion
            #region V 8.5.5
            // 8.5.5 is the last block appended. Its single item becomes the last line of the
            // output, followed by one trailing newline from AppendLine.
            sb.AppendLine($"V 8.5.5");
            sb.AppendLine($"1.修复多套订单APP显示组装图问题");
            #endregion
            // ToString copies the builder's contents into one string. Because the method is static
            // and creates a new builder on each call, repeated calls return strings with equal
            // content, built anew each time, and nothing is cached between calls.
            return sb.ToString();
        }
    }
}
