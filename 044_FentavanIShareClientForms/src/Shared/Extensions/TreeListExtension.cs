/*
 * Saves and restores a TreeList's layout as a string and applies shared display settings.
 * LoadLayoutString restores a layout when one is given, then always applies the column formats and
 * fixed styling in AutoSetDisplayFormats. It auto-fits columns only when no layout was given.
 * OptionsNotAllow separately turns off the find panel, filter editor and auto-filter features.
 */
using DevExpress.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Drawing;
using System.IO;
using System.Text;

namespace Fentavan.iShare.Client.Forms.Shared.Extensions
{
    public static class TreeListExtension
    {
        public static string GetLayoutString(this TreeList treeList)
        {
            using (var stream = new MemoryStream())
            {
                treeList.SaveLayoutToStream(stream);
                // The stream is rewound after saving so ReadToEnd starts from the first byte.
                stream.Position = 0;
                return new StreamReader(stream).ReadToEnd();
            }
        }

        public static void LoadLayoutString(this TreeList treeList, string layout)
        {
            if (!string.IsNullOrWhiteSpace(layout))
            {
                var mem = new MemoryStream(Encoding.Unicode.GetBytes(layout));

                mem.Position = 0;
                // After the restore, the find filter is cleared and the first root node is focused
                // when the tree has any nodes.
                treeList.RestoreLayoutFromStream(mem);
                //清除筛选条件
                treeList.ClearFindFilter();
                if (treeList.Nodes.Count > 0)
                {
                    treeList.SetFocusedNode(treeList.Nodes[0]);
                }
            }

            // This runs after the restore, so these formats and row heights replace any stored in
            // the layout, whether or not a layout was loaded.
            treeList.AutoSetDisplayFormats();

            //自动调整列宽
            if (string.IsNullOrWhiteSpace(layout))
            {
                // Widths are auto-fitted only when nothing was restored, so saved column widths
                // are kept.
                treeList.BestFitColumns();
            }
        }

        //自动设置字段显示格式
        private static void AutoSetDisplayFormats(this TreeList treeList)
        {
            //格式化字段
            foreach (TreeListColumn column in treeList.Columns)
            {
                //时间类型
                if (column.ColumnType == typeof(DateTime) || column.ColumnType == typeof(DateTime?))
                {
                    column.Format.FormatType = FormatType.DateTime;
                    // Plain and nullable DateTime columns show year-month-day and 24-hour time
                    // down to the second.
                    column.Format.FormatString = "yyyy-MM-dd HH:mm:ss";
                }
                //小数数字类型
                else if (column.ColumnType == typeof(decimal) || column.ColumnType == typeof(decimal?) || column.ColumnType == typeof(Double) || column.ColumnType == typeof(Double?) ||
                    column.ColumnType == typeof(float) || column.ColumnType == typeof(float?))
                {
                    column.Format.FormatType = FormatType.Custom;
                    // Shows up to two decimals and drops trailing zeros: 3.14159 shows as 3.14,
                    // 2.50 as 2.5 and 7 as 7.
                    column.Format.FormatString = "{0:0.##}";
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                }
                else if (column.ColumnType == typeof(int))
                {
                    // Only non-nullable int matches here, so int? columns keep the default
                    // alignment. Bool columns get only their header centered.
                    column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Near;
                }
                //bool类型
                else if (column.ColumnType == typeof(bool))
                {
                    column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                }
            }

            #region 样式

            treeList.Appearance.HeaderPanel.ForeColor = ColorTranslator.FromHtml("#66758D");    //表头
            treeList.Appearance.Row.ForeColor = ColorTranslator.FromHtml("#001941");            //单元格

            treeList.RowHeight = 25;                                                            //行高
            treeList.ColumnPanelRowHeight = 30;                                                 //头高

            #endregion
        }

        /// <summary>
        /// 禁用功能  查找|过滤|菜单筛选
        /// </summary>
        /// <param name="treeList"></param>
        public static void OptionsNotAllow(this TreeList treeList)
        {
            treeList.OptionsFind.AllowFindPanel = false;    //查找
            treeList.OptionsFilter.AllowFilterEditor = false;//过滤
            treeList.OptionsView.ShowAutoFilterRow = false;//菜单筛选
            treeList.OptionsMenu.ShowAutoFilterRowItem = false; //过滤菜单
            treeList.OptionsBehavior.ReadOnly = true;
            treeList.OptionsBehavior.Editable = true;
            // With AutoWidth off, columns keep their own widths instead of being squeezed to fit
            // the control.
            treeList.OptionsView.AutoWidth = false;
        }
    }
}
