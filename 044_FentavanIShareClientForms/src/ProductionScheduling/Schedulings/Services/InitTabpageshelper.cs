/*
 * Builds one tab page per caption in a list, each holding a read-only grid, and appends the pages
 * to the given tab control. When a data dictionary is supplied, the entry at the same position
 * supplies both the grid's row type and its data. The entry's key is resolved as a type name by
 * reflection, columns are created from that type's InitColumnAttribute-marked properties, and the
 * entry's value becomes the grid's data source. Column captions are looked up through the injected
 * localization configuration.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using Fentavan.IShare.Client.Core.Dtos;
using Fentavan.iShare.Client.Core.Localizations;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using System.Windows.Forms;
using System.Reflection;
using DevExpress.Data;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Schedulings.Services
{
    /// <summary>
    /// tabpage初始化帮助类，传入tabpages集合，填充传入的tabcontrol
    /// </summary>
    public class InitTabpageshelper:ITransientDependency
    {
        /// <summary>
        /// Localization lookup used to turn each attribute's ColumnZhanx key into a column caption.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        public InitTabpageshelper(ILocalizationConfiguration l)
        {
            L = l;
        }

        /// <summary>
        /// Every parameter is optional; with no control or an empty caption list the method returns
        /// without adding anything.
        /// </summary>
        public async Task MakeTabPagesAsync(XtraTabControl tabControl = null,List<string> tabpages=null,Dictionary<string,object> datas=null)
        {
            if(tabControl==null)
            {
                return;
            }
            if (tabpages == null || !tabpages.Any())
            {
                return;
            }
            var controlSize = tabControl.Size;
            for (int i = 0; i < tabpages.Count; i++)
            {
                XtraTabPage t = new XtraTabPage();
                t.Name ="xtraTabPage"+ i;
                // The page is sized slightly inside the control, for example an 800x600 control
                // gives a 798x576 page.
                t.Size = new System.Drawing.Size(controlSize.Width - 2, controlSize.Height - 24);
                t.Text = tabpages[i];
                GridControl gc = new GridControl();
                gc.Dock = System.Windows.Forms.DockStyle.Fill;
                GridView bv = new GridView();
                bv.OptionsBehavior.Editable = false;
                bv.OptionsView.ShowGroupPanel = false;
                gc.MainView = bv;
                // The view is set as MainView and also registered in the grid's view collection.
                gc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                bv});
                if (datas != null && datas.Any())
                {
                    // Entries pair with captions by index in the dictionary's enumeration order,
                    // so the i-th key must be a type name that Type.GetType can resolve, and there
                    // must be an entry for every caption.
                    var type = System.Type.GetType(datas.Keys.ToList()[i]);
                    // Columns are built before the data source is assigned.
                    await InitColumns(bv, type);
                    gc.DataSource = datas[datas.Keys.ToList()[i]];
                }
              

                t.Controls.Add(gc);
                tabControl.TabPages.Add(t);
            }
        }

        private async Task InitColumns(GridView gridView,Type type)
        {
            // A type without the class-level InitColumnAttribute gets no generated columns.
            if (type.IsDefined(typeof(InitColumnAttribute)))
            {
                InitColumnAttribute i = type.GetCustomAttribute(typeof(InitColumnAttribute)) as InitColumnAttribute;
                // The type-level Isdep flag chooses between nested-member columns and the type's
                // own marked properties.
                if (i.Isdep)
                {
                    var ps = type.GetProperties();
                    for (int j = 0; j < ps.Length; j++)
                    {
                        // With Isdep set, only properties of class-typed members become columns;
                        // the type's own marked properties are skipped, and FieldName is the
                        // member path (Member.Inner), so the grid binds into the nested object.
                        if (ps[j].PropertyType.IsClass)
                        {
                            var p1 = ps[j].PropertyType.GetProperties();
                            foreach (var item in p1)
                            {
                                if (item.IsDefined(typeof(InitColumnAttribute)))
                                {
                                    GridColumn g = new GridColumn();
                                    g.FieldName = ps[j].Name + "." + item.Name;
                                    InitColumnAttribute s = item.GetCustomAttribute(typeof(InitColumnAttribute)) as InitColumnAttribute;
                                    // The localized value is converted with ToString to give the
                                    // caption text.
                                    g.Caption = L[s.ColumnZhanx].ToString();
                                    g.Visible = true;
                                    gridView.Columns.Add(g);
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Only properties carrying InitColumnAttribute become columns, bound by the
                    // property's own name.
                    var propertys = type.GetProperties();
                    foreach (var item in propertys)
                    {
                        if (item.IsDefined(typeof(InitColumnAttribute)))
                        {
                            GridColumn g = new GridColumn();
                            g.FieldName = item.Name;
                            InitColumnAttribute s = item.GetCustomAttribute(typeof(InitColumnAttribute)) as InitColumnAttribute;
                            g.Caption = L[s.ColumnZhanx].ToString();
                            g.Visible = true;
                            gridView.Columns.Add(g);
                        }
                    }
                }
            }
        }
    }

    
}
