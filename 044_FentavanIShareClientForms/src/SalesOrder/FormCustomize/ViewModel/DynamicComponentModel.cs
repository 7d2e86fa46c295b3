/*
 * Data holder for a dynamic component, with integer Id and PId and the strings Label and Type.
 */
using System;

namespace Fentavan.iShare.Client.Forms.SalesOrder.FormCustomize.ViewModel
{
    public class DynamicComponentModel
    {
        public int Id { get; set; }

        public int PId { get; set; }

        public string Label { get; set; }

        public string Type { get; set; }
    }
}
