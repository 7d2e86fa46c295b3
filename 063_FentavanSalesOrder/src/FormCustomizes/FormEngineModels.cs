/*
 * Plain data classes that model a form designer's JSON tree. FormCustomJsonDto is the root,
 * holding a list of ListItem entries, a Config of form-wide values and a FormCustomizeDto1 record.
 * Each ListItem carries its own columns, options and a list of RulesItem, and each RulesItem nests
 * an Fm object that bundles groups of string entries such as Actions, Config1 (with Form and
 * Widget) and Upload. Nearly every leaf is a string, so values stay as text after binding. The
 * classes hold no logic, defaults or validation, so any member that is not supplied stays null, or
 * 0 for the int members.
 */
using System.Collections.Generic;

namespace Fentavan.SalesOrder.FormCustomizes
{
    /// <summary>
    /// Each entry is a plain string keyed by a command name; the class holds text only and runs
    /// nothing.
    /// </summary>
    public class Actions
    {
        public string import { get; set; } //导入
        public string clear { get; set; } //清空
        public string preview { get; set; }//预览
        public string json { get; set; }//生成json
        public string code { get; set; }//生成代码
        public string getData { get; set; }//获取数据(开发者)
        public string reset { get; set; }//重设
        public string copyData { get; set; }//拷贝数据(开发者)
        public string cancel { get; set; }//取消
        public string confirm { get; set; }//确定
        public string addOption { get; set; }//添加选项
        public string addColumn { get; set; }//添加列
        public string addTab { get; set; }//添加页
        public string upload { get; set; }//上传附件
        public string add { get; set; }//添加
    }

    /// <summary>
    /// Holds a title plus one string per label placement; Form.labelPosition refers to this type.
    /// </summary>
    public class LabelPosition
    {
        public string title { get; set; } //标签位置
        public string left { get; set; }//居左
        public string right { get; set; }//居右
        public string top { get; set; }//顶部
    }

    /// <summary>
    /// Form groups the form-level setting strings, with labelPosition as its one nested object.
    /// </summary>
    public class Form
    {
        public string title { get; set; }//表单标题
        /// <summary>
        /// Unlike Config.labelPosition, which is a single string, this is a LabelPosition object
        /// with separate title, left, right and top strings.
        /// </summary>
        public LabelPosition labelPosition { get; set; }//标签位置
        /// <summary>
        /// Kept as a string here, whereas Config.labelWidth is an int, so the two widths cannot be
        /// swapped without parsing.
        /// </summary>
        public string labelWidth { get; set; }//标签宽度
        public string size { get; set; }// 表单大小
        public string customClass { get; set; }//自定义类名
    }

    /// <summary>
    /// Widget is a flat set of string entries covering sizing, placeholders, data sources, dates,
    /// uploads, type checks, layout, tabs and validation; it has no nested objects.
    /// </summary>
    public class Widget //组件
    {
        public string title { get; set; }//显示文字
        public string model { get; set; } // 字段名
        public string name { get; set; }// 唯一标识
        public string width { get; set; }//宽度
        public string height { get; set; }//高度
        public string size { get; set; }//大小
        public string labelWidth { get; set; }//标签宽度
        public string custom { get; set; }//自定义属性
        public string placeholder { get; set; }//占位内容
        public string layout { get; set; }//排列方式
        public string block { get; set; }//块级
        public string inline { get; set; }//行级
        public string contentPosition { get; set; }//内容位置
        public string left { get; set; }//靠左
        public string right { get; set; }//靠右
        public string center { get; set; }//居中
        public string showInput { get; set; }//显示输入框
        public string min { get; set; }//最小值
        public string max { get; set; }//最大值
        public string step { get; set; }//步长
        public string multiple { get; set; }//多选
        public string filterable { get; set; }//可搜索
        public string allowHalf { get; set; }//允许半选
        public string showAlpha { get; set; }//显示透明度
        public string showLabel { get; set; }//显示标签
        public string option { get; set; }//配置图标选项
        public string staticData { get; set; } //本地数据
        public string remoteData { get; set; }//远端数据
        public string remoteFunc { get; set; } //远端方法
        public string value { get; set; } //选项值
        public string label { get; set; }//选项标签
        public string childrenOption { get; set; }//级联选项
        public string defaultValue { get; set; }//默认值
        public string showType { get; set; } //显示类型
        public string isRange { get; set; }//范围选择
        public string isTimestamp { get; set; }//是否时间戳
        public string startPlaceholder { get; set; }//开始占位内容
        public string endPlaceholder { get; set; }//结束占位内容
        public string format { get; set; }//时间格式
        public string limit { get; set; }//限制大小
        public string isQiniu { get; set; } //使用七牛云存储
        public string tokenFunc { get; set; }// 获取token方法
        public string imageAction { get; set; } //图片上传地址
        public string tip { get; set; }//提示
        public string action { get; set; }//上传地址
        public string defaultType { get; set; } //默认类型
        /// <summary>
        /// The @ prefix lets C# keywords such as string, object, float, default and readonly serve
        /// as property names; reflection and serializers see the names without the @.
        /// </summary>
        public string @string { get; set; } //字符串
        public string @object { get; set; }//对象
        public string array { get; set; }//数组
        public string number { get; set; }//数字
        public string boolean { get; set; }//布尔
        public string integer { get; set; }//整数
        public string @float { get; set; }//小数
        public string url { get; set; }//网址
        public string email { get; set; }//邮箱
        public string hex { get; set; }//16进制
        public string gutter { get; set; }//间距
        public string columnOption { get; set; }//列配置
        public string span { get; set; } //列数
        public string justify { get; set; }//水平排列方式
        public string justifyStart { get; set; }//左对齐
        public string justifyEnd { get; set; }//右对齐
        public string justifyCenter { get; set; }//居中
        public string justifySpaceAround { get; set; }//两侧间隔相等
        public string justifySpaceBetween { get; set; }//两端对齐
        public string align { get; set; }//垂直排列方式
        public string alignTop { get; set; }//顶部对齐
        public string alignMiddle { get; set; }//居中
        public string alignBottom { get; set; }//底部对齐
        public string type { get; set; } //样式类型
        public string @default { get; set; }
        public string card { get; set; }//卡片风格
        public string borderCard { get; set; }//边框卡片风格
        public string tabPosition { get; set; }//选项卡位置
        public string top { get; set; }
        public string bottom { get; set; }
        public string tabOption { get; set; }//选项卡配置
        public string tabName { get; set; }//选项卡名称
        public string customClass { get; set; }//自定义类名
        public string attribute { get; set; }//自定义属性
        public string dataBind { get; set; }//数据绑定
        public string hidden { get; set; }//隐藏
        public string @readonly { get; set; }//只读
        public string disabled { get; set; } //禁用
        public string editable { get; set; }//可编辑
        public string clearable { get; set; }//可清空
        public string arrowControl { get; set; }//使用箭头
        public string isDelete { get; set; }//可删除
        public string isEdit { get; set; }//可编辑
        public string showPassword { get; set; }//显示切换
        public string validate { get; set; }//验证规则
        public string required { get; set; }//必填
        public string patternPlaceholder { get; set; }//正则占位符
        public string newOption { get; set; }//新增选项
        public string tab { get; set; }//选项卡
        public string validatorRequired { get; set; }//必填说明
        public string validatorType { get; set; }//类型说明
        public string validatorPattern { get; set; }//正则说明
    }
    /// <summary>
    /// Config1 and Config are distinct types: Config1 nests the Form and Widget groups under Fm,
    /// while Config sits at the root of FormCustomJsonDto with form-wide values.
    /// </summary>
    public class Config1
    {
        public Form form { get; set; }//表单
        public Widget widget { get; set; }//组件
    }

