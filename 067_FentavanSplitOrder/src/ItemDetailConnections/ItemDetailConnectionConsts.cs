/*
 * Sets length limits for item detail connection fields and sorts ascending on OrderId. Attrval
 * allows 200, the largest limit here. AssemblyId allows 16, matching Parent_Id on the order item
 * detail rather than its 32-character Assembly_Id.
 */
using System;

namespace Fentavan.SplitOrder.ItemDetailConnections
{
    public static class ItemDetailConnectionConsts
    {
        private const string DefaultSorting = "{0}OrderId asc";

        public const Int32 OrderIdMaxLength = 30;

        public const Int32 ArticeIdMaxLength = 32;

        public const Int32 PurchIdMaxLength = 32;

        public const Int32 ModuleKeyMaxLength = 40;

        public const Int32 FunctionKeyMaxLength = 60;

        public const Int32 AttrvalMaxLength = 200;

        public const Int32 StatusMaxLength = 20;

        public const Int32 BarcodeMaxLength = 50;

        public const Int32 AssemblyIdMaxLength = 16;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ItemDetailConnection." : string.Empty);
        }
    }
}
