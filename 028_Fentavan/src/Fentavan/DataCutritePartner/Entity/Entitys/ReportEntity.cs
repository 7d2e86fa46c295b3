/*
 * Plain data holder pairing an integer Id with Name and Code strings.
 */
namespace Fentavan.DataCutritePartner.Entity.Entitys
{
    public class ReportEntity
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }
    }
}
