using Fentavan.iShare.Client.Forms.Optimization.Enums;
using Fentavan.Optimization.EngineCsvDetailParts;
using Fentavan.Optimization.EngineCsvInformations;
using Fentavan.Optimization.ImportFileSettingDetails;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Volo.Abp.ObjectMapping;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    /// <summary>
    /// Reads the pattern lines (PTNR) of an APS saw file as the engine job, the allocation screen and the
    /// DRATANOR output count them: the callers strip "PTNR,", the brackets and '!' first, which leaves a
    /// flat list such as "1,2<3,4>*2,X1". A token is a PNL2 part number, "X" with an XBRD2 offcut number, or
    /// either followed by an angle-bracket group that lists what the boards of the pattern cut instead; "*n"
    /// after a group repeats it n times. Also splits an engine batch by its separate rules.
    /// </summary>
    public static class ApsHelper
    {
        /// <summary>
        /// Drops the M tokens (a token starting with "M") from the flat pattern list, inside angle brackets as
        /// well, with their separating commas; a group left empty is dropped with its brackets.
        /// </summary>
        public static string RemoveMPatternsAdvanced(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input ?? string.Empty;
            }
            string result = Regex.Replace(input, @"(?<=^|[,<])M[^,<>]*", "");
            result = Regex.Replace(result, ",{2,}", ",");
            result = result.Replace("<,", "<").Replace(",>", ">");
            result = Regex.Replace(result, @"<>(\*\d+)?", "");
            return result.Trim(',');
        }

        /// <summary>
        /// Writes out each angle-bracket group followed by "*n" as n copies of the group, so that
        /// "1<1,0>*2" becomes "1<1,0><1,0>" (the callers then join "&gt;&lt;" into one list).
        /// </summary>
        public static string ProcessAsteriskPatterns(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return input ?? string.Empty;
            }
            return Regex.Replace(input, @"(<[^<>]*>)\*(\d+)", match =>
            {
                var group = match.Groups[1].Value;
                int times = int.Parse(match.Groups[2].Value);
                var repeated = new StringBuilder();
                for (int i = 0; i < times; i++)
                {
                    repeated.Append(group);
                }
                return repeated.ToString();
            });
        }

        /// <summary>
        /// Splits the flat pattern list at the commas outside angle brackets: "1,2<3,4>,X1" gives "1",
        /// "2&lt;3,4&gt;" and "X1".
        /// </summary>
        public static string[] ParseComplexString(string input)
        {
            var items = new List<string>();
            if (string.IsNullOrEmpty(input))
            {
                return items.ToArray();
            }
            var item = new StringBuilder();
            int depth = 0;
            foreach (char c in input)
            {
                if (c == '<')
                {
                    depth++;
                }
                else if (c == '>')
                {
                    depth--;
                }
                if (c == ',' && depth == 0)
                {
                    if (item.Length > 0)
                    {
                        items.Add(item.ToString());
                    }
                    item.Clear();
                    continue;
                }
                item.Append(c);
            }
            if (item.Length > 0)
            {
                items.Add(item.ToString());
            }
            return items.ToArray();
        }

        /// <summary>
        /// The number of commas inside the angle brackets of one item: "7&lt;8,9,10&gt;" gives 2.
        /// </summary>
        public static int CountCommasInAngleBrackets(string input)
        {
            int count = 0;
            int depth = 0;
            foreach (char c in input ?? string.Empty)
            {
                if (c == '<')
                {
                    depth++;
                }
                else if (c == '>')
                {
                    depth--;
                }
                else if (c == ',' && depth > 0)
                {
                    count++;
                }
            }
            return count;
        }

        /// <summary>
        /// Splits the parts of a queued engine CSV into batches by its separate rules (the import setting
        /// columns chosen in the APS parameter dialog, by column description or name): parts with the same
        /// values in those columns go to one batch, keyed by those values joined with "_". The batches are
        /// handed to the server, which names them by the optimise-name type, and returned.
        /// </summary>
        public static async Task<Dictionary<string, List<EngineCsvDetailPartDto>>> OptimizeSplitBatchAsync(string separateRules,
            EngineCsvInformationDto engineCsvInformationDto, List<EngineImportFileSettingDetailDto> importFileSettingDetailDtos,
            IEngineCsvInformationsAppService engineCsvInformationsAppService, IEngineCsvDetailPartsAppService engineCsvDetailPartsAppService,
            OptimizeNameType optimizeNameType, IObjectMapper objectMapper)
        {
            var batches = new Dictionary<string, List<EngineCsvDetailPartDto>>();
            var rules = (separateRules ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (rules.Length == 0)
            {
                return batches;
            }
            var parts = await engineCsvDetailPartsAppService.GetCsvDetailPartsAsync(engineCsvInformationDto.Id);
            foreach (var part in parts)
            {
                var key = string.Join("_", rules.Select(rule => ColumnValue(part, rule, importFileSettingDetailDtos)));
                if (!batches.TryGetValue(key, out var batch))
                {
                    batch = new List<EngineCsvDetailPartDto>();
                    batches.Add(key, batch);
                }
                batch.Add(part);
            }
            if (batches.Count > 0)
            {
                await engineCsvDetailPartsAppService.OptimizeSplitBatchAsync(engineCsvInformationDto.Sequence, new OptimizeSplitBatchDto
                {
                    dicDetailParts = batches,
                    engineCsvInformationDto = engineCsvInformationDto,
                    optimizeNameType = (int)optimizeNameType
                });
            }
            return batches;
        }

        /// <summary>
        /// A part's value in one import setting column: an IMPBOXnn column is the part's AddInfo of the
        /// column's info number (as the saw reader fills them), the standard columns their own members.
        /// </summary>
        private static string ColumnValue(EngineCsvDetailPartDto part, string rule, List<EngineImportFileSettingDetailDto> importFileSettingDetailDtos)
        {
            var detail = importFileSettingDetailDtos?.FirstOrDefault(x => x.ColumnDescription == rule || x.ColumnName == rule);
            var column = detail?.ColumnDescription ?? rule;
            object value;
            switch (column)
            {
                case "IMPPNCODE": value = part.PartCod; break;
                case "IMPMATERIAL": value = part.MatCod; break;
                case "IMPLENGTH": value = part.Length; break;
                case "IMPWIDTH": value = part.Width; break;
                case "IMPQTY": value = part.Quantity; break;
                case "IMPGRAIN": value = part.Grain; break;
                case "IMPQUICKEDGE": value = part.QuickEdge; break;
                default:
                    var number = detail != null && detail.InfoSequenceNo > 0
                        ? detail.InfoSequenceNo.ToString().PadLeft(2, '0')
                        : column.Replace("IMPBOX", "");
                    value = typeof(EngineCsvDetailPartDto).GetProperty("AddInfo" + number)?.GetValue(part);
                    break;
            }
            return value?.ToString() ?? string.Empty;
        }
    }
}
