/*
 * Batch import payload: a language code plus the ScrapLedgerDto rows to import.
 */
using System.Collections.Generic;

namespace Fentavan.StandardOrder.ScrapLedgers
{
    public class ScrapLedgerImportDto
    {
        public string LanguageCode { get; set; }
        public List<ScrapLedgerDto> ScrapLedgerDtos { get;set; }
    }
}
