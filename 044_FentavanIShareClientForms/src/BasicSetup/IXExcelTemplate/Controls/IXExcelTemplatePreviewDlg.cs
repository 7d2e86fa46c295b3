/*
 * Shows a read-only preview grid of imported Excel data. The constructor localizes the close
 * button. InitData sets the window title from the order type, rebuilds one grid column per
 * DataTable column (field name from ColumnName, header from Caption), then binds the table.
 */
using Fentavan.BasicSetup.IXExcelTemplates;
using Fentavan.iShare.Client.Core.Localizations;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Fentavan.iShare.Client.Forms.BasicSetup.IXExcelTemplate.Controls
{
    public partial class IXExcelTemplatePreviewDlg : Form
    {
        #region 构造函数注入
        public IXExcelTemplatePreviewDlg(ILocalizationConfiguration l)
        {
            L = l;
            InitializeComponent();
            btnClose.Text = L["iShare::Close"];
        }
        #endregion
        public void InitData(OrderType orderType, DataTable dt)
        {

            // Any order type other than SalesOrder selects the EngineerOrder title key.
            this.Text = L["BasicSetup::IXExcelTemplateSettingView:Page" + (orderType == OrderType.SalesOrder ? "SalesOrder" : "EngineerOrder")] + " - " + L["iShare::Permission:Preview"];

            // Clearing first means a repeated InitData call does not keep columns from an earlier
            // table.
            gridView.Columns.Clear();
            foreach (DataColumn dtc in dt.Columns)
            {
                var column = new DevExpress.XtraGrid.Columns.GridColumn();
                column.FieldName = dtc.ColumnName;
                //FieldName的Caption
                column.Caption = dtc.Caption;                   
                column.Width = 200;
                column.OptionsColumn.ReadOnly = true;
                column.Visible = true;
                gridView.Columns.Add( column);
            }

            gridControl.DataSource = dt;
            gridControl.RefreshDataSource();


        }
    }
}
