/*
 * Plain data holder with an integer id and two string properties, Name and Class, and no behavior.
 */
using System.Diagnostics.CodeAnalysis;

namespace Fentavan.DataCutritePartner.Entity.Entitys
{
    public class DBTestTable1
    {
        public int id { get; set; }

        public string Name { get; set; }

        public string Class { get; set; }
    }


}
