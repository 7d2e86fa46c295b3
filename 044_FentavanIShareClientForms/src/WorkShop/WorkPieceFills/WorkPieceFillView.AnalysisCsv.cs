/*
 * Turns the rows of a parsed CSV table into dynamic workpiece records in CsvWorkpieceViewModels.
 * Column positions come from upxData, and the UPI column comes from the _yaml setting. Each row
 * must have a grain value and a UPI that is present and unique. On a UPI failure the list is reset
 * before throwing.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Layout.Drawing;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;

namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills
{
    public partial class WorkPieceFillView
    {

        public void AnalysisCsv(System.Data.DataTable datatable, dynamic upxData)
        {
            // The list is replaced, not appended to, so each call starts empty.
            CsvWorkpieceViewModels = new List<dynamic>() { };

            // Add returns false for a UPI already seen in this table.
            HashSet<string> UPIS = new HashSet<string>();
            foreach (DataRow item in datatable.Rows)
            {
                dynamic dict = new ExpandoObject();
                dict.WorkDescription = item[upxData.workpieceIndex];
                dict.WorkMaterial = item[upxData.materialCodeIndex];
                dict.WorkLength = item[upxData.lengthIndex];
                dict.WorkWidth = item[upxData.widthIndex];
                dict.WorkQty = item[upxData.cntIndex];
                dict.WorkGrain = item[upxData.grainIndex];
             
                // A blank grain throws without resetting the list, so earlier rows stay in it.
                if (string.IsNullOrEmpty(dict.WorkGrain))
                    throw new Exception("纹理不能为空！");
                dict.temp1 = "0";
                dict.temp2 = "0";
                dict.temp3 = "0";
                dict.temp4 = "0";
                dict.temp5 = "1";
                dict.temp6 = "0";
                dict.temp7 = "0";
                // The setting is one-based, so a value of 3 reads item[2].
                dict.UPI = item[Convert.ToInt32(_yaml["UpiCsvPosition"]) - 1];
                if (string.IsNullOrEmpty(dict.UPI))
                {
                    CsvWorkpieceViewModels = new List<dynamic>() { };
                    throw new Exception("UPI不能为空！");
                }
                //工件去重
                if (!UPIS.Add(dict.UPI))
                {
                    CsvWorkpieceViewModels = new List<dynamic>() { };
                    throw new Exception(string.Format("UPI:{0}在Csv文件中的存在重复！", dict.UPI));
                }
                //删除新工序
                dict.removeNew = "";
                // Viewing the ExpandoObject as a dictionary allows member names built at run time.
                IDictionary<string, object> dy = (IDictionary<string, object>)dict;
                IDictionary<int, int> bxInfo = upxData.impbox;
                foreach (var infoitem in bxInfo)
                {
                    // impbox maps an info number to a one-based column. A value of 0 or past the
                    // row's end gives "", so key 4 with value 7 sets Info4 from item[6].
                    if (infoitem.Value == 0 || infoitem.Value > item.ItemArray.Length)
                    {
                        dy.Add("Info" + infoitem.Key.ToString(), "");
                    }
                    else
                    {
                        dy.Add("Info" + infoitem.Key.ToString(), item[infoitem.Value - 1]);
                    }
                }
                CsvWorkpieceViewModels.Add(dict);
            }
        }
    }
}
