/*
 * Machine settings: the constructor creates all three stage objects, sets MaxStages to 3 and sets
 * the first shift direction to width.
 */
using pelvoVan.Application.Enums;
using pelvoVan.Application.Models.Request;

// ReSharper disable once CheckNamespace
namespace pelvoVan.Application.Models.Request
{
    public class Machine
    {
        public FirstShiftDirection FirstShiftDirection { get; set; }
        public int MaxStages { get; set; }
        public Stage1 Stage1 { get; set; }
        public Stage2 Stage2 { get; set; }
        public Stage3 Stage3 { get; set; }

        public Machine()
        {
            // This differs from Headcut, whose constructor sets its own FirstShiftDirection to
            // keep.
            FirstShiftDirection = FirstShiftDirection.width;
            MaxStages = 3;
            Stage1 = new Stage1();
            Stage2 = new Stage2();
            Stage3 = new Stage3();
        }
    }
}
