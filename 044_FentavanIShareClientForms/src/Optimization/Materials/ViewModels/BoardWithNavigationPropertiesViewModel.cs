/*
 * Pairs a board with its material view model for display; both references start null.
 */
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;

namespace Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels
{
    public class BoardWithNavigationPropertiesViewModel
    {
        public BoardViewModel Board { get; set; }

        public MaterialViewModel Material { get; set; }
    }
}
