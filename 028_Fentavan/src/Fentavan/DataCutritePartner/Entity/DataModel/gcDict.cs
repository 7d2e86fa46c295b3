/*
 * Pairs a string Key with an int Value, with no checks on either.
 */
namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    public class gcDict
    {
        public string Key { get; set; }
        public int Value { get; set; }
    }
}
