/*
 * Import payload holding a list of codes alongside the SettingMultilingualCreateDto rows to
 * create.
 */
using System.Collections.Generic;

namespace Fentavan.StandardOrder.SettingMultilinguals
{
    public class SettingMultilingualImportDto
    {
        public List<string> Codes { get; set; }
        public List<SettingMultilingualCreateDto> SettingMultilingualCreateDtos { get; set; }
    }
}
