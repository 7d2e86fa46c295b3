/*
 * Extension helpers that style and localize DevExpress layout controls and save or restore their
 * layouts as strings. SetControlsStyle walks a control collection, going one level into tab pages,
 * and hands each LayoutControl to ExLayoutControl, which visits that control's items. Plain layout
 * items go through ExLayoutControlData for spacing, caption colour, alignment and captions, while
 * labels and groups are relabelled in place. Captions are looked up in L only when L is given and
 * moduleName is not blank, so the styling still applies without localization. CustomDrawBottomLine
 * is a separate handler that callers attach to an item's CustomDraw event.
 */
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraLayout.ViewInfo;
using DevExpress.XtraTab;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders;
using Fentavan.iShare.Client.Properties;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.Layout;
using Volo.Abp;
namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class LayoutControlExtension
    {
        public static string GetLayoutString(this LayoutControl layout)
        {
            using (var stream = new MemoryStream())
            {
                // SaveLayoutToStream leaves the position at the end, so the stream is rewound
                // before reading; without the rewind ReadToEnd would return an empty string.
                layout.SaveLayoutToStream(stream);
                stream.Position = 0;
                return new StreamReader(stream).ReadToEnd();
            }
        }

        public static void LoadLayoutString(this LayoutControl layoutControl, string layout)
        {
            // A null, empty or whitespace layout is ignored, and the control keeps its current
            // layout.
            if (string.IsNullOrWhiteSpace(layout) == false)
            {
                // The string is encoded as UTF-16 (Encoding.Unicode) and RestoreLayoutFromStream
                // then parses it from the start of the stream.
                var stream = new MemoryStream(Encoding.Unicode.GetBytes(layout))
                {
                    Position = 0
                };
                layoutControl.RestoreLayoutFromStream(stream);
            }
        }

        /// <summary>
        /// 设置控件样式
        /// </summary>
        public static void SetControlsStyle(this Control.ControlCollection controls, ILocalizationConfiguration L = null, string moduleName = "", string moduleName2 = "", bool isEnableLayoutControlItemSpacing = true)
        {
            // Only the direct children are checked. A LayoutControl nested deeper is not styled
            // unless it sits directly on a tab page.
            foreach (Control control in controls)
            {
                if (control is XtraTabControl dataLayoutTabControl)
                {
                    // For a tab control, the controls placed directly on each page are styled
                    // instead of the tab control itself, and the loop then moves on.
                    foreach (XtraTabPage ctl in dataLayoutTabControl.Controls)
                        foreach (Control dataLayoutControl in ctl.Controls)
                        {
                            SetDataLayoutControl(L, moduleName, moduleName2, isEnableLayoutControlItemSpacing, dataLayoutControl);
                        }
                    continue;
                }
                SetDataLayoutControl(L, moduleName, moduleName2, isEnableLayoutControlItemSpacing, control);
            }
        }

        private static void SetDataLayoutControl(ILocalizationConfiguration L, string moduleName, string moduleName2, bool isEnableLayoutControlItemSpacing, Control control)
        {
            // DataLayoutControl derives from LayoutControl, so both kinds pass this check; any
            // other control is left unchanged.
            if (control is LayoutControl dataLayoutControl)
            {
                ExLayoutControl(L, moduleName, moduleName2, isEnableLayoutControlItemSpacing, dataLayoutControl);
            }
        }

        /// <summary>
        /// Keys are "module::name" or "module::module2:name" for items and labels, and
        /// "module::Tab:&lt;CustomizationFormText&gt;" for groups. Captions change only when a
        /// module name and L are given.
        /// </summary>
        private static void ExLayoutControl(ILocalizationConfiguration L, string moduleName, string moduleName2, bool isEnableLayoutControlItemSpacing, LayoutControl dataLayoutControl)
        {
            foreach (var item in dataLayoutControl.Items)
            {
                // 对分节上传设置控件的特殊处理
                if (item is LayoutControlItem uploadSettingItem &&
                    uploadSettingItem?.Control is ImportOrderSettingControl orderSettingControl)
                {
                    // An ImportOrderSettingControl hosted in an item has its own
                    // DataLayoutControls. Their items are styled with the same module keys, and
                    // the hosting item itself is not passed to ExLayoutControlData.
                    foreach (var setting in orderSettingControl.Controls)
                    {
                        if (setting is DataLayoutControl datalayout)
                        {
                            foreach (var setting1 in ((LayoutControl)datalayout).Items)
                            {
                                if (setting1 is LayoutControlItem setting1LayoutControlItem)
                                {
                                    ExLayoutControlData(L, moduleName, moduleName2, 
                                        isEnableLayoutControlItemSpacing, setting1LayoutControlItem);
                                }

                                // 对分组进行特殊的处理
                                if (L != null && string.IsNullOrWhiteSpace(moduleName) == false
                                    && setting1 is LayoutControlGroup group)
                                {
                                    // The key comes from CustomizationFormText, so that value is
                                    // saved and put back after Text is set, keeping the same key
                                    // for a later pass. Example: module "Order" and text "Basic"
                                    // give the key "Order::Tab:Basic".
                                    var cafText = group.CustomizationFormText;
                                    group.Text = (string)L[moduleName + "::Tab:" + group.CustomizationFormText];
                                    group.CustomizationFormText = cafText;
                                }
                            }
                        }
                    }
                }
                else if (item is LayoutControlItem layoutControlItem)
                {
                    ExLayoutControlData(L, moduleName, moduleName2, isEnableLayoutControlItemSpacing, layoutControlItem);
                }

                // Label keys use the label's Name unchanged: Name "lblTitle" with module "Order"
                // and module2 "Import" gives "Order::Import:lblTitle".
                if (item is SimpleLabelItem labelItem && L != null && string.IsNullOrWhiteSpace(moduleName) == false)
                {
                    var name = labelItem.Name;
                    if (string.IsNullOrWhiteSpace(moduleName2) == false)
                    {
                        labelItem.Text = (string)L[moduleName + "::" + moduleName2 + ":" + name];
                    }
                    else
                    {
                        labelItem.Text = (string)L[moduleName + "::" + name];
                    }
                }

                if (item is TabbedControlGroup tabbed && tabbed.TabPages.Count > 0
                    && L != null && string.IsNullOrWhiteSpace(moduleName) == false)
                {
                    // Every page of a tabbed group is relabelled with the same Tab key scheme, and
                    // its CustomizationFormText is saved and restored.
                    foreach (LayoutControlGroup group in tabbed.TabPages)
                    {
                        var cafText = group.CustomizationFormText;
                        group.Text = (string)L[moduleName + "::Tab:" + group.CustomizationFormText];
                        group.CustomizationFormText = cafText;
                    }
                }

                // Groups found directly among the items get the same Tab key lookup and the same
                // restore of CustomizationFormText.
                if (item is LayoutControlGroup group1 && L != null && string.IsNullOrWhiteSpace(moduleName) == false)
                {
                    var cafText = group1.CustomizationFormText;
                    group1.Text = (string)L[moduleName + "::Tab:" + group1.CustomizationFormText];
                    group1.CustomizationFormText = cafText;
                }
            }
        }

        private static void ExLayoutControlData(ILocalizationConfiguration L, string moduleName, string moduleName2,
            bool isEnableLayoutControlItemSpacing, LayoutControlItem layoutControlItem)
        {
            // When this flag is off, the item's existing spacing is kept; when it is on, the
            // spacing is overwritten with Padding(0, 0, 0, 5).
            if (isEnableLayoutControlItemSpacing)
            {
                layoutControlItem.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 5);
            }

            // UseForeColor has to be on for the fixed caption ForeColor set below to take effect
            // over the default appearance.
            layoutControlItem.AppearanceItemCaption.Options.UseForeColor = true;
            layoutControlItem.AppearanceItemCaption.ForeColor = Color.FromArgb(96, 111, 135);

            layoutControlItem.TextAlignMode = TextAlignModeItem.CustomSize;

            if (L != null && string.IsNullOrWhiteSpace(moduleName) == false)
            {
                // Every "ItemFor" is dropped from the item name to build the key.
                // "ItemForCustomerName" in module "Order" gives "Order::CustomerName", or
                // "Order::Detail:CustomerName" when moduleName2 is "Detail".
                var name = layoutControlItem.Name.Replace("ItemFor", "");
                if (string.IsNullOrWhiteSpace(moduleName2) == false)
                {
                    layoutControlItem.Text = (string)L[moduleName + "::" + moduleName2 + ":" + name];
                }
                else
                {
                    layoutControlItem.Text = (string)L[moduleName + "::" + name];
                }
            }

            // 标签控件，"左对齐" 尽量设置
            if (layoutControlItem.Control is TextEdit textEdit)
            {
                // Text editors, lookups and combo boxes are all set to left-aligned text.
                textEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }

            if (layoutControlItem.Control is LookUpEdit lookUpEdit)
            {
                lookUpEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }

            if (layoutControlItem.Control is ComboBoxEdit comboBoxEdit)
            {
                comboBoxEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }

            if (layoutControlItem?.Control is ImageComboBoxEdit imageComboBoxEdit &&
                 L != null && string.IsNullOrWhiteSpace(moduleName) == false)
            {
                // Each dropdown entry's description comes from an Enum key built from the editor's
                // first data binding field and the entry's value. For field "Status" and value 1
                // in module "Order" the key is "Order::Enum:Status:1". The editor must have at
                // least one data binding, since DataBindings[0] is read.
                foreach (ImageComboBoxItem item in imageComboBoxEdit.Properties.Items)
                {
                    item.Description = (string)L            
                        [$"{moduleName}::{"Enum"}:{imageComboBoxEdit.DataBindings[0].BindingMemberInfo.BindingField}:{item.Value.ToString()}"];
                }

                imageComboBoxEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
            }
        }


        public static void CustomDrawBottomLine(object sender, ItemCustomDrawEventArgs e)
        {
            // The default item drawing runs first, so the line is painted on top of it.
            e.DefaultDraw();
            var r = e.ViewInfo.BoundsRelativeToControl.Location;
            var height = e.Item.Height;
            var witdh = e.Item.Width;
            // The line runs along the item's bottom edge: an item at (10, 20) that is 100 wide and
            // 30 high gets a line from (10, 50) to (110, 50).
            r.Y = r.Y + height;
            e.Cache.DrawLine(new Pen(Color.FromArgb(210, 210, 210)), r, new Point(r.X + witdh, r.Y));
        }
    }
}
