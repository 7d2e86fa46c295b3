/*
 * Holds the length limits and default sort order for form customizations, plus plain classes that
 * mirror the JSON of a form designer. GetDefaultSorting fills an optional entity prefix into a
 * single sort template. The other classes only carry data and nest into each other: a ColumnsItem
 * holds a list of ListItem1 widgets, and each widget holds its Options1, a list of RulesItem1 and
 * links to FormDataId and FormDataField1. Components, Description and Message group section titles
 * and texts. All property names are lower camel case, and a serializer that matches by name uses
 * them as the JSON keys, so renaming one changes the JSON shape.
 */
using System.Collections.Generic;

namespace Fentavan.SalesOrder.FormCustomizes
{
    public static class FormCustomizeConsts
    {
        /// <summary>
        /// Default tags value; its six characters fit within TagsMaxLength of 30.
        /// </summary>
        public const string FormCustomizeDefaultTags = "iShare";
        /// <summary>
        /// Private template in which {0} takes either an entity prefix or nothing, so callers go
        /// through GetDefaultSorting.
        /// </summary>
        private const string DefaultSorting = "{0}Name asc";
        public const int NameMaxLength = 128;
        public const int CodeMaxLength = 30;
        public const int TagsMaxLength = 30;
        public const int PostUrlMaxLength = 256;

        /// <summary>
        /// Returns the default order string: true gives "FormCustomize.Name asc" and false gives
        /// "Name asc". Pass true where the sort expression must name the entity.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FormCustomize." : string.Empty);
        }
    }

    /// <summary>
    /// Settings of one widget. width, dataType, pattern and placeholder are strings, required and
    /// disabled are flags, fieldType is an int, and defaultValue is a list of strings.
    /// </summary>
    public class Options1
    {
        public string width { get; set; }
        public List<string> defaultValue { get; set; }
        public bool required { get; set; }
        public string dataType { get; set; }
        public string pattern { get; set; }
        public string placeholder { get; set; }
        public int fieldType { get; set; }
        public bool disabled { get; set; }
    }

    /// <summary>
    /// One validation rule of a widget, given as a type string and the message that goes with it.
    /// </summary>
    public class RulesItem1
    {
        public string type { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Reference to a form data source, with its name, apiUrl, method, remark and id all kept as
    /// strings.
    /// </summary>
    public class FormDataId
    {
        public string name { get; set; }
        public string apiUrl { get; set; }
        public string remark { get; set; }
        public string method { get; set; }
        public string id { get; set; }
    }

    /// <summary>
    /// Binds a widget to a field through bindName. foreignApiUrl, foreignDisplayName and
    /// foreignValue hold a second source. formDataId here is a plain string, unlike the FormDataId
    /// object on ListItem1.
    /// </summary>
    public class FormDataField1
    {
        public string displayName { get; set; }
        public string bindName { get; set; }
        public int fieldType { get; set; }
        public string foreignApiUrl { get; set; }
        public string foreignDisplayName { get; set; }
        public string foreignValue { get; set; }
        public string formDataId { get; set; }
        public string id { get; set; }
    }

    /// <summary>
    /// One widget in a column. type, icon, label, name, key and model are strings; options, rules,
    /// formDataId and formDataField hold the classes above and stay null unless set.
    /// </summary>
    public class ListItem1
    {
        public string type { get; set; }
        public string icon { get; set; }
        public string label { get; set; }
        public Options1 options { get; set; }
        public string name { get; set; }
        public string key { get; set; }
        public string model { get; set; }
        public List<RulesItem1> rules { get; set; }
        public FormDataId formDataId { get; set; }
        public FormDataField1 formDataField { get; set; }

    }

    /// <summary>
    /// A column: span is an int, and list holds the widgets placed in it in list order.
    /// </summary>
    public class ColumnsItem
    {
        public int span { get; set; }
        public List<ListItem1> list { get; set; }
    }

    /// <summary>
    /// Container options: gutter is an int, while justify and align are strings.
    /// </summary>
    public class Options
    {
        /// <summary>
        /// 远程方法名称
        /// </summary>
        public string remoteFunc { get; set; }
        public int gutter { get; set; }
        public string justify { get; set; }
        public string align { get; set; }
    }

    public class Fields
    {
        public string input { get; set; }

        public string textarea { get; set; }

        /// <summary>
        /// 计算器
        /// </summary>
        public string number { get; set; }

        /// <summary>
        /// 多选项列表
        /// </summary>
        public string radio { get; set; }

        /// <summary>
        /// 多选列表
        /// </summary>
        public string checkbox { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public string time { get; set; }

        /// <summary>
        /// 日期
        /// </summary>
        public string date { get; set; }

        /// <summary>
        /// 评分框
        /// </summary>
        public string rate { get; set; }
        public string color { get; set; }

        /// <summary>
        /// 下拉框
        /// </summary>
        public string select { get; set; }

        /// <summary>
        /// 开关
        /// </summary>
        public string @switch { get; set; }
        public string slider { get; set; }
        public string text { get; set; }
        public string blank { get; set; }
        public string button { get; set; }
        public string fileupload { get; set; }
        public string imgupload { get; set; }
        public string editor { get; set; }

        /// <summary>
        /// 下拉树
        /// </summary>
        public string cascader { get; set; }

        /// <summary>
        /// 自定义表格
        /// </summary>
        public string table { get; set; }
        public string grid { get; set; }

        /// <summary>
        /// 数据表格
        /// </summary>
        public string datatable { get; set; }
        public string tabs { get; set; }
        public string divider { get; set; }
        public string download { get; set; }
        public string groups { get; set; }
        public string urlValue { get; set; }
        public string urlButton { get; set; }
        public string checkjson { get; set; }
    }

    public class Basic
    {
        public string title { get; set; }
    }

    public class Advance
    {
        public string title { get; set; }
    }

    public class Layout
    {
        public string title { get; set; }
    }

    /// <summary>
    /// Groups the per-kind strings in fields with the titles of the basic, advance and layout
    /// sections.
    /// </summary>
    public class Components
    {
        public Fields fields { get; set; }
        public Basic basic { get; set; }
        public Advance advance { get; set; }
        public Layout layout { get; set; }
    }

    /// <summary>
    /// Texts for the empty container, config and table states and for the upload JSON info, each a
    /// plain string.
    /// </summary>
    public class Description
    {
        public string containerEmpty { get; set; }
        public string configEmpty { get; set; }
        public string tableEmpty { get; set; }
        public string uploadJsonInfo { get; set; }
    }

    /// <summary>
    /// Texts shown for a successful copy and for a validation error.
    /// </summary>
    public class Message
    {
        public string copySuccess { get; set; }
        public string validError { get; set; }
    }
}
