using Xunit;

namespace Fentavan.Tests.Cutting
{
    /// <summary>Part 029's bar plan: bins of stock length holding cut pieces.</summary>
    public class BarPlanTests
    {
        [Fact]
        public void Sorting_the_bins_keeps_a_removed_piece_out_and_the_others_with_their_bins()
        {
            // Two 1000 bars holding 300 and 400; the third piece is taken out of play (-2).
            var plan = new BarPlan(1000);
            plan.AddPiece(400);
            plan.AddPiece(300);
            plan.AddPiece(200);
            plan.ResetPlan();
            plan.OpenBin(0);
            plan.OpenBin(0);
            plan.AssignPiece(1, 0, false);
            plan.AssignPiece(0, 1, false);
            plan.ExcludePiece(2);

            plan.SortBins();

            Assert.Equal(-2, plan.GetPieceBin(2));
            Assert.Equal(0, plan.GetBinPieces(plan.GetPieceBin(0)).Get(0));
            Assert.Equal(1, plan.GetBinPieces(plan.GetPieceBin(1)).Get(0));
        }
    }
}
