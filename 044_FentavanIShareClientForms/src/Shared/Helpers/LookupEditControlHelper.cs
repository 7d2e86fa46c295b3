/*
 * Fills DevExpress lookup editors with every member of enum T, each shown under a localized name.
 * Two overloads do the same work, one for a repository item used in grids and one for a standalone
 * LookUpEdit. Each builds a BindingList of EnumLookupDto rows, with the enum value as Id and the
 * caption as DisplayName. It then binds the list with the header hidden, empty null text and null
 * input not allowed.
 */
using DevExpress.XtraEditors.Repository;
using Fentavan.iShare.Client.Core.Localizations;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class LookupEditControlHelper<T>
    {
        public static void InitLookupEditDatasource(RepositoryItemLookUpEdit lookupEdit, ILocalizationConfiguration l, String moduleName = "")
        {
            var datasource = new BindingList<EnumLookupDto<T>>();

            // T has no enum constraint, so Enum.GetValues throws ArgumentException when T is not
            // an enum.
            foreach (T item in Enum.GetValues(typeof(T)))
            {
                // The key is moduleName joined straight to the member name, with no separator:
                // module Order and member Pending give "OrderPending".
                datasource.Add(new EnumLookupDto<T> { Id = (T)item, DisplayName = l[moduleName + item.ToString()] });
            }

            lookupEdit.DisplayMember = nameof(EnumLookupDto<T>.DisplayName);
            lookupEdit.ValueMember = nameof(EnumLookupDto<T>.Id);
            lookupEdit.NullText = "";
            lookupEdit.ShowHeader = false;
            lookupEdit.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            lookupEdit.DataSource = datasource;
        }

        public static void InitLookupEditDatasource(DevExpress.XtraEditors.LookUpEdit lookupEdit, ILocalizationConfiguration l, String moduleName = "")
        {
            var datasource = new BindingList<EnumLookupDto<T>>();

            foreach (T item in Enum.GetValues(typeof(T)))
            {
                datasource.Add(new EnumLookupDto<T> { Id = (T)item, DisplayName = l[moduleName + item.ToString()] });
            }

            lookupEdit.Properties.DisplayMember = nameof(EnumLookupDto<T>.DisplayName);
            lookupEdit.Properties.ValueMember = nameof(EnumLookupDto<T>.Id);
            lookupEdit.Properties.NullText = "";
            lookupEdit.Properties.ShowHeader = false;
            lookupEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            lookupEdit.Properties.DataSource = datasource;
        }
    }
    public class EnumLookupDto<T>
    {
        /// <summary>
        /// Marked so that automatically generated columns leave out Id, and the popup lists
        /// DisplayName only.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public T Id { get; set; }
        public string DisplayName { get; set; }
    }
}
