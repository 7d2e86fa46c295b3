/*
 * Builds the diagram toolbox from standard order operations. SetCustomerShapeAsync loads the
 * localization configuration, fetches operations in the current culture and drops those without a
 * workshop. It then creates one stencil per workshop, sorted by key, and fills each stencil
 * through RegularFactoryItemTool with one shape tool per operation. GetOrderOperationsAsync reads
 * the culture stored by SetCustomerShapeAsync, so it must run after that method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Diagram.Core;
using DevExpress.XtraDiagram;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.StandardOrder.StandardOrderOperations;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity.Services
{
    /// <summary>
    /// 排产流程服务
    /// </summary>
    public class SchedulingProcedureService : ISchedulingProcedureService, ITransientDependency
    {
        private readonly IStandardOrderOperationsAppService _standardOrderOperationsAppService;
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        private ApplicationLocalizationConfigurationDto _applicationLocalizationConfigurationDto;
        public SchedulingProcedureService(
            IStandardOrderOperationsAppService standardOrderOperationsAppService,
            IApplicationConfigurationProvider applicationConfigurationProvider
            )
        {
            _standardOrderOperationsAppService = standardOrderOperationsAppService;
            _applicationConfigurationProvider = applicationConfigurationProvider;
        }


        /// <summary>
        /// 自定义控件
        /// </summary>
        /// <returns></returns>
        public async Task SetCustomerShapeAsync(DiagramControl diagramControl)
        {
            // Kept in a field because GetOrderOperationsAsync reads its culture name; before this
            // assignment the field is null.
            this._applicationLocalizationConfigurationDto = await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync();
            // Only the first 999 operations are fetched; any beyond that get no tool.
            var standardOrderOperations = await _standardOrderOperationsAppService.GetListAsync(new GetStandardOrderOperationsInput()
            {
                MaxResultCount = 999,
                LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName
            });
            // The group key below reads WSCode, so operations without a workshop are excluded
            // here.
            var groupStandardOrderOperations = standardOrderOperations.Items.Where(x => x.StandardOrderWorkShop != null);

            List<DiagramStencil> stencils = new List<DiagramStencil>();
            // Workshop code "A1" with name "Paint" gives the key "A1-Paint"; stencils are ordered
            // by that string.
            foreach (var group in groupStandardOrderOperations.GroupBy(x => x.StandardOrderWorkShop.WSCode + "-" + x.WorkShopSettingMultilingual.Name).OrderBy(x => x.Key))
            {
                string groupKey = group.Key;
                // The key is both the stencil id and its caption; GroupBy keeps the keys unique.
                DiagramStencil stencil = new DiagramStencil(groupKey, groupKey, true);
                this.RegularFactoryItemTool(stencil, group.ToList());
                DiagramToolboxRegistrator.RegisterStencil(stencil);
                stencils.AddLast(stencil);

            }

            diagramControl.OptionsBehavior.Stencils = new DiagramStencilCollection(stencils);
            // Every stencil id is selected, so all workshop groups show in the toolbox.
            diagramControl.OptionsBehavior.SelectedStencils = new StencilCollection(stencils.Select(x => x.Id));
            diagramControl.OptionsBehavior.ShowQuickShapes = true;
        }

        private void RegularFactoryItemTool(DiagramStencil stencil, List<StandardOrderOperationWithNavigationPropertiesDto> groupList)
        {
            // Tools are added in operation sequence order, which is the order they appear in the
            // stencil; the sort tolerates a missing StandardOrderOperation, which the check below skips.
            foreach (StandardOrderOperationWithNavigationPropertiesDto customShapes in groupList.OrderBy(x => x.StandardOrderOperation?.Sequence))
            {
                // The tool id and label come from these two objects, so an operation missing
                // either gets no tool.
                if (customShapes.StandardOrderOperation == null || customShapes.SettingMultilingual == null)
                {
                    continue;
                }
                // The tool is keyed by operation code, and each drag into the diagram creates a
                // fresh 200 by 60 shape. The lambdas capture the loop variable, so each tool
                // builds the shape for its own operation.
                var factoryItemTool = new FactoryItemTool(
                   customShapes.StandardOrderOperation.OPCode,
                   () => customShapes.SettingMultilingual.Name,
                   diagram =>
                   {
                       var shape = new DiagramShape();
                       // The operation code is stored on the shape, so a placed shape can be
                       // matched back to its operation.
                       shape.CustomStyleId = customShapes.StandardOrderOperation.OPCode;
                       shape.Content = customShapes.SettingMultilingual.Name;
                       var font = shape.Appearance.Font;
                       // Keeps the default font family and style and changes only the size.
                       shape.Appearance.Font = new System.Drawing.Font(font.FontFamily, 16, font.Style);
                       shape.Appearance.BackColor = System.Drawing.ColorTranslator.FromHtml("#B9D8F2");
                       shape.Appearance.ForeColor = System.Drawing.ColorTranslator.FromHtml("#334767");
                       return shape;
                   },
                   new System.Windows.Size(200, 60),
                   true
            );
                stencil.RegisterTool(factoryItemTool);
            }
        }

        /// <summary>
        /// Unlike SetCustomerShapeAsync, this returns operations without a workshop as well.
        /// </summary>
        public async Task<List<StandardOrderOperationWithNavigationPropertiesDto>> GetOrderOperationsAsync()
        {
            var standardOrderOperations = await _standardOrderOperationsAppService.GetListAsync(new GetStandardOrderOperationsInput()
            {
                MaxResultCount = 999,
                LanguageCode = _applicationLocalizationConfigurationDto.CurrentCulture.CultureName,
            });
            return standardOrderOperations.Items.ToList();
        }


    }


}
