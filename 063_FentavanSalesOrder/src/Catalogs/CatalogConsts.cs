namespace Fentavan.SalesOrder.Catalogs
{
    /// <summary>
    /// CatalogConsts
    /// </summary>
    public static class CatalogConsts 
    {
        /// <summary>
        /// CatalogCode Length
        /// </summary>
        public const int CatalogCodeLength = 5;
    }
}
