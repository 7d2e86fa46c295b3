/*
 * Holds the fields of an import template rule: one rule string and fifty numbered string slots,
 * with no behaviour of its own.
 */
namespace Model
{
    /// <summary>
    /// 导入模板规则
    /// </summary>
    public class TemplateRuleViewModel
    {
        /// <summary>
        /// If filled through ModelHandler&lt;TemplateRuleViewModel&gt;.FillModel, the source row
        /// needs a column for each of these 51 properties or the lookup throws, and any DBNull cell
        /// becomes an empty string.
        /// </summary>
        public string TemplateRule { get; set; }
        /// <summary>
        /// The slots run from 01 to 50 with a leading zero, so their names sort in numeric order as
        /// text; a column must carry the same digits, zero included, to map onto a slot, and
        /// ModelHandler's ToDictionary turns any null slot into an empty string.
        /// </summary>
        public string IMPBOX01 { get; set; }
        public string IMPBOX02 { get; set; }
        public string IMPBOX03 { get; set; }
        public string IMPBOX04 { get; set; }
        public string IMPBOX05 { get; set; }
        public string IMPBOX06 { get; set; }
        public string IMPBOX07 { get; set; }
        public string IMPBOX08 { get; set; }
        public string IMPBOX09 { get; set; }
        public string IMPBOX10 { get; set; }
        public string IMPBOX11 { get; set; }
        public string IMPBOX12 { get; set; }
        public string IMPBOX13 { get; set; }
        public string IMPBOX14 { get; set; }
        public string IMPBOX15 { get; set; }
        public string IMPBOX16 { get; set; }
        public string IMPBOX17 { get; set; }
        public string IMPBOX18 { get; set; }
        public string IMPBOX19 { get; set; }
        public string IMPBOX20 { get; set; }
        public string IMPBOX21 { get; set; }
        public string IMPBOX22 { get; set; }
        public string IMPBOX23 { get; set; }
        public string IMPBOX24 { get; set; }
        public string IMPBOX25 { get; set; }
        public string IMPBOX26 { get; set; }
        public string IMPBOX27 { get; set; }
        public string IMPBOX28 { get; set; }
        public string IMPBOX29 { get; set; }
        public string IMPBOX30 { get; set; }
        public string IMPBOX31 { get; set; }
        public string IMPBOX32 { get; set; }
        public string IMPBOX33 { get; set; }
        public string IMPBOX34 { get; set; }
        public string IMPBOX35 { get; set; }
        public string IMPBOX36 { get; set; }
        public string IMPBOX37 { get; set; }
        public string IMPBOX38 { get; set; }
        public string IMPBOX39 { get; set; }
        public string IMPBOX40 { get; set; }
        public string IMPBOX41 { get; set; }
        public string IMPBOX42 { get; set; }
        public string IMPBOX43 { get; set; }
        public string IMPBOX44 { get; set; }
        public string IMPBOX45 { get; set; }
        public string IMPBOX46 { get; set; }
        public string IMPBOX47 { get; set; }
        public string IMPBOX48 { get; set; }
        public string IMPBOX49 { get; set; }
        public string IMPBOX50 { get; set; }

    }


}
