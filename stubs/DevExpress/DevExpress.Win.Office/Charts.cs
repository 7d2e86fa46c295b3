// Stand-in for DevExpress.XtraCharts: a chart control holding its series, titles and diagram; it draws no chart.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraCharts
{
    public enum ViewType { Bar, StackedBar, FullStackedBar, Line, Spline, Area, Pie, Doughnut, Point }
    public enum ScaleType { Auto, Qualitative, Numerical, DateTime }

    public class Series
    {
        public Series() { }
        public Series(string name, ViewType viewType) { Name = name; ViewType = viewType; }
        public string Name { get; set; }
        public ViewType ViewType { get; set; }
        public object DataSource { get; set; }
        public string ArgumentDataMember { get; set; }
        public ScaleType ValueScaleType { get; set; }
        public ValueDataMemberCollection ValueDataMembers { get; } = new ValueDataMemberCollection();
        public DefaultBoolean LabelsVisibility { get; set; }
    }

    public class ValueDataMemberCollection : Collection<string>
    {
        public void AddRange(string[] members) { foreach (var m in members) Add(m); }
    }

    public class SeriesCollection : Collection<Series> { }

    public class ChartTitle
    {
        public string Text { get; set; }
        public Font Font { get; set; }
    }

    public class ChartTitleCollection : Collection<ChartTitle> { }

    public class AxisLabel { public bool Visible { get; set; } = true; }
    public class Axis { public AxisLabel Label { get; } = new AxisLabel(); }

    public abstract class Diagram { }

    public class XYDiagram : Diagram
    {
        public Axis AxisY { get; } = new Axis();
    }

    /// <summary>A chart: its series and titles are kept; nothing is drawn.</summary>
    public class ChartControl : Control
    {
        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartTitleCollection Titles { get; } = new ChartTitleCollection();
        public Diagram Diagram { get; } = new XYDiagram();
        public bool AutoLayout { get; set; } = true;
        /// <summary>
        /// Does nothing in this stub; in DevExpress it reloads the series' points from their data
        /// sources.
        /// </summary>
        public void RefreshData() { }
    }
}
