using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Tabbed;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGantt;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Customization;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTab;
using DevExpress.XtraTab.ButtonPanel;
using DevExpress.XtraTreeList.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.ViewModels;
using Fentavan.iShare.Client.Properties;
using Fentavan.StandardOrder.APSOperationResults;
using Fentavan.StandardOrder.APSOrderResults;
using Fentavan.StandardOrder.EngineerOrderItemDetails;
using Fentavan.StandardOrder.EngineerOrders;
using System;
using System.Collections.Generic;
using Systemert = System.Runtime.InteropServices;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using System.ComponentModel;
using Fentavan.iShare.Client.Core;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Fentavan.Report;
using DevExpress.XtraReports.UI;
using Volo.Abp.Http.Client;
using Microsoft.Extensions.DependencyInjection;
using IdentityModel;
using Volo.Abp.IdentityModel;
using Fentavan.Utility;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors.Mask;

namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool
{
    partial class SchedulingResultDialog
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl2;
        private BarButtonItem btnScheduling;
        private BarButtonItem btnEdit;
        private BarButtonItem btnLock;
        private BarButtonItem btnSearch;
        private BarButtonItem stopDistribute;
        private BarEditItem barTimeOut;
        private BarButtonItem btnLayout;
        private BarButtonItem btnRestOptimizeQueue;
        private BarButtonItem btnClear;
        private BarButtonItem btnLayoutRestore;
        private BarSubItem barSubItemLayout;
        private RibbonPage ribbonPage2;
        private RibbonPageGroup ribbonPageGroup9;
        private RibbonPageGroup ribbonPageGroup3;
        private GanttControl ganttControl1;
        private TreeListColumn treeListColumn1;
        private TreeListColumn treeListColumn2;
        private TreeListColumn treeListColumn3;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SchedulingResultDialog));
            ribbonControl2 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnScheduling = new DevExpress.XtraBars.BarButtonItem();
            btnEdit = new DevExpress.XtraBars.BarButtonItem();
            btnLock = new DevExpress.XtraBars.BarButtonItem();
            btnSearch = new DevExpress.XtraBars.BarButtonItem();
            stopDistribute = new DevExpress.XtraBars.BarButtonItem();
            barTimeOut = new DevExpress.XtraBars.BarEditItem();
            btnLayout = new DevExpress.XtraBars.BarButtonItem();
            btnRestOptimizeQueue = new DevExpress.XtraBars.BarButtonItem();
            btnClear = new DevExpress.XtraBars.BarButtonItem();
            btnLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            barSubItemLayout = new DevExpress.XtraBars.BarSubItem();
            ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ganttControl1 = new DevExpress.XtraGantt.GanttControl();
            treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            ((ISupportInitialize)(ribbonControl2)).BeginInit();
            ((ISupportInitialize)(ganttControl1)).BeginInit();
            SuspendLayout();
            // 
            // ribbonControl2
            // 
            ribbonControl2.DrawGroupCaptions = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl2.ExpandCollapseItem.Id = 0;
            ribbonControl2.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl2.ExpandCollapseItem, ribbonControl2.SearchEditItem, btnScheduling, btnEdit, btnLock, btnSearch, stopDistribute, barTimeOut, btnLayout, btnRestOptimizeQueue, btnClear, btnLayoutRestore, barSubItemLayout });
            ribbonControl2.Location = new System.Drawing.Point(0, 0);
            ribbonControl2.MaxItemId = 17;
            ribbonControl2.Name = "ribbonControl2";
            ribbonControl2.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage2 });
            ribbonControl2.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            ribbonControl2.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            ribbonControl2.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControl2.Size = new System.Drawing.Size(1540, 31);
            ribbonControl2.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnScheduling
            // 
            btnScheduling.Caption = "Scheduling";
            btnScheduling.Id = 1;
            btnScheduling.ImageOptions.SvgImage = Resources.gettingstarted;
            btnScheduling.Name = "btnScheduling";
            btnScheduling.ItemClick += btnScheduling_ItemClick;
            // 
            // btnEdit
            // 
            btnEdit.Caption = "Edit";
            btnEdit.Id = 2;
            btnEdit.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnEdit.ImageOptions.SvgImage");
            btnEdit.Name = "btnEdit";
            // 
            // btnLock
            // 
            btnLock.Caption = "Lock";
            btnLock.Id = 4;
            btnLock.ImageOptions.Image = (Image)Fentavan.iShare.Client.Properties.Resources.borules_32x32;
            btnLock.Name = "btnLock";
            // 
            // btnSearch
            // 
            btnSearch.Caption = "Search";
            btnSearch.Id = 9;
            btnSearch.ImageOptions.Image = (Image)resources.GetObject("btnSearch.ImageOptions.Image");
            btnSearch.Name = "btnSearch";
            // 
            // stopDistribute
            // 
            stopDistribute.Caption = "Stop";
            stopDistribute.Id = 10;
            stopDistribute.ImageOptions.SvgImage = Resources.actions_removecircled;
            stopDistribute.Name = "stopDistribute";
            // 
            // barTimeOut
            // 
            barTimeOut.Caption = "时间(秒)";
            barTimeOut.Edit = null;
            barTimeOut.EditValue = 20;
            barTimeOut.Id = 11;
            barTimeOut.Name = "barTimeOut";
            // 
            // btnLayout
            // 
            btnLayout.Caption = "Layout";
            btnLayout.Id = 12;
            btnLayout.ImageOptions.Image = (Image)Fentavan.iShare.Client.Properties.Resources.tablelayout_16x16;
            btnLayout.Name = "btnLayout";
            // 
            // btnRestOptimizeQueue
            // 
            btnRestOptimizeQueue.Caption = "Rest";
            btnRestOptimizeQueue.Id = 13;
            btnRestOptimizeQueue.ImageOptions.Image = (Image)Fentavan.iShare.Client.Properties.Resources.arrow_rotate_anticlockwise;
            btnRestOptimizeQueue.Name = "btnRestOptimizeQueue";
            // 
            // btnClear
            // 
            btnClear.Caption = "Clear";
            btnClear.Id = 14;
            btnClear.ImageOptions.Image = (Image)Fentavan.iShare.Client.Properties.Resources.del3;
            btnClear.Name = "btnClear";
            // 
            // btnLayoutRestore
            // 
            btnLayoutRestore.Caption = "LayoutRestore";
            btnLayoutRestore.Id = 15;
            btnLayoutRestore.ImageOptions.SvgImage = (SvgImage)resources.GetObject("btnLayoutRestore.ImageOptions.SvgImage");
            btnLayoutRestore.Name = "btnLayoutRestore";
            // 
            // barSubItemLayout
            // 
            barSubItemLayout.Caption = "barSubItemLayout";
            barSubItemLayout.Id = 16;
            barSubItemLayout.ImageOptions.Image = (Image)Fentavan.iShare.Client.Properties.Resources.flowlayout_16x16;
            barSubItemLayout.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnLayout), new DevExpress.XtraBars.LinkPersistInfo(btnLayoutRestore) });
            barSubItemLayout.Name = "barSubItemLayout";
            // 
            // ribbonPage2
            // 
            ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup9, ribbonPageGroup3 });
            ribbonPage2.Name = "ribbonPage2";
            ribbonPage2.Text = "OrderImport";
            // 
            // ribbonPageGroup9
            // 
            ribbonPageGroup9.ItemLinks.Add(btnScheduling);
            ribbonPageGroup9.Name = "ribbonPageGroup9";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(barSubItemLayout);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.Text = "ribbonPageGroup3";
            ribbonPageGroup3.Visible = false;
            // 
            // ganttControl1
            // 
            ganttControl1.Columns.AddRange(new TreeListColumn[] { treeListColumn1, treeListColumn2, treeListColumn3 });
            ganttControl1.Dock = DockStyle.Fill;
            ganttControl1.Location = new System.Drawing.Point(0, 31);
            ganttControl1.MenuManager = ribbonControl2;
            ganttControl1.Name = "ganttControl1";
            ganttControl1.OptionsBehavior.ReadOnly = true;
            ganttControl1.Size = new System.Drawing.Size(1540, 755);
            ganttControl1.SplitterPosition = 430;
            ganttControl1.TabIndex = 2;
            ganttControl1.CustomDrawTaskDependency += ganttControl1_CustomDrawTaskDependency;
            // 
            // treeListColumn1
            // 
            treeListColumn1.Caption = "treeListColumn1";
            treeListColumn1.FieldName = "Name";
            treeListColumn1.Name = "treeListColumn1";
            treeListColumn1.Visible = true;
            treeListColumn1.VisibleIndex = 0;
            // 
            // treeListColumn2
            // 
            treeListColumn2.Caption = "treeListColumn2";
            treeListColumn2.FieldName = "StartDate";
            treeListColumn2.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            treeListColumn2.Format.FormatString = "yyyy-MM-dd HH:mm";
            treeListColumn2.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            treeListColumn2.Name = "treeListColumn2";
            treeListColumn2.Visible = true;
            treeListColumn2.VisibleIndex = 1;
            // 
            // treeListColumn3
            // 
            treeListColumn3.Caption = "treeListColumn3";
            treeListColumn3.FieldName = "EndDate";
            treeListColumn3.FilterMode = DevExpress.XtraGrid.ColumnFilterMode.DisplayText;
            treeListColumn3.Format.FormatString = "yyyy-MM-dd HH:mm";
            treeListColumn3.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            treeListColumn3.Name = "treeListColumn3";
            treeListColumn3.Visible = true;
            treeListColumn3.VisibleIndex = 2;
            // 
            // SchedulingResultDialog
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(1540, 786);
            Controls.Add(ganttControl1);
            Controls.Add(ribbonControl2);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "SchedulingResultDialog";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SchedulingResultDialog";
            Load += SchedulingResultDialog_Load;
            ((ISupportInitialize)(ribbonControl2)).EndInit();
            ((ISupportInitialize)(ganttControl1)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }



        #endregion
    }
}