    public class Upload
    {
        public string preview { get; set; }//预览
        public string edit { get; set; }//编辑
        public string delete { get; set; }//删除
    }

    /// <summary>
    /// Fm bundles six groups of entries for one rule and is reached from the root through
    /// ListItem.rules and then RulesItem.fm.
    /// </summary>
    public class Fm
    {
        public Components components { get; set; }//组件
        public Description description { get; set; } //功能
        public Message message { get; set; } //消息模版
        public Actions actions { get; set; }//操作按钮
        public Config1 config { get; set; }//配置
        public Upload upload { get; set; }//上传
    }

    /// <summary>
    /// A thin wrapper whose single member is fm, so each rules entry matches an object holding one
    /// fm member.
    /// </summary>
    public class RulesItem
    {
        public Fm fm { get; set; }
    }

    /// <summary>
    /// One entry in the root list; besides its string identifiers it carries a ColumnsItem list, an
    /// Options object and a RulesItem list, each null unless supplied.
    /// </summary>
    public class ListItem
    {
        public string type { get; set; }
        public string icon { get; set; }
        public string label { get; set; }
        public List<ColumnsItem> columns { get; set; }
        public Options options { get; set; }
        public string name { get; set; }
        /// <summary>
        /// key is the only int member of ListItem; an item without a key keeps the default value 0.
        /// </summary>
        public int key { get; set; }
        public string model { get; set; }
        public List<RulesItem> rules { get; set; }
    }

    /// <summary>
    /// Root-level settings: labelWidth is numeric here, while the other four members, formData
    /// included, are strings.
    /// </summary>
    public class Config
    {
        public int labelWidth { get; set; }
        public string labelPosition { get; set; }
        public string size { get; set; }
        public string formDataField { get; set; }
        public string formData { get; set; }
    }

    /// <summary>
    /// Every member here is a string, including the isDeleted flag, the times and the ids, so
    /// callers must parse them before comparing or sorting them as bool, date or Guid values.
    /// </summary>
    public class FormCustomizeDto1
    {
        public string name { get; set; }
        public string code { get; set; }
        public string formDataId { get; set; }
        public string isDeleted { get; set; }
        public string deleterId { get; set; }
        public string deletionTime { get; set; }
        public string lastModificationTime { get; set; }
        public string lastModifierId { get; set; }
        public string creationTime { get; set; }
        public string creatorId { get; set; }
        public string id { get; set; }
        public string _X_ROW_KEY { get; set; }
    }

    /// <summary>
    /// Root of the tree; list, config and FormCustomize each stay null until assigned, so consumers
    /// should check them before walking into them.
    /// </summary>
    public class FormCustomJsonDto
    {
        public List<ListItem> list { get; set; }
        public Config config { get; set; }
        public FormCustomizeDto1 FormCustomize { get; set; }
    }
}
