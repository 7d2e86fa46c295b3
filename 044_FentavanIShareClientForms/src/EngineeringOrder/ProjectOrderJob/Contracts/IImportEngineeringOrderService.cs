/*
 * Contract for importing engineering orders. It imports order data from view models under a
 * version judge, checks whether the order settings are missing, copies order files between
 * directories, and deletes a target directory.
 */
using Fentavan.Utility.Data;
using ELTATO.Version;
using Fentavan.EngineeringOrder.ProofingOrderItemDetailExtends;
using Fentavan.EngineeringOrder.Settings;
using Fentavan.EngineeringOrder.StandardOrderItemDetails;
using Fentavan.iShare.Client.Forms.EngineeringOrder.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.EngineeringOrder.ProjectOrderJob.Contracts
{
    public interface IImportEngineeringOrderService : ITransientDependency
    {
        /// <summary>
        /// FileXmlContext, newOrderId and salesOrderNo are all optional, so a caller may pass only
        /// the view models and the version.
        /// </summary>
        Task<OperationResult> ImportOrderDataAsync(List<ProadminViewModel> proadminViewModels, IJudgeVersion version, string FileXmlContext = "", string newOrderId = "", string salesOrderNo = "");

        Task<OperationResult> CheckSettingIsNullAsync();

        /// <summary>
        /// Copies standard and proofing order files using both DTO lists and a separate destination
        /// path.
        /// </summary>
        void CopyOrderFile(string standardOrderDirectory, string proofingOrderDirectory, List<StandardOrderItemDetailDto> standardDtos, List<ProofingOrderItemDetailExtendDto> proofingDtos, string path);

        /// <summary>
        /// A single-source variant: it copies one order directory into a new one, using the item
        /// details and the order setting DTO.
        /// </summary>
        void CopyOrderFileNewOrder(
            string orderDirectory, string newOrderDirectory, List<StandardOrderItemDetailDto> listItemDetail, EngineeringOrderSettingDto setting);

        void DeleteDirectory(string targetDir);
    }
}
