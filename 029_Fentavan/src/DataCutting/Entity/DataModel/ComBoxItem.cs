/*
 * Pairs a display text with an untyped value, headed by DisplayName labels.
 */
namespace DataCutting.Entity.DataModel
{
    public class ComBoxItem
    {
        [System.ComponentModel.DisplayName("优化名称")]
        public string Text { get; set; }
        /// <summary>
        /// Value is typed object, so readers must cast it back.
        /// </summary>
        [System.ComponentModel.DisplayName("优化类型")]
        public object Value { get; set; }
    }
}
