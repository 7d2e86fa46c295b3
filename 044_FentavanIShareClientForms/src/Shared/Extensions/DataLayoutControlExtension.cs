/*
 * Fills the captions of a DevExpress data layout from localization keys, walking the layout's
 * items once and picking a key pattern by item kind. Bound editors are named after the field of
 * their first data binding, and check boxes and image combo boxes also get their own texts. Tab
 * pages and groups are keyed by their CustomizationFormText. Every text is read through L's
 * indexer, so the resource file needs entries in the module-qualified shapes built here.
 */
using DevExpress.Utils;
using DevExpress.XtraDataLayout;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class DataLayoutControlExtension
    {
        /// <summary>
        /// 初始化DataLayout布局中所有字段的中文描述
        /// </summary>
        /// <param name="dataLayoutControl">在此控件中</param>
        /// <param name="L">根据本地配置文件中的 Key 进行描述</param>
        /// <param name="moduleName">字段所属模块名称，描述文件中是按照模块分开的</param>
        /// <param name="fieldName">父字段名称</param>
        public static void InitDataLayoutColumn(this DataLayoutControl dataLayoutControl, ILocalizationConfiguration L, string moduleName, string fieldName)
        {
            // Prefix for field and group keys: moduleName "Order" with fieldName "Detail" gives
            // "Order::Detail:", and a null or empty fieldName gives "Order::". A bound field
            // "Price" then looks up "Order::Detail:Price" or "Order::Price".
            var modelAndField = "{0}::{1}".FormatWith(moduleName, string.IsNullOrEmpty(fieldName) ? "" : fieldName + ":");

            // Only items whose control has a data binding are captioned, and only DataBindings[0]
            // is read, so an editor bound to several members is named after its first binding.
            foreach (var item in dataLayoutControl.Items)
            {
                //处理一般布局
                if (item is LayoutControlItem layoutControlItem && layoutControlItem.Control != null && layoutControlItem.Control.DataBindings.Count > 0)
                {
                    #region 处理一般布局

                    if (layoutControlItem.Control is CheckEdit)
                    {
                        //布局CheckEdit单独处理
                        var checkEdit = layoutControlItem.Control as CheckEdit;
                        // The check box's own text gets the same key as the layout item caption
                        // set below, so both show the same translation.
                        checkEdit.Text = L[modelAndField + layoutControlItem.Control.DataBindings[0].BindingMemberInfo.BindingField];
                        checkEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                    }
                    else if (layoutControlItem.Control is ImageComboBoxEdit)
                    {
                        //布局ImageComboBoxEdit单独处理
                        var comboBoxEdit = layoutControlItem.Control as ImageComboBoxEdit;
                        foreach (ImageComboBoxItem enumItem in comboBoxEdit.Properties.Items)
                        {
                            // Enum keys ignore fieldName: a combo bound to "Status" in module
                            // "Order" looks up "Order::Enum:Status:1" for an item whose Value is
                            // 1. A null Value throws at ToString.
                            enumItem.Description = L["{0}::{1}:{2}:{3}".FormatWith(moduleName, "Enum", layoutControlItem.Control.DataBindings[0].BindingMemberInfo.BindingField, enumItem.Value.ToString())];
                        }
                        comboBoxEdit.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                    }

                    //如果是TextEdit的话需要把Text靠左
                    if (layoutControlItem.Control is TextEdit)
                    {
                        (layoutControlItem.Control as TextEdit).Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Near;
                    }

                    //一般的布局
                    layoutControlItem.Text = L[modelAndField + layoutControlItem.Control.DataBindings[0].BindingMemberInfo.BindingField];

                    #endregion
                }

                //处理选项卡布局  这种布局就是一个Tab标签页
                if (item is TabbedControlGroup tabbedControlGroup && tabbedControlGroup.TabPages.Count > 0)
                {
                    #region 处理选项卡布局

                    //注意：选项卡布局可能有此Bug 已布局的字段描述变回原本字段 只需修改它们的CustomizationFormText属性保存已布局字段，一遍循环出现小问题（第一遍修改完成后布局就返回原本字段）
                    foreach (LayoutControlGroup layoutControlGroup in tabbedControlGroup.TabPages)
                    {
                        var text = layoutControlGroup.CustomizationFormText;
                        // With the prefix "Order::Detail:", a page whose CustomizationFormText is
                        // "Base" reads "Order::Detail:Tab:Base". Putting the saved value back
                        // keeps that key the same on later calls.
                        layoutControlGroup.Text = L[modelAndField + "Tab:" + layoutControlGroup.CustomizationFormText];
                        layoutControlGroup.CustomizationFormText = text;
                    }

                    #endregion
                }

                //处理分组布局
                if (item is LayoutControlGroup layoutControlGroup_1)
                {
                    #region 处理分组布局

                    LayoutControlGroup layoutControlGroup1 = layoutControlGroup_1;
                    var text = layoutControlGroup1.CustomizationFormText;
                    // Plain groups use the same "Tab:" key shape as tab pages, so their resource
                    // entries also need that segment.
                    layoutControlGroup1.Text = L[modelAndField + "Tab:" + layoutControlGroup1.CustomizationFormText];
                    layoutControlGroup1.CustomizationFormText = text;

                    #endregion
                }
            }
        }
    }
}
