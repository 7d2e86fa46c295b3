/*
 * Lets the user edit a delivery setting view model bound through bindingSource_deliverySetting.
 * The constructor localizes the captions and the enum descriptions. Two buttons open the query
 * builder against the schema provider's connection and write the generated SQL into DeliverySql or
 * DevlieryPlanDetailSql. Each then rebinds a fresh copy of the model so the editors refresh. Save
 * commits edits, validates and returns OK; cancel just closes. The caller must set the binding
 * source's DataSource to a DeliverySettingViewModel before either query button is used.
 */
using DevExpress.DataAccess.ConnectionParameters;
using DevExpress.DataAccess.Sql;
using DevExpress.DataAccess.UI.Sql;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraLayout;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Report.Report.SchemaProvider;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shipment.ViewModels;
using Fentavan.Shipment;
using Fentavan.Shipment.DeliverySettings;
using System;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Shipment
{
    public partial class DeliverySettingPartSawParamDialog : XtraForm, ITransientDependency
    {
        private readonly SynonymDBSchemaProvider _synonymDBSchemaProvider;
        private readonly ILocalizationConfiguration L;
        public DeliverySettingPartSawParamDialog(ILocalizationConfiguration l, SynonymDBSchemaProvider synonymDBSchemaProvider)
        {
            _synonymDBSchemaProvider = synonymDBSchemaProvider;
            // InitializeComponent must run first because InitData and InitComBox write into the
            // layout items and editors it creates, and L must be assigned before them because both
            // read from it.
            InitializeComponent();
            L = l;
            InitData();
            InitComBox();
        }
        private void InitData()
        {
            ItemForDeliverySql.Text = (string)L["Shipment::DeliverySql"];
            ItemForDeliveryType.Text = (string)L["Shipment::DeliveryType"];
            ItemForDevlieryPlanDetailSql.Text = (string)L["Shipment::DevlieryPlanDetailSql"];
            ItemForDSName.Text = (string)L["Shipment::DSName"];
            ItemForIsEnable.Text = (string)L["Shipment::IsEnable"];

            simpleButton1.Text = (string)L["iShare::Permission:Save"];
            simpleButton3.Text = (string)L["iShare::Permission:Cancel"];

            btnDeliverySql.Text = (string)L["Shipment::DeliverySql"];
            btnDeliverySqlDetail.Text = (string)L["Shipment::DevlieryPlanDetailSql"];
        }

        private void InitComBox()
        {
            // Only items whose control has data bindings and is an ImageComboBoxEdit are touched,
            // which here is the delivery type combo. For example, the item whose value is
            // OrderComplete gets the text for key "Shipment::Enum:DeliveryType:OrderComplete".
            foreach (var item in this.dataLayoutControl1.Items)
            {
                var layoutControlItem = item as LayoutControlItem;
                if (layoutControlItem != null)
                {
                    if (layoutControlItem.Control.DataBindings.Count > 0)
                    {
                        if (layoutControlItem.Control is ImageComboBoxEdit comboBoxEdit)
                        {
                            foreach (ImageComboBoxItem comboBoxItem in comboBoxEdit.Properties.Items)
                            {
                                comboBoxItem.Description = (string)L["Shipment::Enum:DeliveryType:"+comboBoxItem.Value];
                            }
                        }
                    }
                }
            }
        }

        private async void btnDeliverySql_onClick(object sender, EventArgs e)
        {
            var deliverySettings = this.bindingSource_deliverySetting.DataSource as DeliverySettingViewModel;

            // The connection string and the query builder's schema both come from the same
            // provider, so the builder lists that provider's tables.
            var source = new SqlDataSource(new CustomStringConnectionParameters(_synonymDBSchemaProvider.GetConnectionString));
            var context = new QueryBuilderEditQueryContext();
            context.DBSchemaProvider = _synonymDBSchemaProvider;
            // The placeholder fills index 0, so a query the builder adds is read from index 1. If
            // the user adds none, the count stays 1 and DeliverySql keeps its old value.
            SelectQuery items = new SelectQuery { Name = "SqlQuery" };
            source.Queries.Add(items);
            SqlDataSourceUIHelper.AddQueryWithQueryBuilder(source, context);
            if (source.Queries.Count > 1)
            {
                if (source.Queries[1] is SelectQuery selectQuery)
                {
                    // GetSql needs the schema from the data source's connection, and that
                    // connection is closed only on this path.
                    deliverySettings.DeliverySql = selectQuery.GetSql(source.Connection.GetDBSchema());
                    source.Connection.Close();
                }
            }

            // All five fields are copied into a new instance and bound in place of the old one so
            // the editors show the new SQL. Later edits go to this copy, not to the instance first
            // assigned, so callers should read DataSource after the dialog closes.
            var deliverySetting = new DeliverySettingViewModel();
            deliverySetting.DeliverySql = deliverySettings.DeliverySql;
            deliverySetting.DeliveryType = deliverySettings.DeliveryType;
            deliverySetting.DevlieryPlanDetailSql = deliverySettings.DevlieryPlanDetailSql;
            deliverySetting.DSName = deliverySettings.DSName;
            deliverySetting.IsEnable = deliverySettings.IsEnable;

            this.bindingSource_deliverySetting.DataSource = deliverySetting;
        }

        private QueryBuilderRunner CreateQueryBuilderRunner(DBSchema dbSchema, SqlDataConnection sqlDataConnection, QueryBuilderEditQueryContext context)
        {
            return new QueryBuilderRunner(dbSchema, sqlDataConnection, context);
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // EndEdit pushes any pending editor value into the bound model before validation. If
            // validation fails, DialogResult stays unset and the dialog stays open.
            this.bindingSource_deliverySetting.EndEdit();
            var validateResult = DataLayoutControlHelper.ValidationConrol(this.dataLayoutControl1);
            if (validateResult)
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        private async void btnDeliverySqlDetail_onClick(object sender, EventArgs e)
        {
            // Same flow as the DeliverySql button, but the generated SQL goes into
            // DevlieryPlanDetailSql.
            var deliverySettings = this.bindingSource_deliverySetting.DataSource as DeliverySettingViewModel;

            var source = new SqlDataSource(new CustomStringConnectionParameters(_synonymDBSchemaProvider.GetConnectionString));
            var context = new QueryBuilderEditQueryContext();
            context.DBSchemaProvider = _synonymDBSchemaProvider;
            SelectQuery items = new SelectQuery { Name = "SqlQuery" };
            source.Queries.Add(items);
            SqlDataSourceUIHelper.AddQueryWithQueryBuilder(source, context);
            if (source.Queries.Count > 1)
            {
                if (source.Queries[1] is SelectQuery selectQuery)
                {
                    deliverySettings.DevlieryPlanDetailSql = selectQuery.GetSql(source.Connection.GetDBSchema());
                    source.Connection.Close();
                }
            }

            var deliverySetting = new DeliverySettingViewModel();
            deliverySetting.DeliverySql = deliverySettings.DeliverySql;
            deliverySetting.DeliveryType = deliverySettings.DeliveryType;
            deliverySetting.DevlieryPlanDetailSql = deliverySettings.DevlieryPlanDetailSql;
            deliverySetting.DSName = deliverySettings.DSName;
            deliverySetting.IsEnable = deliverySettings.IsEnable;

            this.bindingSource_deliverySetting.DataSource = deliverySetting;
        }

        private void simpleButton3_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK, so a caller waiting for OK treats this as
            // cancelled.
            this.Close();
        }
    }
}
