/*
 * Plain data holders for moving file bytes in and out, plus a file size limit. The upload input
 * requires both the bytes and a name. The upload output pairs a name with a web URL. The raw file
 * result can report whether it holds any data.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SalesOrder.Files
{
    public class SalesOrderFileUploadInputDto
    {
        [Required] public byte[] Bytes { get; set; }
        [Required] public string Name { get; set; }
    }
}
namespace Fentavan.SalesOrder.Files
{
    public class SalesOrderFileUploadOutputDto
    {
        public string Name { get; set; }
        public string WebUrl { get; set; }
    }
}
namespace Fentavan.SalesOrder.Files
{
    public class SalesOrderRawFileDto
    {
        public byte[] Bytes { get; set; }

        /// <summary>
        /// True for a null array and for a zero-length one, so callers need only this one check.
        /// </summary>
        public bool IsFileEmpty => Bytes == null || Bytes.Length == 0;

        public static SalesOrderRawFileDto EmptyResult()
        {
            return new SalesOrderRawFileDto()
            {
                Bytes = new byte[0]
            };
        }
    }
}
namespace Fentavan.SalesOrder.Files
{
    public  class SalesOrderWebConsts
    {
        public class FileUploading
        {
            /// <summary>
            /// Static and settable, so a change here affects every reader in the process. The
            /// default is 52,428,800 bytes.
            /// </summary>
            public static int MaxFileSize { get; set; } = 1024 * 1024 * 50; //50MB

            /// <summary>
            /// Divides by 1024 twice in float, then rounds with Convert.ToInt32. The default gives
            /// 50. A value of 1,572,864 bytes gives 1.5, which rounds to 2.
            /// </summary>
            public static int MaxFileSizeAsMegabytes => Convert.ToInt32(MaxFileSize / 1024f / 1024f);
        }
    }
}
