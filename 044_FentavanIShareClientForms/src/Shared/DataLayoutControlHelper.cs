using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Shared
{
    /// <summary>
    /// Checks the editors of a data layout against the data annotations ([Required], [StringLength],
    /// [Range], ...) of the properties they are bound to.
    /// </summary>
    public static class DataLayoutControlHelper
    {
        /// <summary>
        /// Validates every bound editor of the layout: an editor whose property fails gets the first
        /// error as its ErrorText, the others have theirs cleared. True when all pass.
        /// </summary>
        public static bool ValidationConrol(this DataLayoutControl dataLayoutControl)
        {
            var valid = true;
            foreach (var item in dataLayoutControl.Items.OfType<LayoutControlItem>())
            {
                if (!(item.Control is BaseEdit edit) || edit.DataBindings.Count == 0)
                {
                    continue;
                }
                var binding = edit.DataBindings[0];
                var row = binding.DataSource is BindingSource bindingSource ? bindingSource.Current : binding.DataSource;
                var property = row?.GetType().GetProperty(binding.BindingMemberInfo.BindingField);
                if (property == null)
                {
                    continue;
                }
                var results = new List<ValidationResult>();
                var context = new ValidationContext(row) { MemberName = property.Name, DisplayName = string.IsNullOrEmpty(item.Text) ? property.Name : item.Text };
                if (Validator.TryValidateProperty(property.GetValue(row), context, results))
                {
                    edit.ErrorText = "";
                }
                else
                {
                    edit.ErrorText = results[0].ErrorMessage;
                    valid = false;
                }
            }
            return valid;
        }
    }
}
