using System.Collections.Generic;
namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class ListExtensions
    {
        /// <summary>
        /// A new list with the same items, so that later changes to either list leave the other as it is.
        /// </summary>
        public static List<T> Copy<T>(this List<T> list) => list == null ? null : new List<T>(list);
    }
}
