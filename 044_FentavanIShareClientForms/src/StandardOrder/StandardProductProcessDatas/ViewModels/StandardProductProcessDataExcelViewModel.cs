/*
 * Carries one row read from an imported Excel sheet, with the same property names and types as
 * StandardProductProcessDataViewModel, so the two models line up field for field.
 */
using Fentavan.StandardOrder.StandardProductProcessDatas;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.StandardOrder.StandardProductProcessDatas.ViewModels
{
    /// <summary>
    /// A process data row read from an imported Excel sheet.
    /// </summary>
    public class StandardProductProcessDataExcelViewModel
    {
        public Guid Id { get; set; }
        public string CATEGORYNAME { get; set; }
        public string COLORS { get; set; }
        public string CUSTOMERS { get; set; }
        /// <summary>
        /// Value-type fields such as DEPTH, HEIGHT, WIDTH and QTY are 0 until set, so an unset cell
        /// cannot be told apart from a real zero.
        /// </summary>
        public float DEPTH { get; set; }
        public string DRAWINGDESCRIPTIONS { get; set; }
        public string DRAWINGTYPE { get; set; }
        public string GROUP { get; set; }
        public float HEIGHT { get; set; }
        public string ItemCode { get; set; }
        public string ITEMPRODUCTS { get; set; }
        public string MODELS { get; set; }
        public string NUMBERCATEGORY { get; set; }
        public string PAINTTYPE { get; set; }
        public string PARTSNAME { get; set; }
        public string PARTSTYPE { get; set; }
        public string PRODUCTSCATEGORY { get; set; }
        public string PRODUCTSTYPE { get; set; }
        public string PROPERTIES { get; set; }
        public int QTY { get; set; }
        public string Scheme { get; set; }
        public string SIZE { get; set; }
        public string STRUCTURE { get; set; }
        public string UOM { get; set; }
        public float WIDTH { get; set; }
        public string WOODTYPE { get; set; }
        public string Routing { get; set; }
        public string DRAWINGFileToken { get; set; }
        /// <summary>
        /// Status is the one nullable number, so it alone can show that no value was given.
        /// </summary>
        public int? Status { get; set; }
        public string DataSource { get; set; }
    }
}
