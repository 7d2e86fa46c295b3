/*
 * Asynchronous contract for storing parsed rows together with tenant, setting and file identifiers
 * and the file name.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Fentavan.Aspose.Asposes
{
    public interface ICellsStore
    {
        Task ImportSubscriptionAsync(Guid? tenantId, Guid settingId, Guid fileId, string fileName, List<List<string>> identifier, System.Threading.CancellationToken cancellationToken = default);
    }
}
