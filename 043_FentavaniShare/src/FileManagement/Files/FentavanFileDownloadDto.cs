/*
 * Data for a file download request: a file id, an optional tenant id and a token.
 */
using System;

namespace Fentavan.iShare.FileManagement.Files
{
    public class FentavanFileDownloadDto
    {
         public Guid Id { get; set; }
        /// <summary>
        /// 可能为Null
        /// </summary>
         public Guid? TenandId { get; set; }

         public string Token { get; set; }
    }
}
