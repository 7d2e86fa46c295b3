/*
 * Contract for file transfer handling: resolving send paths from transfer records, processing the
 * transfers, and loading XML or JSON data for a work order from a given path.
 */
using Fentavan.ProductionScheduling.FileTransferQueues;
using Fentavan.ProductionScheduling.FileTransfers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.IService
{
    public interface IFileTransferService : ITransientDependency
    {
        /// <summary>
        /// 处理路径
        /// </summary>
        /// <param name="fileteans"></param>
        /// <param name="PlanNo">工序类型 F 封边 、J 加工 </param>
        /// <returns></returns>
        Task<List<SendFilePath>> DealPath(List<FileTransferDto> fileteans = null, string PlanNo = null,
            FileTransferQueueType fileTransferQueueType = 0, bool IsDeleteFileTransferCncBarcodeFile = true,string upis=null);
        /// <summary>
        /// Takes the same inputs as DealPath except the delete flag, adds an optional factory id
        /// and returns no value; the queue type default of 0 means that enum's zero member.
        /// </summary>
        Task DealFileTrans(List<FileTransferDto> fileteans = null, string planno = null,
              FileTransferQueueType fileTransferQueueType = 0, Guid? FactoryId = null, string upis = null);
        Task GetXMLData(Guid workOrderId, string modelPath);
        Task GetJsonData(Guid workOrderId, string jsonPath);
    }
}
