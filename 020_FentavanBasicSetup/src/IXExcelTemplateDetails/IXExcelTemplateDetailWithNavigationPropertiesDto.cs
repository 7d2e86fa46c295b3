/*
 * Returns an Excel template detail together with its parent template in one object.
 */
using Fentavan.BasicSetup.IXExcelTemplates;
using Volo.Abp.Application.Dtos;

namespace Fentavan.BasicSetup.IXExcelTemplateDetails
{
    public class IXExcelTemplateDetailWithNavigationPropertiesDto
    {
        public IXExcelTemplateDetailDto IXExcelTemplateDetail { get; set; }
        public  IXExcelTemplateDto IXExcelTemplate { get; set; }
        
    }
}
