// Stand-in for DevExpress.XtraReports: a report keeps its bands, data source and the layout it loads (saved back
// unchanged); preview, print and design show nothing here.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace DevExpress.XtraReports.UI
{
    public abstract class Band : Component
    {
        public string Name { get; set; }
    }

    public class TopMarginBand : Band { }
    public class BottomMarginBand : Band { }
    public class DetailBand : Band { }

    public class BandCollection : Collection<Band>
    {
        public void AddRange(Band[] bands) { foreach (var band in bands) Add(band); }
    }

    /// <summary>A report: bands, data source and data member, and its layout as loaded.</summary>
    public class XtraReport : Component, ISupportInitialize
    {
        byte[] layout = Array.Empty<byte>();

        public BandCollection Bands { get; } = new BandCollection();
        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public Font Font { get; set; }
        public string Version { get; set; }

        /// <summary>Reads the layout file; it is kept as it is.</summary>
        public void LoadLayout(string fileName) => layout = File.ReadAllBytes(fileName);
        public void LoadLayout(Stream stream)
        {
            using (var copy = new MemoryStream()) { stream.CopyTo(copy); layout = copy.ToArray(); }
        }

        /// <summary>Writes the layout that was loaded (empty when none was).</summary>
        public void SaveLayout(string fileName) => File.WriteAllBytes(fileName, layout);
        public void SaveLayout(Stream stream) => stream.Write(layout, 0, layout.Length);

        /// <summary>Shows nothing (there is no report engine here).</summary>
        public void ShowPreviewDialog() { }
        /// <summary>Prints nothing (there is no report engine here).</summary>
        public void Print(string printerName) { }

        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevExpress.XtraReports { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Design { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Design.Commands { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.UserDesigner { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Parameters { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Wizard { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Native { internal static class NamespaceMarker { } }
namespace DevExpress.XtraReports.Extensions { internal static class NamespaceMarker { } }
