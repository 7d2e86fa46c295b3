/*
 * Bundles one Excel template with its detail rows. Neither property is initialized, so both are
 * null until set.
 */
using Volo.Abp.Application.Dtos;
using System.Collections.Generic;
using Fentavan.BasicSetup.IXExcelTemplateDetails;

namespace Fentavan.BasicSetup.IXExcelTemplates
{
    public class IXExcelTemplateMsDto
    {
        public IXExcelTemplateDto IXExcelTemplate{get;set;}
        public List<IXExcelTemplateDetailDto> IXExcelTemplateDetails{get;set;}
}
}
