/*
 * Relabels the columns of a DevExpress FilterControl so that each caption reads the field name
 * followed by a localized text in brackets, and drops every column typed Guid or Guid?. Top-level
 * columns take their localization key from a caller-given prefix. Nested columns are handled by a
 * private recursive overload that picks the prefix from the parent column's field name. Captions
 * only change for nested columns whose parent name is in its list.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;
using Fentavan.iShare.Client.Core.Localizations;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class FilterControlExtension
    {
        /// <summary>
        /// Each top-level key is languageKey plus the field name. The recursion into children does
        /// not pass languageKey on, because child keys come from the parent name instead.
        /// </summary>
        public static void InitUnboundFilterColumn(this FilterControl filterControl, ILocalizationConfiguration L, string languageKey = "SplitOrder::Audit:OrderItemDetail.")
        {
            //跳过id
            foreach (FilterColumn filterColumn in filterControl.FilterColumns.Cast<DevExpress.XtraEditors.Filtering.FilterColumn>().ToList())
            {
                //跳过Guid
                if (filterColumn.ColumnType == typeof(Guid?) || filterColumn.ColumnType == typeof(Guid))
                {
                    // The loop walks a ToList copy, so removing from FilterColumns here does not
                    // disturb the enumeration.
                    filterControl.FilterColumns.Remove(filterColumn);
                    continue;
                }
                else
                {
                    // With the default prefix, a field named Width gets the caption "Width [x]",
                    // where x is the text L returns for "SplitOrder::Audit:OrderItemDetail.Width".
                    filterColumn.SetColumnCaption(filterColumn.FieldName + string.Format(" [{0}]", L[languageKey + filterColumn.FieldName]));
                    InitUnboundFilterColumn(filterColumn.Children, L);
                }
            }
        }
        /// <summary>
        /// Walks one level of children and recurses into grandchildren. The foreach casts each
        /// IBoundProperty to FilterColumn, so an element of any other type throws
        /// InvalidCastException.
        /// </summary>
        private static void InitUnboundFilterColumn(List<DevExpress.Data.IBoundProperty> bounds, ILocalizationConfiguration L=null)
        {
            ///跳过id
            foreach (FilterColumn filterColumn in bounds.ToList())
            {
                //跳过Guid
                if (filterColumn.ColumnType == typeof(Guid?) || filterColumn.ColumnType == typeof(Guid))
                {
                    // Removes from the list that was passed in, the parent's Children; iteration
                    // runs over a copy, as above.
                    bounds.Remove(filterColumn);
                    continue;
                }
                // Null when there is no parent or it is not a FilterColumn; null falls to the
                // default branch.
                var ptFiledName = (filterColumn.Parent as FilterColumn)?.FieldName;
                // Parent names are grouped by the entity they stand for, and each group fixes one
                // key prefix. A column whose parent name is not listed keeps its caption. Its
                // children are not visited, so Guid columns below it stay.
                switch (ptFiledName)
                {
                    case "Order":
                    case "OrderCreateDto":
                    case "ProofingOrderCreateDto":
                    case "StandardOrderCreateDto":
                    case "CatalogProductOrderCreateDto":
                        // For example, parent OrderCreateDto and field Code give the key
                        // "SplitOrder::Audit:Order.Code".
                        filterColumn.SetColumnCaption(filterColumn.FieldName + string.Format(" [{0}]", L["SplitOrder::Audit:Order." + filterColumn.FieldName]));
                        if (filterColumn.HasChildren)
                            InitUnboundFilterColumn(filterColumn.Children, L);
                        break;
                    case "SalesOrder":
                        // These prefixes end in ":" rather than ".", so parent SalesOrder and
                        // field Code give "SalesOrder::SalesOrder:Code".
                        filterColumn.SetColumnCaption(filterColumn.FieldName + string.Format(" [{0}]", L["SalesOrder::SalesOrder:" + filterColumn.FieldName]));
                        if (filterColumn.HasChildren)
                            InitUnboundFilterColumn(filterColumn.Children, L);
                        break;
                    case "Dealer":
                        filterColumn.SetColumnCaption(filterColumn.FieldName + string.Format(" [{0}]", L["SalesOrder::Dealer:" + filterColumn.FieldName]));
                        if (filterColumn.HasChildren)
                            InitUnboundFilterColumn(filterColumn.Children, L);
                        break;
                    case "SalesOrderFactoryOrderExtend":
                        filterColumn.SetColumnCaption(filterColumn.FieldName + string.Format(" [{0}]", L["SalesOrder::ContractOrderQuote:" + filterColumn.FieldName]));
                        if (filterColumn.HasChildren)
                            InitUnboundFilterColumn(filterColumn.Children, L);
                        break;
                    case "AssemblyCreateDto":
                    case "ProofingOrderAssemblyCreateDto":
                    case "StandardOrderAssemblyCreateDto":
                    case "Assembly":
                    case "CatalogProductAssemblyCreateDto":
                        filterColumn.SetColumnCaption(filterColumn.FieldName + string.Format(" [{0}]", L["SplitOrder::Audit:Assembly." + filterColumn.FieldName]));
                        if (filterColumn.HasChildren)
                            InitUnboundFilterColumn(filterColumn.Children, L);
                        break;
                    case "OrderItemCreateDto":
                    case "ProofingOrderOrderItemCreateDto":
                    case "StandardOrderOrderItemCreateDto":
                    case "CatalogProductOrderItemCreateDto":
                        filterColumn.SetColumnCaption(filterColumn.FieldName + string.Format(" [{0}]", L["SplitOrder::Audit:OrderItem." + filterColumn.FieldName]));
                        if (filterColumn.HasChildren)
                            InitUnboundFilterColumn(filterColumn.Children, L);
                        break;
                    case "ItemDetailEdgeCreateDto":
                    case "ProofingOrderItemDetailEdgeCreateDto":
                    case "StandardOrderItemDetailEdgeCreateDto":
                    case "CatalogProductOrderItemDetailEdgeCreateDto":
                        filterColumn.SetColumnCaption(filterColumn.FieldName + string.Format(" [{0}]", L["SplitOrder::Audit:ItemDetailEdge." + filterColumn.FieldName]));
                        if (filterColumn.HasChildren)
                            InitUnboundFilterColumn(filterColumn.Children, L);
                        break;
                    case "ItemDetailInformationCreateDto":
                    case "ProofingOrderItemDetailInformationCreateDto":
                    case "StandardOrderItemDetailInformationCreateDto":
                    case "itemDetailInformationEto":
                    case "CatalogProductOrderItemDetailInformationCreateDto":
                        filterColumn.SetColumnCaption(filterColumn.FieldName + string.Format(" [{0}]", L["SplitOrder::Audit:ItemDetailInformation." + filterColumn.FieldName]));
                        if (filterColumn.HasChildren)
                            InitUnboundFilterColumn(filterColumn.Children, L);
                        break;
                    case "Slot":
                        // Slot keys have no entity part: field Code gives "SplitOrder::Code".
                        filterColumn.SetColumnCaption(filterColumn.FieldName + string.Format(" [{0}]", L["SplitOrder::" + filterColumn.FieldName]));
                        if (filterColumn.HasChildren)
                            InitUnboundFilterColumn(filterColumn.Children, L);
                        break;
                    case "OrderItemDetail":
                        filterColumn.SetColumnCaption(filterColumn.FieldName + string.Format(" [{0}]", L["SplitOrder::Audit:OrderItemDetail." + filterColumn.FieldName]));
                        if (filterColumn.HasChildren)
                            InitUnboundFilterColumn(filterColumn.Children, L);
                        break;
                    // No caption and no recursion here.
                    default:
                        break;
                }
            }
        }   
    }
}
