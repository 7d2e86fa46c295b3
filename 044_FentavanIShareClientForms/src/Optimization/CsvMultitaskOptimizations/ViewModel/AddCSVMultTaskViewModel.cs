/*
 * Carries the inputs for adding a CSV multi-task: file name, URL, and the optimize and saw
 * parameter codes. IsManualImport starts true unless a caller sets it to false.
 */
using Fentavan.iShare;
using Fentavan.Optimization.CsvMultitaskOptimizations;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using Volo.Abp.Validation;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvMultitaskOptimizations.ViewModel
{
    public class AddCSVMultTaskViewModel
    {
        public string FileName { get; set; }
        public string Url { get; set; }
        public string PartOptParamCode { get; set; }

        public string PartSawParamCode { get; set; }

        public bool IsManualImport { get; set; } = true;
    }
}
