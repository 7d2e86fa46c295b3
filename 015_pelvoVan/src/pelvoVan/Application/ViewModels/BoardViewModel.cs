/*
 * Holds one board's row of data as a serializable set of properties, with every value except Index
 * stored as text.
 */
using System;

namespace pelvoVan.Application.ViewModels
{
    [Serializable]
    public class BoardViewModel
    {
        /// <summary>
        /// Index is an integer here, while the offcut model keeps its Index as a string.
        /// </summary>
        public int Index { get; set; }

        public string FileName { get; set; }

        public string BatchNo { get; set; }

        public string BoardName { get; set; }

        public string MatId { get; set; }

        public string Length { get; set; }

        public string Width { get; set; }

        public string Thk { get; set; }

        public string Matgrid { get; set; }

        public string Qty { get; set; }
    }
}
