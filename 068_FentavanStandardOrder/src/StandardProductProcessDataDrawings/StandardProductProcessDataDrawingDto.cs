/*
 * Output shape of a drawing record; AuditedEntityDto<Guid> adds the Guid Id plus creation and
 * modification times and user ids.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.StandardOrder.StandardProductProcessDataDrawings

{
    public class StandardProductProcessDataDrawingDto : AuditedEntityDto<Guid>
    {
        public string DRAWINGTYPE { get; set; }

        public string DRAWINGFileToken { get; set; }

        public string FileExtension { get; set; }

    }
}
