/*
 * Caps material code, description, parameters name and picture file name at 50 characters each,
 * and orders by MaterialsCode ascending by default.
 */
namespace Fentavan.Optimization.Materials
{
    public static class MaterialConsts
    {
        private const string DefaultSorting = "{0}MaterialsCode asc";

        public const int MaterialsCodeMaxLength = 50;
        public const int MaterialsDescriptionMaxLength = 50;
        public const int MaterialsParametersNameMaxLength = 50;
        public const int MaterialsPictureFileNameMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName false yields "MaterialsCode asc".
            return string.Format(DefaultSorting, withEntityName ? "Material." : string.Empty);
        }
    }
}
