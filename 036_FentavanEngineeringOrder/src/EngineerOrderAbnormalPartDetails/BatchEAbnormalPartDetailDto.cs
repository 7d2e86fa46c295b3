/*
 * Wraps lists of abnormal part details for batch calls. Creates use the create input, which has no
 * Id. Updates use the output type, whose Id comes from AuditedEntityDto.
 */
using System.Collections.Generic;

namespace Fentavan.EngineeringOrder.EngineerOrderAbnormalPartDetails
{
    public class BatchCreateEAbnormalPartDetailDto
    {
        public List<EngineerOrderAbnormalPartDetailCreateDto> AbnormalPartDetailDtos { get; set; }
    }

    public class BatchUpdateEAbnormalPartDetailDto
    {
        public List<EngineerOrderAbnormalPartDetailDto> AbnormalPartDetailDtos { get; set; }
    }
}
