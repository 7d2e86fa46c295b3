/*
 * Has the same nine properties with the same types as AbnormalPartBoardsViewModel. The two are
 * separate types, though, so a change to one is not carried over to the other.
 */
using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel
{
    public class BoardsViewModel
    {
        public Guid BoardId { get; set; }
        public string MaterialsCode { get; set; }
        public float? MaterialsThickness { get; set; }
        public string BoardsCode { get; set; }
        public float BoardsLength { get; set; }
        public float BoardsWidth { get; set; }
        public int BoardsType { get; set; }
        public float BoardsStockQuantity { get; set; }
        public int BoardsGrain { get; set; }
    }
}
