/*
 * Input for renaming a catalog node.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.SalesOrder.Catalogs
{
    public class CatalogUpdateDto
    {
        /// <summary>
        /// Same 64-character limit as on creation.
        /// </summary>
        [StringLength(64)]
        public virtual string DisplayName { get; set; }
    }
}
