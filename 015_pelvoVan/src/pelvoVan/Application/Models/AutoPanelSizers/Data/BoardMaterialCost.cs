/*
 * Holds a material's cost totals: board cost used, offcut cost used, and offcut cost produced,
 * each split into manual and automatic.
 */
namespace pelvoVan.Application.Models.AutoPanelSizers.Data;

public class BoardMaterialCost
{
    public double UsedBoardCost { get; set; }

    public double UsedAutomaticOffcutCost { get; set; }

    public double UsedManualOffcutCost { get; set; }

    public double ProducedManualOffcutCost { get; set; }

    public double ProducedAutomaticOffcutCost { get; set; }
}
