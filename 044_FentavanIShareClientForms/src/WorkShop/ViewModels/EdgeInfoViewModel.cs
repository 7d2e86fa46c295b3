/*
 * Pairs an edge material string with an integer edge length.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class EdgeInfoViewModel
    {
        public string MatEdge { get; set; }

        public int EdgeLegth { get; set; }
    }
}
