// Stand-in for DevExpress.XtraGantt: the Gantt control shows its tasks as the tree list it is built on (the task
// bars are not drawn).
using System;
using DevExpress.Utils;
using DevExpress.XtraTreeList;

namespace DevExpress.XtraGantt
{
    public class GanttTreeListMappings
    {
        readonly TreeList owner;
        internal GanttTreeListMappings(TreeList owner) { this.owner = owner; }
        public string KeyFieldName { get => owner.KeyFieldName; set => owner.KeyFieldName = value; }
        public string ParentFieldName { get => owner.ParentFieldName; set => owner.ParentFieldName = value; }
    }

    public class GanttChartMappings
    {
        public string TextFieldName { get; set; }
        public string StartDateFieldName { get; set; }
        public string FinishDateFieldName { get; set; }
        public string ProgressFieldName { get; set; }
        public string PredecessorsFieldName { get; set; }
    }

    public class CustomDrawTaskEventArgs : EventArgs
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void CustomDrawTaskEventHandler(object sender, CustomDrawTaskEventArgs e);
    public class CustomDrawTaskDependencyEventArgs : EventArgs
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }
    public delegate void CustomDrawTaskDependencyEventHandler(object sender, CustomDrawTaskDependencyEventArgs e);

    public class GanttControl : TreeList
    {
        public GanttControl() { TreeListMappings = new GanttTreeListMappings(this); }
        public GanttTreeListMappings TreeListMappings { get; }
        public GanttChartMappings ChartMappings { get; } = new GanttChartMappings();
        public int SplitterPosition { get; set; }
        /// <summary>
        /// Never raised in this stub, which draws no task bars, unlike the DevExpress Gantt
        /// control, which raises it as it draws each task.
        /// </summary>
        public event CustomDrawTaskEventHandler CustomDrawTask;
        public event CustomDrawTaskDependencyEventHandler CustomDrawTaskDependency;

        /// <summary>Raised once the control is created.</summary>
        public event EventHandler Load;
        protected override void OnCreateControl() { base.OnCreateControl(); Load?.Invoke(this, EventArgs.Empty); }
    }
}
