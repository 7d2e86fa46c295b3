// Stand-in for Stimulsoft Reports: the designer's events and control; no designer window opens here.
using System;
using System.Windows.Forms;

namespace Stimulsoft.Report.Design
{
    /// <summary>
    /// These designer events never fire here; Stimulsoft's designer raises them on save and close.
    /// </summary>
    public enum StiSaveEventSource
    {
        Unknown,
        SaveTemplate,
        Clone
    }

    public class StiSavingObjectEventArgs : EventArgs
    {
        public StiSaveEventSource EventSource { get; set; }
    }

    public delegate void StiSavingObjectEventHandler(object sender, StiSavingObjectEventArgs e);

    public static class StiDesigner
    {
        public static event StiSavingObjectEventHandler SavingReport;

        public static event EventHandler ClosedDesigner;
    }

    public class StiDesignerControl : UserControl
    {
        public StiReport Report { get; set; }
    }
}
