/*
 * Copies the rows an ExcelDataSource exposes through its list view into a new DataTable, with one
 * column per view column, named and typed to match.
 */
using DevExpress.DataAccess.Excel;
using DevExpress.DataAccess.Native.Excel;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteTypeElement
{
    public static class ExcelDataSourceExtension
    {
        public static DataTable ToDataTable(this ExcelDataSource excelDataSource)
        {
            var list = ((IListSource)excelDataSource).GetList();
            // The descriptor order fixes both the table's column order and the order of each row's
            // values.
            List<PropertyDescriptor> descriptorList = ((DevExpress.DataAccess.Native.Excel.DataView)list).Columns.ToList();
            DataTable table = new DataTable();
            for (int i = 0; i < descriptorList.Count; i++)
            {
                PropertyDescriptor descriptor = descriptorList[i];
                table.Columns.Add(descriptor.Name, descriptor.PropertyType);
            }
            // One buffer serves every row, because Rows.Add copies the values into a new DataRow.
            object[] objects = new object[descriptorList.Count];
            foreach (ViewRow row in (IList)list)
            {
                for (int i = 0; i < objects.Length; i++)
                    objects[i] = descriptorList[i].GetValue(row);
                table.Rows.Add(objects);
            }
            return table;
        }
    }
}
