/*
 * Maximum lengths: 500 for the node index and 50 for the type.
 */
namespace Fentavan.Warehouse.MaterielSmallKind
{
    public static class MaterielSmallKindConsts
    {
        public const int NodeIndexMaxLength = 500;
        public const int MaterielTypeMaxLength = 50;
    }
}
