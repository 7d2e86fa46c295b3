/*
 * Pairs an integer angle with a float size from System.Drawing.
 */
using System.Drawing;

namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    public class RotateInformation {
        public int Angle { get; set; }
        public SizeF Part { get; set; }
    }
}
