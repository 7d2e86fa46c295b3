/*
 * Pairs a selected material type with the material data, both as raw strings.
 */
namespace Fentavan.Optimization.Materials
{
    public class ImportMatDto
    {
        public string SelectMaterialsType { get; set; }

        public string MaterialsData { get; set; }
    }
}
