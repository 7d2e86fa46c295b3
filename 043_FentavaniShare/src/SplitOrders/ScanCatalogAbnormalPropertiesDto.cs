/*
 * Declares an empty DTO with no members, so it carries no data.
 */
namespace Fentavan.iShare.SplitOrders
{
    public class ScanCatalogAbnormalPropertiesDto
    {
    }
}
