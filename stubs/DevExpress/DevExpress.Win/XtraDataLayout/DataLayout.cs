// Stand-in for DevExpress.XtraDataLayout: a layout control bound to a data source; its editors carry their own bindings.
namespace DevExpress.XtraDataLayout
{
    public class DataLayoutControl : XtraLayout.LayoutControl
    {
        public object DataSource { get; set; }
        public string DataMember { get; set; }
    }
}
