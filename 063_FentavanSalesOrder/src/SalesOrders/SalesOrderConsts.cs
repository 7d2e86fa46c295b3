/*
 * Central limits for the sales order aggregate. It holds the default sort (newest CreationTime
 * first), a provider name and a permission name as string constants, and a bulk-copy timeout
 * value. The rest are maximum lengths for text columns, with a minimum given only for
 * SalesOrderId.
 */
namespace Fentavan.SalesOrder.SalesOrders
{
    public static class SalesOrderConsts
    {
        /// <summary>
        /// Descending CreationTime puts the most recently created orders first in the default sort.
        /// </summary>
        private const string DefaultSorting = "{0}CreationTime desc";

        /// <summary>
        /// A const is copied into each compiled caller, so other assemblies see a changed value
        /// only after they are rebuilt.
        /// </summary>
        public const string ProviderNameAutomaticSplitOrder = "AutomaticSplitOrder";

        /// <summary>
        /// This is a dot-separated permission name under the SalesOrder.SalesOrders prefix.
        /// Renaming it means any permission grant recorded under the old name no longer matches.
        /// </summary>
        public const string SalesOrderPermissionCrossMultiNode = "SalesOrder.SalesOrders.CrossMultiNode";

        /// <summary>
        /// This is the only minimum length here: an id must have 1 to 30 characters, so an empty
        /// string falls outside the range.
        /// </summary>
        public const int SalesOrderIdMinLength = 1;
        public const int SalesOrderIdMaxLength = 30;
        public const int ParentSalesOrderIdMaxLength = 30;
        public const int WoodNetOrderIdMaxLength = 30;
        public const int DesignOrderNoMaxLength = 30;
        public const int ERPOrderIdMaxLength = 30;
        public const int CRMOrderNoMaxLength = 30;
        public const int OpenIdMaxLength = 30;
        public const int InfoMaxLength = 500;
        public const int ContactMaxLength = 300;
        public const int CompnameMaxLength = 300;
        public const int AddressMaxLength = 300;
        public const int RoomNameMaxLength = 256;
        public const int TelMaxLength = 300;
        public const int DesignerMaxLength = 30;
        public const int DesignTelMaxLength = 30;
        public const int CloseFileHanderMaxLength = 30;
        public const int WorkflowNodeNameMaxLength = 256;
        public const int WorkflowInstanceIdMaxLength = 255;
        public const int RoleGroupMaxLength = 512;
        public const int UserGroupMaxLength = 512;
        /// <summary>
        /// The drawing, effect drawing, bill and remittance columns allow 5120 characters, far
        /// beyond the 30 used for most ids and names.
        /// </summary>
        public const int DrawingsOrderMaxLength = 5120;
        public const int EffectDrawingMaxLength = 5120;
        public const int BillMaxLength = 5120;
        public const int RemittanceMaxLength = 5120;
        public const int ProductionStatusMaxLength = 6;
        public const int PaymanMaxLength = 30;
        public const int PaymanTelMaxLength = 30;
        public const int LogisticsMaxLength = 30;
        public const int LogisticsTelMaxLength = 30;
        public const int LogisticsSingleMaxLength = 100;
        public const int SalesmanMaxLength = 50;
        public const int ConsigneeMaxLength = 30;
        public const int ShippingAddressMaxLength = 300;
        public const int DeliveryWayMaxLength = 30;
        public const int PayTypeMaxLength = 30;
        public const int QuotationTypeMaxLength = 30;
        public const int RepeatMaxLength = 30;
        public const int DecomposeMaxLength = 300;
        public const int AuditorMaxLength = 300;
        public const int QuoteDescriptionMaxLength = 300;
        public const int CustomerCodeMaxLength = 30;
        public const int ConsigneePhoneMaxLength = 1000;
        public const int FinalPaymentNameMaxLength = 20;
        public const int DesginIdMaxLength = 50;
        public const int WorkflowFileMaxLength = 1024;
        public const int LockPeopleMaxLength = 30;
        public const int ParentOrderIdMaxLength = 200;
        public const int TransferLockPeopleMaxLength = 30;
        public const int RemarkMaxLength = 3000;
        public const int FactoryCodeMaxLength = 64;
        /// <summary>
        /// BulkCopyTimeout is the one member here that is neither a length nor a name.
        /// </summary>
        public const int BulkCopyTimeout = 300;
        public const int FactoryOrderExtendMaxLength = 400;
        public const int AfterQuoteFileMaxLength = 5120;
        public const int SalesChannelsMaxLength = 50;
        public const int CurrentNodeNameMaxLength = 64;
        public const int ExpenseRemarksMaxLength = 1200;
        public const int AuditerMaxLength = 64;

        /// <summary>
        /// true gives "SalesOrder.CreationTime desc" and false gives "CreationTime desc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "SalesOrder." : string.Empty);
        }
    }
}
