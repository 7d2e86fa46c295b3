/*
 * Holds a single static double shared by every caller; it starts at zero.
 */
namespace Fentavan.DataCutritePartner.Util {
    public static class AbstractData {
        public static double space;
    }
}
