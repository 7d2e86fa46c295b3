/*
 * Data shapes for downloading an audit design archive: one archive record identified by design,
 * level, creation time and archive id, holding a list of resources that each carry a name, URL and
 * numeric type.
 */
using System;
using System.Collections.Generic;

namespace Fentavan.SalesOrder.AuditDesignss
{
    public class AuditDesignArchiveDownloadDto
    {
        public string DesignId { get; set; }
        public string Level { get; set; }
        public string Created { get; set; }
        public string ArchiveId { get; set; }
        public string ArchiveName { get; set; }
        /// <summary>
        /// Null unless a caller assigns it; no empty list is created here.
        /// </summary>
        public List<AuditDesignArchiveDownloadModelDto> Resources { get; set; }
    }
    public class AuditDesignArchiveDownloadModelDto
    {
        public string ResourceId { get; set; }
        public string ResourceName { get; set; }
        /// <summary>
        /// 文件类型；1：模型；2：图纸；3：图片；
        /// </summary>
        public int Type { get; set; }
        public string ResourceUrl { get; set; }
    }
}
