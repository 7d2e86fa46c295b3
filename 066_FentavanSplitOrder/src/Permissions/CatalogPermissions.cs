/*
 * Holds the catalog permission names as const strings, each formed from GroupName, a class segment
 * and an action segment. CatalogPermissionDefinitionProvider registers them, so the string values
 * are what identify the permissions.
 */
namespace Fentavan.SplitOrder.Permissions
{
    public class CatalogPermissions
    {
        public const string GroupName = "Catalog";

        public class Catalogs
        {
            public const string Default = GroupName + ".Catalogs";
            public const string AddCatalog = Default + ".AddCatalog";
            public const string AddChild = Default + ".AddChild";
            public const string EditCatalog = Default + ".EditCatalog";
            public const string DeleteCatalog = Default + ".DeleteCatalog";
            public const string CreateProduct = Default + ".CreateProduct";
            public const string EditProduct = Default + ".EditProduct";
            public const string DeleteProduct = Default + ".DeleteProduct";
            public const string ProductInfo = Default + ".ProductInfo";
            public const string ChangeCatalog = Default + ".ChangeCatalog";

        }
        //catalog
        public class CatalogOrderSettings
        {
            /// <summary>
            /// Adds a Basic segment at both levels, so Save resolves to
            /// "Catalog.Basic.CatalogOrderSettings.Basic.Save".
            /// </summary>
            public const string Default = GroupName + ".Basic.CatalogOrderSettings";
            public const string Save = Default + ".Basic.Save";
        }

        public class CatalogAbnormals
        {
            public const string Default = GroupName + ".CatalogAbnormals";
            public const string Scan = Default + ".Scan";
            /// <summary>
            /// The value is "Catalog.CatalogAbnormals.Exprot", spelled exactly as the identifier.
            /// </summary>
            public const string Exprot = Default + ".Exprot";
            /// <summary>
            /// The Delete identifier holds "Catalog.CatalogAbnormals.Save". Any grant or check
            /// matches that string, not the identifier.
            /// </summary>
            public const string Delete = Default + ".Save";
            public const string PrintingLabel = Default + ".PrintingLabel";
        }
        public class CatalogProductPartPackages
        {
            public const string Default = GroupName + ".CatalogProductPartPackages";
        }

        public class CatalogProductOrderFileTransfers
        {
            public const string Default = GroupName + ".CatalogProductOrderFileTransfers";

            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
    }
}
