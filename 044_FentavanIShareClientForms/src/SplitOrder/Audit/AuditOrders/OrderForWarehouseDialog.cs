/*
 * Shows whatever data a caller binds to the public gridControl1. Each time the data source
 * changes, the column whose field is Data is relabelled with the localized storehouse name, and
 * the other columns keep their default captions.
 */
using DevExpress.XtraGrid.Columns;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using System;
using System.Linq;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.AuditOrders
{
    /// <summary>
    /// 查看订单仓库界面
    /// </summary>
    public partial class OrderForWarehouseDialog : DevExpress.XtraEditors.XtraForm, ITransientDependency
    {

        private readonly ILocalizationConfiguration L;

        public OrderForWarehouseDialog(ILocalizationConfiguration l)
        {
            // L is stored before InitializeComponent, which wires up the DataSourceChanged handler
            // that reads it.
            this.L = l;
            InitializeComponent();

            
        }

        private void gridControl1_DataSourceChanged(object sender, EventArgs e)
        {
            foreach (var item in gridView1.Columns.ToList())
            {
                if(item.FieldName == "Data")
                {
                    item.Caption = L["Warehouse::Storehouse:Name"];
                }
                
            }
        }
    }
}
