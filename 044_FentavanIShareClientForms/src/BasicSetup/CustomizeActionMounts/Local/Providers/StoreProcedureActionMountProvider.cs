/*
 * Runs a configured SQL expression when a mount of type StoreProcedure fires. Executed rejects a
 * mount that has no expression. Otherwise it substitutes the event value into the expression's
 * format placeholder and passes the resulting text to the database program configuration service
 * for execution.
 */
using Fentavan.BasicSetup.CustomizeActionMounts;
using Fentavan.BasicSetup.DatabaseProgramConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using System;
using System.Threading.Tasks;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Fentavan.iShare.Client.Forms.Shared.Extensions;

namespace Fentavan.iShare.Client.Forms.BasicSetup.CustomizeActionMounts.Local.Providers
{
    public class StoreProcedureActionMountProvider : IActionMountProvider, ITransientDependency
    {
        private readonly ILocalizationConfiguration L;
        private readonly IDatabaseProgramConfigurationsAppService _databaseProgramConfigurationsAppService;
        public ActionType ActionType => ActionType.StoreProcedure;

        public StoreProcedureActionMountProvider(ILocalizationConfiguration l,
            IDatabaseProgramConfigurationsAppService databaseProgramConfigurationsAppService)
        {
            L = l;
            _databaseProgramConfigurationsAppService = databaseProgramConfigurationsAppService;
        }

        public async Task Executed(CustomizeActionMountDto model, string value)
        {
            if (model.SQLExpression.IsNullOrEmpty())
            {
                throw new UserFriendlyException(L["BasicSetup::SQLExpressionIsNullMsg"]);
            }
            // Single quotes in the value are doubled before substitution, so a value such as AB'12
            // is inserted as AB''12. The expression is expected to place the value inside a quoted
            // SQL literal.
            await _databaseProgramConfigurationsAppService.ExecutionRuleAsync(model.SQLExpression.FormatWith(value?.Replace("'", "''")));
        }
    }
}
