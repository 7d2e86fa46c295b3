/*
 * Carries one ShiftDirection setting, which the constructor defaults to descending until a caller
 * assigns another value.
 */
using pelvoVan.Application.Enums;

namespace pelvoVan.Application.Models.AutoPanelSizers.Request
{
    public class SortStage1
    {
        public ShiftDirection ShiftDirection { get; set; }
        public SortStage1()
        {
            ShiftDirection = ShiftDirection.descending;
        }
    }
}
