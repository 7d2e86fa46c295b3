/*
 * Opens the storehouse dialog for a new warehouse, running the base class's BindInfo each time the
 * dialog is shown.
 */
using Fentavan.BasicSetup.RuleEngines;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.Factorys;
using Fentavan.Warehouse.Storehouse;
using System;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Warehouse.Storehouse
{
    /// <summary>
    /// The storehouse dialog for a new warehouse: its fields shown as the bound view model needs them.
    /// </summary>
    public class AddWarehouseDialog : StorehouseDialog
    {
        /// <summary>
        /// Passes every service straight to the base dialog and adds no state of its own.
        /// </summary>
        public AddWarehouseDialog(IServiceProvider serviceProvider, IStorehouseAppService storehouseAppService, IObjectMapper objectMapper, IFactoryAppService factoryAppService,
            ILocalizationConfiguration localizationConfiguration, IRuleEngineAppService ruleEngineAppService, IRuleEngineDetailAppService ruleEngineDetailAppService)
            : base(serviceProvider, storehouseAppService, objectMapper, factoryAppService, localizationConfiguration, ruleEngineAppService, ruleEngineDetailAppService)
        {
        }

        protected override void OnShown(EventArgs e)
        {
            // The base class's shown handling runs first and BindInfo second, so binding happens
            // only after the base has finished its own work for the shown event.
            base.OnShown(e);
            BindInfo();
        }
    }
}
