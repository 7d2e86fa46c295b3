/*
 * Holds one offcut's row of data as a serializable set of string properties, with the same fields
 * as the board model except OffcutName and a string Index.
 */
using System;

namespace pelvoVan.Application.ViewModels
{
    [Serializable]
    public class OffcutViewModel
    {
        public string Index { get; set; }

        public string FileName { get; set; }

        public string BatchNo { get; set; }

        public string OffcutName { get; set; }

        public string MatId { get; set; }

        public string Length { get; set; }

        public string Width { get; set; }

        public string Thk { get; set; }

        public string Matgrid { get; set; }

        public string Qty { get; set; }
    }
}
