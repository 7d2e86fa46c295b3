/*
 * Holds one Excel template's settings: whether it is active, its table type, a remark, the sheet
 * index, the start row and a range of operation columns.
 */
using Fentavan.StandardOrder.SWExcelTemplates;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels
{
    /// <summary>
    /// An Excel template of the drawing export.
    /// </summary>
    public class SWExcelTemplateViewModel
    {
        public Guid Id { get; set; }
        public bool IsActive { get; set; }
        public TableType TableType { get; set; }
        public string Remark { get; set; }
        public int SheetIndex { get; set; }
        public int StartRow { get; set; }
        public int OperationStartColumn { get; set; }
        public int OperationEndColumn { get; set; }
    }
}
