// Stand-in for Stimulsoft Reports: export formats and the settings callers pass to an export.
using System;
using System.Text;

namespace Stimulsoft.Report
{
    /// <summary>
    /// Export formats, page ranges and export settings as plain data; the Excel, PDF and image
    /// settings classes here hold only the page range, unlike Stimulsoft's, which have their own
    /// options.
    /// </summary>
    public enum StiExportFormat
    {
        None, Pdf, Xps, Html, Html5, Mht, Text, Rtf, Word2007, Odt, Excel, ExcelXml, Excel2007, Ods, Csv, Dbf, Xml, Dif, Sylk,
        Json, Image, ImageGif, ImageBmp, ImagePng, ImageTiff, ImageJpeg, ImagePcx, ImageEmf, ImageSvg, ImageSvgz
    }

    public enum StiRangeType
    {
        All,
        CurrentPage,
        Pages
    }

    public class StiPagesRange
    {
        public StiRangeType RangeType { get; set; } = StiRangeType.All;

        public int CurrentPage { get; set; }
    }
}

namespace Stimulsoft.Report.Export
{
    [Flags]
    public enum StiDataExportMode
    {
        Data = 1,
        Headers = 2,
        Footers = 4,
        DataAndHeadersFooters = Data | Headers | Footers
    }

    public class StiExportSettings
    {
        public StiPagesRange PageRange { get; set; } = new StiPagesRange();
    }

    public class StiCsvExportSettings : StiExportSettings
    {
        public string Separator { get; set; } = ";";

        public Encoding Encoding { get; set; } = Encoding.UTF8;

        public bool ExportDataOnly { get; set; }

        public bool SkipColumnHeaders { get; set; }

        public StiDataExportMode DataExportMode { get; set; } = StiDataExportMode.Data;
    }

    public class StiTxtExportSettings : StiExportSettings
    {
        public bool CutLongLines { get; set; } = true;

        public bool KillSpaceLines { get; set; } = true;

        public bool KillSpaceGraphLines { get; set; } = true;
    }

    public class StiExcelExportSettings : StiExportSettings
    {
    }

    public class StiExcel2007ExportSettings : StiExportSettings
    {
    }

    public class StiPdfExportSettings : StiExportSettings
    {
    }

    public class StiImageExportSettings : StiExportSettings
    {
    }

    public class StiJpegExportSettings : StiImageExportSettings
    {
    }
}
