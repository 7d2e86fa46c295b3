using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.WorkflowDesigns.ViewModel
{
    /// <summary>
    /// One dictionary entry of a pick list: Label is shown, Value is stored, Sort orders them.
    /// </summary>
    public class DataDictionaryModel
    {
        public Guid Id { get; set; }
        public string Label { get; set; }
        public string Value { get; set; }
        public int Sort { get; set; }
    }
}
