/*
 * Describes a board entry in a production batch for a machine, with a quantity, an int Id rather
 * than a Guid, and two nullable members, BoardType and Cthk.
 */
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.MachineCollections.ViewModels
{
    public class ProductionBatchBoardViewModel
    {
        public int Id { get; set; }

        public string BatchNo { get; set; }

        public string BoardName { get; set; }

        public int? BoardType { get; set; }

        public decimal Cleng { get; set; }

        public decimal? Cthk { get; set; }

        public decimal Cwidth { get; set; }

        public string MachineCode { get; set; }

        public string Matgrid { get; set; }

        public string MatId { get; set; }

        public int Qty { get; set; }
    }
}
