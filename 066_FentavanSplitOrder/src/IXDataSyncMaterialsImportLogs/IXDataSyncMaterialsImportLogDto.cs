using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImportLogs
{
    /// <summary>
    /// A log entry of the material synchronisation import.
    /// </summary>
    public class IXDataSyncMaterialsImportLogDto : EntityDto<Guid>
    {
    }
}
