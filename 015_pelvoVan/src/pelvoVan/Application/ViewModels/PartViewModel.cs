/*
 * Serializable bag of part fields, one row of a part list. Every value, including sizes and
 * quantity, is held as text, so callers must parse numbers themselves.
 */
using System;

namespace pelvoVan.Application.ViewModels
{
    [Serializable]
    public class PartViewModel
    {
        public string FileName { get; set; }

        public string BatchNo { get; set; }

        public string OrderId { get; set; }

        public string MatId { get; set; }

        public string PartName { get; set; }

        public string Barcode { get; set; }

        public string Cleng { get; set; }

        public string Cwidth { get; set; }

        public string PictureNumber { get; set; }

        public string Cthk { get; set; }

        public string Matgrid { get; set; }

        public string Qty { get; set; }

        public string Id { get; set; }
    }
}
