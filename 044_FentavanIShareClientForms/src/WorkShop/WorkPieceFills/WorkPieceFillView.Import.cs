/*
 * Imports workpiece lists from CSV files and saw files into this view, and adds helpers that save
 * nesting drawings as images, read trim sizes from PRM files and test offcut bracket patterns. For
 * a CSV, ImportCsv checks the import settings and has GetUpxData turn the UPX file into column
 * indexes. It then loads the CSV into a DataTable and analyses it, sends the rows to the
 * read-CSV-data service to add fields, replaces the table with the service's reply and
 * batch-inserts those rows. ImportSaw reads the saw file into the shared sawlines field before its
 * two analysis passes. Both imports write the shared encoding field and end by calling Reload with
 * the CSV and saw view models.
 */
using ELTATO.Helpers;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting.BarCode.Helpers;
using DevExpress.XtraReports.Extensions;
using Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills.Services;
using Fentavan.iShare.Client.Services;
using Fentavan.Optimization.WorkpieceFillReadCsvDatas;
using JetBrains.Annotations;
using Microsoft.Extensions.Logging;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Volo.Abp.DependencyInjection;
using Volo.Abp.ObjectMapping;
using static DevExpress.Utils.Svg.CommonSvgImages;

namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills
{
    public partial class WorkPieceFillView : XtraUserControl,ITransientDependency
    {
        /// <summary>
        /// Turns a UPX settings file into a dynamic object. Column numbers counted from 1 become
        /// 0-based members (cntIndex, workpieceIndex, materialCodeIndex, lengthIndex, widthIndex,
        /// grainIndex), and IMPBOX lines become the impbox dictionary. A setting whose value is "0"
        /// leaves its member uncreated, except grain, which throws.
        /// </summary>
        public object GetUpxData(string upxFilePath)
        {
            dynamic parameter = new System.Dynamic.ExpandoObject();
            var lines = File.ReadAllLines(upxFilePath);
            Dictionary<int, int> impbox = new Dictionary<int, int>();
            bool isSawTaskId = false;

            // 以为架子是因单片都是整科，一片料对应一个组架子
            for (int i = lines.Length-1; i > 0; i--)
            {

                // Lines are read from the last one back to the second, so the first line is never
                // examined. The value is the text after the first comma, or the whole line when
                // there is no comma, since IndexOf then returns -1.
                string taskValue = lines[i].Substring(lines[i].IndexOf(",") + 1);
                // 架号
                if (lines[i].Contains("IMPBOX"))
                {
                    // Because the scan runs backwards, IMPBOX lines at the end of the file with
                    // value 0 are skipped until the first non-zero one is met. From then on every
                    // earlier IMPBOX line is kept, zeros included: IMPBOX1,0 then IMPBOX2,4 give
                    // {1:0, 2:4}, while IMPBOX1,2 then IMPBOX2,0 give only {1:2}.
                    if (!taskValue.Equals("0") || isSawTaskId)
                    {
                        isSawTaskId = true;
                        // The key is the name before the comma with its six-letter IMPBOX prefix
                        // removed, so "IMPBOX3,5" adds key 3 with value 5. A repeated box number
                        // makes Dictionary.Add throw.
                        int key = Convert.ToInt32(lines[i].Substring(0, lines[i].IndexOf(",")).Remove(0, 6));
                        impbox.Add(key, Convert.ToInt32(taskValue));
                    }
                    continue;
                }
                // 数量
                if (lines[i].Contains("IMPQTY"))
                {
                    // A value of 5 stores index 4. If a setting appears on several lines, the one
                    // nearest the top of the file wins, because it is read last and overwrites the
                    // member.
                    if (!taskValue.Equals("0"))
                        parameter.cntIndex = Convert.ToInt32(taskValue) - 1;
                    continue;
                }

                if (lines[i].Contains("IMPPNCODE"))
                {
                    if (!taskValue.Equals("0"))
                        parameter.workpieceIndex = Convert.ToInt32(taskValue) - 1;
                    continue;
                }
                if (lines[i].Contains("IMPMATERIAL"))
                {
                    if (!taskValue.Equals("0"))
                        parameter.materialCodeIndex = Convert.ToInt32(taskValue) - 1;
                    continue;
                }
                if (lines[i].Contains("IMPLENGTH"))
                {
                    if (!taskValue.Equals("0"))
                        parameter.lengthIndex = Convert.ToInt32(taskValue) - 1;
                    continue;
                }
                if (lines[i].Contains("IMPWIDTH"))
                {
                    if (!taskValue.Equals("0"))
                        parameter.widthIndex = Convert.ToInt32(taskValue) - 1;
                    continue;
                }
                if (lines[i].Contains("IMPGRAIN"))
                {
                    // Grain is the only mapping that must be set: a 0 value stops the import with
                    // an exception, while the other settings simply leave their member missing.
                    if (!taskValue.Equals("0"))
                        parameter.grainIndex = Convert.ToInt32(taskValue) - 1;
                    else
                        throw new Exception("UPX文件纹理未设置！");
                    continue;
                }
      
            }

            // Entries are collected from the bottom up, so they are rebuilt in ascending
            // box-number order before being stored on the result.
            parameter.impbox = impbox.OrderBy(x => x.Key).ToDictionary(x => x.Key, x => x.Value);
            return parameter;
        }

        #region 按钮事件
        public async void btn_importSaw_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// 导入锯切文件
        /// </summary>
        /// <param name="sawFileFullName"></param>
        /// <returns></returns>
        public async Task ImportSaw(string sawFileFullName)
        {
            // The detected encoding is kept in the shared encoding field and used to read the file
            // into sawlines. AnalysisSaw and then AnalysisOffcutSaw both work from those lines
            // before Reload refreshes the grids.
            encoding = Fentavan.iShare.Client.Forms.Optimization.Services.EncodingType.GetType(sawFileFullName);
            ReadAllLines(sawFileFullName, out sawlines, encoding);
            AnalysisSaw(sawlines);
            AnalysisOffcutSaw(sawlines);
            Reload(CsvWorkpieceViewModels, SawWorkpieceViewModels);
        }
        public async void btn_importCsv_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        public async Task ImportCsv(string fileFullName)
        {
            try
            {
                // The import settings in _yaml and the UPX file must be available before anything
                // is read; otherwise the import stops with an exception.
                if (!GetConfigAndVilidateYaml())
                    throw new Exception("请先设置导入设置的基本信息或Upx文件不存在！");

                // HaveTitleRow decides whether Csv2Dt treats the first CSV line as column headers.
                bool isHaveTitleRow = Fentavan.Utility.Data.FormatHelper.Formate<bool>(_yaml["HaveTitleRow"]);

                // 读取Upx文件，将参数转换为dynamic
                dynamic parameter = GetUpxData(UpxFilePath);

                if (isHaveTitleRow)
                    CsvDatatable = Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills.Services.Import.Csv2Dt(fileFullName); 
                else
                    CsvDatatable = Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills.Services.Import.Csv2Dt(fileFullName, haveTitleRow: false);

                // The raw lines are kept in csvlines as well, alongside the parsed DataTable,
                // using the file's detected encoding.
                encoding = Fentavan.iShare.Client.Forms.Optimization.Services.EncodingType.GetType(fileFullName);
                ReadAllLines(fileFullName, out this.csvlines,encoding);
                // Takes the text between the last backslash and the last dot: for a path ending in
                // \parts.csv, aFirstName is parts and extension is .csv. With no dot in the path
                // the length turns negative and Substring throws.
                string aFirstName = fileFullName.Substring(fileFullName.LastIndexOf("\\") + 1, fileFullName.LastIndexOf(".") - fileFullName.LastIndexOf("\\") - 1);
                string extension= Path.GetExtension(fileFullName);
                csvFileName = aFirstName + extension;
                // AnalysisCsv receives the table together with the UPX column indexes before any
                // row is sent to the service.
                AnalysisCsv(CsvDatatable, parameter);
                List<ExpandoObject> paramList = new List<ExpandoObject>();
                foreach (DataRow row in CsvDatatable.Rows)
                {
                    // Each row becomes an ExpandoObject, so the service gets column name and value
                    // pairs.
                    var data = ElneLio.ModelHandler<ExpandoObject>.ToExpandoObject(row);
                    paramList.Add(data);
                }

                // The stored CSV data is rebuilt first, then AddField runs on these rows, and
                // BatchInsertData receives the rows AddField returns.
                await _workpieceFillReadCsvDatasAppService.ReBuildWorkpieceFillReadCsvData();

                var aa = await _workpieceFillReadCsvDatasAppService.AddField(paramList);

                // AddField's reply is cast to a System.Text.Json JsonElement, so any other result
                // type throws InvalidCastException. Its raw JSON is read back by Newtonsoft into a
                // DataTable that replaces the local one.
                var json = (System.Text.Json.JsonElement)aa;
                DataTable jsondatatable = JsonConvert.DeserializeObject<DataTable>(json.GetRawText());
                CsvDatatable = jsondatatable;

                List<ExpandoObject> paramList2 = new List<ExpandoObject>();
                foreach (DataRow row in CsvDatatable.Rows)
                {
                    var data = ElneLio.ModelHandler<ExpandoObject>.ToExpandoObject(row);
                    paramList2.Add(data);
                }

                // UpiCsvPosition is counted from 1 in the settings and passed on 0-based, together
                // with the file name and extension.
                await _workpieceFillReadCsvDatasAppService.BatchInsertData(paramList2,aFirstName+extension,Convert.ToInt32(_yaml["UpiCsvPosition"]) - 1);

                this.CsvFilePath = fileFullName;
                if (this.CsvFilePath != null)
                    labCsv.Caption = "CSV路径：" + this.CsvFilePath;
                else
                    labCsv.Caption = "CSV路径：";
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // 显示数据
            Reload(CsvWorkpieceViewModels, SawWorkpieceViewModels);
        }

        private void gridView_DataSourceChanged(object sender, EventArgs e)
        {
            // For a sender that is not a GridView, the cast gives null, and that null is what
            // localization receives.
            var view = sender as GridView;
            localization(view);
        }
        #endregion

        #region 保存锯切明细
        /// <summary>
        /// 保存Pic
        /// </summary>
        /// <param name="result"></param>
        private static void DrawPic(ResultNestingEntityDIC result)
        {
            // Each material key gets its own folder, and its drawings are numbered from 1 again. A
            // material MDF with two sheets gives MDF1.png and MDF2.png; CreateDirectory does
            // nothing when the folder already exists.
            foreach (var item in result.ResultEitiesDic)
            {
                int i = 1;
                var material = item.Key;
                var address = @"C:\Users\Administrator\Desktop\Pic\" +material;

                if (!File.Exists(address))
                {
                    Directory.CreateDirectory(address); //创建目录文件夹
                }

                foreach (var subitem in item.Value)
                {
                    // 绘制画布
                    Svg.SvgDocument svgDocument = subitem.svgDocument;
                    // Draw renders the sheet's SVG document to a bitmap, which is then written
                    // into the material folder.
                    var drawpic = svgDocument.Draw();

                    string savePath = Path.Combine(address, material+i.ToString() + ".png");

                    drawpic.Save(savePath);
                    i++;
                }
            }
        }

        /// <summary>
        /// 通过csv文件获取prm文件中的板材信息
        /// </summary>
        /// <param name="csvFile"></param>
        /// <param name="widthBroad"></param>
        /// <param name="lengthBroad"></param>
        /// <exception cref="Exception"></exception>
        private static void GetPrmLengthWidthBroad(string csvFile, ref float widthBroad, ref float lengthBroad)
        {
            csvFile = @"C:\V11\lanlevik\导入\Q211117_bb_01_HPL300A.csv";
            // The CSV's encoding is detected so its second line, taken whole as the PRM base name,
            // decodes correctly.
            var encoding = Fentavan.iShare.Client.Forms.Optimization.Services.EncodingType.GetType(csvFile);
            string[] lines = File.ReadAllLines(csvFile, encoding);

            // 读取prm文件
            DirectoryInfo root = new DirectoryInfo("C:\\V11\\lanlevik");
            // Only files directly inside each immediate subfolder are searched, and the name
            // comparison ignores case. If several files match, later ones overwrite the values set
            // by earlier ones.
            foreach (var item in root.GetDirectories())
            {
                // item,dir目录,file 为文件
                foreach (var dir in item.GetFiles())
                {
                    var name = lines[1] + ".prm";
                    if (dir.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
                    {
                        var linesPrm = File.ReadAllLines(dir.FullName);
                        foreach (var line in linesPrm)
                        {
                            // The third comma field holds the number, so OPVRIPTRIM,x,12.5 sets
                            // widthBroad to 12.5. A line holding both keywords sets only width,
                            // and a line with fewer than three fields makes r[2] throw. If no PRM
                            // file matches, both ref values stay as passed in.
                            if (line.Contains("OPVRIPTRIM"))
                            {
                                string[] r = line.Split(',');
                                widthBroad = Convert.ToSingle(r[2]);
                            }
                            else if (line.Contains("OPVCROSSTRIM"))
                            {
                                string[] r = line.Split(',');
                                lengthBroad = Convert.ToSingle(r[2]);
                            }
                        }
                    }
                }
            }
         
        }


        #endregion

        //是否符合鲁班余料计算法则 
        //(),[]是按照料片计量并优先使用的板材 
        //{}是余料板材 
        //判断是否有余料
        private bool OffcutExistsTrun(string ptnr, string offcut, string matgrid,int trunNum=0)
        {
            // Parallel stacks hold each open bracket and its position, so a closing bracket can
            // recover the text of the group it ends.
            Stack<int> leftseat=new Stack<int>();
            Stack<char> leftflag = new Stack<char>();
            for (int i = 0; i < ptnr.Length; i++)
            {
                char nowchar = ptnr[i];
                switch (nowchar)
                {
                    case '(':
                    case '[':
                    case '{':
                        leftflag.Push(nowchar);
                        leftseat.Push(i);
                        break;
                    case ')':
                    case ']':
                    case '}':
                        // A closing bracket with no open one, or one of another kind, ends the
                        // test with false.
                        if (leftflag.Count > 0)
                        {
                            var leftseatIndex = leftseat.Peek();
                            var rightseatIndex = i;

                            if (IsCouple(leftflag.Peek(), nowchar))
                            {
                                leftflag.Pop();
                                leftseat.Pop();
                                // repaip is the whole group, brackets included, from its opener to
                                // this closer.
                                string repaip = ptnr.Substring(leftseatIndex, rightseatIndex - leftseatIndex + 1);
                                if (repaip.Contains(offcut))
                                {
                                    // Only the outermost group decides: inner groups holding the
                                    // offcut let the scan go on until their enclosing group
                                    // closes. The answer is then whether the pattern, as shortened
                                    // so far, has an odd number of '(' for either matgrid value.
                                    // (B) with offcut B has one '(' and gives true; ((B)) has two
                                    // and gives false.
                                    if (leftseat.Count <= 0)
                                    {
                                        if (matgrid.Equals("1"))
                                        {
                                            // 单层
                                            if (ptnr.ToArray().Where(x => x == '(').ToList().Count() % 2 != 0)
                                                return true;
                                            else
                                                return false;
                                        }
                                        else
                                        {
                                            // 双层
                                            if (ptnr.ToArray().Where(x => x == '(').ToList().Count() % 2 != 0)
                                                return true;
                                            else
                                                return false;
                                        }
                                    }
                                }
                                else
                                {
                                    // 去标签
                                    ptnr = ptnr.Remove(ptnr.IndexOf(repaip), repaip.Length);
                                    // A group without the offcut is cut out at its first
                                    // occurrence, and the shortened pattern is scanned again from
                                    // the start. For example, (A)[B] with offcut B becomes [B],
                                    // which holds B with no '(' left, so the result is false.
                                    return OffcutExistsTrun(ptnr, offcut,matgrid, trunNum);
                                }
                            }
                            else
                            {
                                return false;
                            }
                        }
                        else
                            return false;
                        break;
                }
            }
            // Reached only when no outermost group held the offcut: a balanced pattern returns
            // true, and one with unclosed brackets returns false.
            if (leftflag.Count <= 0)
                return true;
            return false;
        }
        //判断左右括号是不是配对
        private static bool IsCouple(char left, char right)
        {
            // Only same-kind pairs match, so an opening ( closed by ] is rejected.
            if (left == '(' && right == ')') return true;
            if (left == '[' && right == ']') return true;
            if (left == '{' && right == '}') return true;
            return false;
        }
    }
}
