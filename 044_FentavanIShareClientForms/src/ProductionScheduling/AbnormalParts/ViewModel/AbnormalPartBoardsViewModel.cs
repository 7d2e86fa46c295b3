/*
 * Holds one board's stock record as plain auto-properties, with no logic, so nothing here checks
 * that sizes or quantities are sensible.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel
{
    public class AbnormalPartBoardsViewModel
    {
        public Guid BoardId { get; set; }
        public string MaterialsCode { get; set; }
        /// <summary>
        /// The only nullable number in this type, so code reading it must allow for a board with no
        /// thickness.
        /// </summary>
        public float? MaterialsThickness { get; set; }
        public string BoardsCode { get; set; }
        public float BoardsLength { get; set; }
        public float BoardsWidth { get; set; }
        public int BoardsType { get; set; }
        public float BoardsStockQuantity { get; set; }
        public int BoardsGrain { get; set; }
    }
}
