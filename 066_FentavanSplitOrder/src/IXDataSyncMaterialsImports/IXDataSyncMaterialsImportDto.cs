using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.IXDataSyncMaterialsImports
{
    /// <summary>
    /// An imported material record of the material synchronisation.
    /// </summary>
    public class IXDataSyncMaterialsImportDto : EntityDto<Guid>
    {
    }
}
