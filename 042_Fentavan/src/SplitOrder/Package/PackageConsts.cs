/*
 * Static holder whose only member, the nested PackageRulesType enum, declares no values.
 */
namespace Fentavan.SplitOrder.Package
{
    public static class PackageConsts
    {
        /// <summary>
        /// 规则构成
        /// </summary>
        public enum PackageRulesType
        {
        }
    }
}
