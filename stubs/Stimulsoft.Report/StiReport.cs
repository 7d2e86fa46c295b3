// Stand-in for Stimulsoft Reports: a report, its template (kept as loaded and saved back unchanged) and the data registered for it.
// Rendering, printing, showing and exporting are plain: there is no report engine here.
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using Stimulsoft.Report.Dictionary;
using Stimulsoft.Report.Export;

namespace Stimulsoft.Report
{
    public class StiReport
    {
        private const string EmptyTemplate = "<?xml version=\"1.0\" encoding=\"utf-8\" standalone=\"yes\"?>\r\n<StiSerializer version=\"1.02\" type=\"Net\" application=\"StiReport\">\r\n</StiSerializer>";

        private string _template = EmptyTemplate;

        public StiDictionary Dictionary { get; } = new StiDictionary();

        /// <summary>The report's data, the same collection as its dictionary's.</summary>
        public StiDataCollection DataStore => Dictionary.DataStore;

        public string ReportName { get; set; }

        public static StiReport CreateNewReport() => new StiReport();

        public static StiReport CreateNewDashboard() => new StiReport();

        public void Load(string path) => _template = File.ReadAllText(path);

        public void LoadFromString(string template) => _template = template;

        public void LoadFromJson(string template) => _template = template;

        public string SaveToString() => _template;

        public void Save(string path) => File.WriteAllText(path, _template, Encoding.UTF8);

        public void Render() => Render(true);

        public void Render(bool showProgress)
        {
        }

        public void Print(bool showPrintDialog, PrinterSettings printerSettings)
        {
        }

        public void Show()
        {
        }

        public void Show(bool dialogWindow)
        {
        }

        public void Design()
        {
        }

        /// <summary>Plain: the file is created, empty, as there is no engine to fill it.</summary>
        public void ExportDocument(StiExportFormat format, string file, StiExportSettings settings) => File.WriteAllBytes(file, new byte[0]);

        public void ExportDocument(StiExportFormat format, Stream stream, StiExportSettings settings)
        {
        }

        public Task ExportDocumentAsync(StiExportFormat format, string file, StiExportSettings settings) =>
            Task.Run(() => ExportDocument(format, file, settings));

        public void ResetRenderedState()
        {
        }

        public void Reset()
        {
        }

        public void ClearAllStates()
        {
        }
    }
}
