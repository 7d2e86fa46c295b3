/*
 * Applies one house style to DevExpress forms. The main overload sets the window chrome, then
 * walks the layout controls among the form's direct children. It colours and aligns their items,
 * translates captions, tab titles and enum item texts through L, and sizes and places the form's
 * buttons relative to the form size. The two other overloads first call it and then change editor
 * state or button visibility. Because positions are taken from the form's size at call time, the
 * form should already have its final size.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using System.Drawing;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class FormControlExtension
    {
        /// <summary>
        /// Localization runs only when L is non-null and moduleName is not blank. moduleName2, when
        /// given, adds a second segment to item and label keys. The other flags turn the spacing of
        /// items and the button adjustment on or off.
        /// </summary>
        public static void SetFormControlsStyle(this DevExpress.XtraEditors.XtraForm xtraForm, string title = "", ILocalizationConfiguration L = null, string moduleName = "", string moduleName2 = "", bool isEnableLayoutControlItemSpacing = true, bool isMaximizeBox=false,bool isMinimizeBox = false,bool isAdjustmentButton = true)
        {
            // Grey level used for all three RGB channels of the button borders.
            var allloineColor = 215;
            xtraForm.MaximizeBox = isMaximizeBox;
            xtraForm.MinimizeBox = isMinimizeBox;
            xtraForm.StartPosition= FormStartPosition.CenterScreen;
            xtraForm.IconOptions.SvgImage = global::Fentavan.iShare.Client.Properties.Resources.Formicon;
            xtraForm.Text = title;
            // Captured once; every group and button position below is derived from this size.
            var xtraFormSize = xtraForm.Size;            
            // Only direct children of the form are examined, so layout controls or buttons nested
            // inside panels are not styled here.
            foreach (var item in xtraForm.Controls)
            {
                var itemLayoutControl = item as DevExpress.XtraLayout.LayoutControl;
                if (itemLayoutControl != null)
                {
                    foreach (var itemLayoutControlItem in itemLayoutControl.Items)
                    {
                        var itemLayoutControlGroup = itemLayoutControlItem as LayoutControlGroup;
                        if (itemLayoutControlGroup != null)
                        {
                            // Only groups with these names are resized. For example, a form of
                            // 800x600 gives a group at (5,0) of size 790x570.
                            if (itemLayoutControlGroup.Name == "layoutControlGroup1" || itemLayoutControlGroup.Name=="Root")
                            {
                                itemLayoutControlGroup.Location = new System.Drawing.Point(5, 0);
                                itemLayoutControlGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 5, 0, 0);
                                itemLayoutControlGroup.Size = new System.Drawing.Size(xtraFormSize.Width - 10, xtraFormSize.Height - 30);
                            }
                        }

                        var itemLayoutControlItemLayoutControlItem = itemLayoutControlItem as LayoutControlItem;
                        if (itemLayoutControlItemLayoutControlItem != null && itemLayoutControlItemLayoutControlItem!=null)
                        {
                            if (isEnableLayoutControlItemSpacing)
                            {
                                // Applied to every layout item only while
                                // isEnableLayoutControlItemSpacing is true; when it is false,
                                // spacing set earlier is left as it is.
                                itemLayoutControlItemLayoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
                            }
                            itemLayoutControlItemLayoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
                            itemLayoutControlItemLayoutControlItem.AppearanceItemCaption.ForeColor = System.Drawing.Color.FromArgb(96, 111, 135);
                            itemLayoutControlItemLayoutControlItem.TextAlignMode = TextAlignModeItem.CustomSize;
                            if (L != null && !string.IsNullOrWhiteSpace(moduleName))
                            {
                                // Builds the key from the item name with every occurrence of
                                // "ItemFor" and "lab" removed, even inside a word.
                                // ItemForCustomerName gives "Sales::Order:CustomerName" with
                                // modules Sales and Order, or "Sales::CustomerName" without
                                // moduleName2. ItemForCollaborator becomes Colorator.
                                var itemName = itemLayoutControlItemLayoutControlItem.Name.Replace("ItemFor", "").Replace("lab","");
                                if (!string.IsNullOrWhiteSpace(moduleName2))
                                {
                                    itemLayoutControlItemLayoutControlItem.Text = L[moduleName + "::" + moduleName2 + ":" + itemName];
                                }
                                else
                                {
                                    itemLayoutControlItemLayoutControlItem.Text = L[moduleName + "::" + itemName];
                                }
                            }

                            // Text, lookup and combo box editors are left-aligned whether or not
                            // localization runs.
                            var textEdit = itemLayoutControlItemLayoutControlItem.Control as TextEdit;
                            if (textEdit!=null)
                            {
                                textEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                            }
                            var lookUpEdit = itemLayoutControlItemLayoutControlItem.Control as LookUpEdit;
                            if (lookUpEdit != null)
                            {
                                lookUpEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;                     
                            }
                            var comboBoxEdit=itemLayoutControlItemLayoutControlItem.Control as ComboBoxEdit;
                            if (comboBoxEdit != null)
                            {
                                comboBoxEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                            }
                            var ImageComboBoxEdit=itemLayoutControlItemLayoutControlItem.Control as ImageComboBoxEdit;
                            // Enum item text is translated only for data-bound editors. The key
                            // uses the first binding's field and the item value:
                            // moduleName::Enum:Field:Value.
                            if (ImageComboBoxEdit != null && L != null && !string.IsNullOrWhiteSpace(moduleName) && ImageComboBoxEdit.DataBindings.Count>0)
                            {                                
                                foreach (DevExpress.XtraEditors.Controls.ImageComboBoxItem item2 in (System.Collections.CollectionBase)ImageComboBoxEdit.Properties.Items)
                                {
                                    // For example, module Sales, bound field Status and item value
                                    // Active give the key "Sales::Enum:Status:Active". The value
                                    // is turned into text by string interpolation.
                                    item2.Description = L[$"{moduleName}::Enum:{ImageComboBoxEdit.DataBindings[0].BindingMemberInfo.BindingField}:{((ComboBoxItem)item2).Value}"];
                                }
                                // Unlike the editors above, an image combo box is left-aligned
                                // only when its items were translated.
                                ImageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                            }
                        }

                        var item2LabelItem = itemLayoutControlItem as SimpleLabelItem;
                        if (item2LabelItem != null && L != null && !string.IsNullOrWhiteSpace(moduleName))
                        {
                            // Label items use their name as it stands, with no prefix stripped.
                            var itemName2 = item2LabelItem.Name;
                            if (!string.IsNullOrWhiteSpace(moduleName2))
                            {
                                item2LabelItem.Text = L[moduleName + "::" + moduleName2 + ":" + itemName2];
                            }
                            else
                            {
                                item2LabelItem.Text = L[moduleName + "::" + itemName2];
                            }
                        }

                        var itemTabbedControlGroup2 = itemLayoutControlItem as TabbedControlGroup;
                        // Tab keys are moduleName + "Tab:" + CustomizationFormText, with no "::".
                        if (itemTabbedControlGroup2 != null && itemTabbedControlGroup2.TabPages.Count > 0 && L != null && !string.IsNullOrWhiteSpace(moduleName))
                        {
                            foreach (LayoutControlGroup item3 in (System.Collections.CollectionBase)itemTabbedControlGroup2.TabPages)
                            {
                                // CustomizationFormText is the key source. It is saved before Text
                                // changes and written back afterwards, so it ends as it began and
                                // a later call builds the same key.
                                var formText=item3.CustomizationFormText;
                                item3.Text = L[moduleName + "Tab:" + item3.CustomizationFormText];
                                item3.CustomizationFormText = formText;
                            }
                        }

                        // Any LayoutControlGroup in Items is relabeled this way, Root included.
                        // For example, module Sales with CustomizationFormText Basic gives the key
                        // "SalesTab:Basic".
                        var itemLayoutControlGroup2 = itemLayoutControlItem as LayoutControlGroup;
                        if (itemLayoutControlGroup2 != null && L != null && !string.IsNullOrWhiteSpace(moduleName))
                        {
                            var formText = itemLayoutControlGroup2.CustomizationFormText;
                            itemLayoutControlGroup2.Text = L[moduleName + "Tab:" + itemLayoutControlGroup2.CustomizationFormText];
                            itemLayoutControlGroup2.CustomizationFormText = formText;
                        }
                    }
                }
                if (isAdjustmentButton)
                {
                    var itemSimpleButton = item as DevExpress.XtraEditors.SimpleButton;
                    if (itemSimpleButton != null)
                    {
                        // Every direct-child button gets a 72x30 size.
                        itemSimpleButton.Size = new System.Drawing.Size(72, 30);
                        if (itemSimpleButton.Name=="Save")
                        {
                            itemSimpleButton.Appearance.BackColor = System.Drawing.Color.FromArgb(0, 160, 220);
                            // On an 800x600 form, Save goes to (618,520). Every other button goes
                            // to (708,520), so all buttons not named Save share one spot.
                            itemSimpleButton.Location = new System.Drawing.Point(xtraFormSize.Width - itemSimpleButton.Width-110, xtraFormSize.Height - itemSimpleButton.Height - 50);
                        }
                        else
                        {
                            itemSimpleButton.Location = new System.Drawing.Point(xtraFormSize.Width - itemSimpleButton.Width - 20, xtraFormSize.Height - itemSimpleButton.Height - 50);
                        }                        
                        itemSimpleButton.Appearance.BorderColor = System.Drawing.Color.FromArgb(allloineColor, allloineColor, allloineColor);
                    }
                }
            }
        }

        /// <summary>
        /// The style of a dialog that edits a record: the style above (captions of its layout items from moduleName and
        /// moduleName2, item spacing when layoutControl is set, no maximize or minimize box), the editors of its layout
        /// controls enabled as enableControl says and read-only as staticControl says, and its buttons shown, and placed,
        /// as btnVisble says.
        /// </summary>
        public static void SetFormControlsStyle(this Form form, string title, ILocalizationConfiguration L, string moduleName, string moduleName2, bool enableControl, bool staticControl, bool layoutControl, bool btnVisble)
        {
            // A plain Form skips the base styling and only gets the editor and button changes
            // below. btnVisble is passed as isAdjustmentButton, so hidden buttons are also not
            // resized or moved.
            if (form is XtraForm xtraForm)
            {
                xtraForm.SetFormControlsStyle(title, L, moduleName, moduleName2, layoutControl, false, false, btnVisble);
            }
            // Again only direct children: nested layout controls and buttons are not reached.
            foreach (Control item in form.Controls)
            {
                if (item is DevExpress.XtraLayout.LayoutControl layoutControlItems)
                {
                    foreach (var layoutItem in layoutControlItems.Items)
                    {
                        // Only layout items holding a BaseEdit are changed. enableControl false
                        // disables the editor, and staticControl true makes it read-only.
                        if ((layoutItem as LayoutControlItem)?.Control is BaseEdit edit)
                        {
                            edit.Enabled = enableControl;
                            edit.Properties.ReadOnly = staticControl;
                        }
                    }
                }
                if (item is SimpleButton button)
                {
                    // Applies to every direct-child button, whatever its name.
                    button.Visible = btnVisble;
                }
            }
        }

        /// <summary>
        /// The style of a dialog that holds Save, Reset and Delete buttons: the style above, and each of the form's
        /// buttons named Save, Reset or Delete (wherever it is placed) shown as its flag says; its other buttons stay.
        /// </summary>
        public static void SetFormControlsStyle(this XtraForm xtraForm, string title, ILocalizationConfiguration L, string moduleName, string moduleName2, bool Save, bool Reset, bool Delete)
        {
            // Uses the defaults: item spacing on, no maximize or minimize box, buttons sized and
            // placed.
            xtraForm.SetFormControlsStyle(title, L, moduleName, moduleName2);
            var visible = new System.Collections.Generic.Dictionary<string, bool> { { "Save", Save }, { "Reset", Reset }, { "Delete", Delete } };
            // Depth-first walk of the whole control tree using an explicit stack, so buttons
            // inside panels or layout controls are found too.
            var controls = new System.Collections.Generic.Stack<Control>(System.Linq.Enumerable.Cast<Control>(xtraForm.Controls));
            while (controls.Count > 0)
            {
                var control = controls.Pop();
                // Names must match exactly and case-sensitively; buttons with other names are not
                // touched.
                if (control is SimpleButton && visible.TryGetValue(control.Name, out var show))
                {
                    control.Visible = show;
                }
                foreach (Control child in control.Controls)
                {
                    controls.Push(child);
                }
            }
        }
    }
}
