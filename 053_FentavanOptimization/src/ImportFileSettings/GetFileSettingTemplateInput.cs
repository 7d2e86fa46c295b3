/*
 * Request for reading a sample of an import file: row count, file type, worksheet, encoding and
 * separator. Encoding defaults to UTF8 and the separator to a comma.
 */
using Volo.Abp.Application.Dtos;
using System.Text;

namespace Fentavan.Optimization.ImportFileSettings
{
    public class GetFileSettingTemplateInput 
    {
        public int ReadRow { get; set; }
        /// <summary>
        /// 导入文件类型
        /// </summary>
        public ImportFileType ImportFileType { get; set; }
        public string ExcelWorkSheet { get; set; }
        public ImportFileEncodingType Encoding { get; set; }= ImportFileEncodingType.UTF8;
        public char Separator { get; set; } = ',';
    }
}
