/*
 * Static helpers that read and write text files with retries on IO errors, make shallow copies of
 * dynamic dictionary-backed items, move one run's .jpg pictures into their own subfolder, and kill
 * processes by name. The helpers share no state with each other or with the instance fields
 * declared here, and they can be called in any order.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels;
using System;
using Volo.Abp.DependencyInjection;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Text;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using Fentavan.iShare.Client.Forms;
using Volo.Abp.Threading;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using System.Dynamic;
using System.Diagnostics;

namespace Fentavan.iShare.Client.Forms.Optimization.EngineHelper
{
    public partial class FillHelper
    {

        string INFO4 = "";
        List<int> FillIndex = new List<int>();
        List<dynamic> CsvWorkpieceViewModelsTemp = new List<object>();
        List<dynamic> StandardsViewModelsTemp = new List<object>();
        List<dynamic> SawWorkpieceViewModelsTemp = new List<object>();
        List<dynamic> SawWorkpieceWriteViewModels = new List<object>();
        /// <summary>
        /// Makes up to 30 attempts, 500 ms apart, so it can wait about 14.5 seconds before giving
        /// up. Only IOException is retried. Any other exception, or the thirtieth IOException,
        /// reaches the caller. A null encoding falls back to Encoding.Default.
        /// </summary>
        public static void ReadAllLines(string filePath, out string[] resultStrs, Encoding encoding = null)
        {
            if (encoding == null)
            {
                encoding = Encoding.Default;
            }
            int nRetry = 0;
            while (true)
            {
                try
                {
                    nRetry++;
                    resultStrs = File.ReadAllLines(filePath, encoding);
                }
                catch (IOException)
                {
                    // The counter goes up before each read, so a value of 30 means 30 reads have
                    // already failed.
                    if (nRetry == 30)
                    {
                        throw;
                    }
                    System.Threading.Thread.Sleep(500);
                    continue;
                }
                break;
            }
        }

        /// <summary>
        /// Writes each array element as a separate line, overwriting the file on every attempt. It
        /// uses the same 30-attempt, 500 ms retry rule as ReadAllLines.
        /// </summary>
        public static void WriteAllText(string filePath, string[] values, Encoding encoding = null)
        {
            if (encoding == null)
            {
                encoding = Encoding.Default;
            }
            int nRetry = 0;
            while (true)
            {
                try
                {
                    nRetry++;
                    File.WriteAllLines(filePath, values, encoding);
                }
                catch (IOException)
                {
                    if (nRetry != 30)
                    {
                        System.Threading.Thread.Sleep(500);
                        continue;
                    }
                    throw;
                }
                break;
            }
        }

        /// <summary>
        /// The copy is shallow: top-level keys get new entries, but nested objects and lists stay
        /// shared with the source. The item must convert to IDictionary&lt;string, object&gt;, as
        /// an ExpandoObject does, or the cast fails at runtime.
        /// </summary>
        public static object Clone(object item)
        {
            dynamic listDymaic = new ExpandoObject();
            IDictionary<string, object> sourceMap = (dynamic)item;
            IDictionary<string, object> ret = listDymaic;
            foreach (var key in sourceMap.Keys)
            {
                ret[key] = sourceMap[key];
            }
            return listDymaic;
        }
        /// <summary>
        /// Applies the same shallow copy to each element in order. An empty list gives an empty
        /// list, and a null element makes the loop throw.
        /// </summary>
        public static List<dynamic> CloneList(List<dynamic> list)
        {
            List<dynamic> retList = new List<object>();
            foreach (dynamic item in list)
            {
                dynamic listDymaic = new ExpandoObject();
                IDictionary<string, object> sourceMap = item;
                IDictionary<string, object> ret = listDymaic;
                foreach (var key in sourceMap.Keys)
                {
                    ret[key] = sourceMap[key];
                }
                retList.Add(listDymaic);
            }
            return retList;
        }

        Dictionary<SplitEngineViewModels, int> splitDatas = new Dictionary<SplitEngineViewModels, int>();

        List<dynamic> picturesDatas = new List<object>();

        Dictionary<string, string> texture = new Dictionary<string, string>();
        Dictionary<string, string> Thks = new Dictionary<string, string>();

        /// <summary>
        /// Does nothing when "pic" does not exist. The moved files land in "pic/runs".
        /// </summary>
        public static void SavePicturePath(string savePath, string runs)
        {
            var pathPic = Path.Combine(savePath, "pic");
            if (Directory.Exists(pathPic))
            {
                List<FileInfo> fileInfosPic = new List<FileInfo>();
                DirectoryInfo directoryInfoPic = new DirectoryInfo(pathPic);
                string pathRuns = Path.Combine(pathPic, runs);
                if (!Directory.Exists(pathRuns))
                {
                    Directory.CreateDirectory(pathRuns);
                }
                else
                {
                    // An existing run folder is deleted with its contents and recreated, so
                    // running the same run again discards the pictures moved the time before.
                    Directory.Delete(pathRuns, true);
                    Directory.CreateDirectory(pathRuns);
                }
                foreach (var file in directoryInfoPic.GetFiles("*.jpg"))
                {
                    // Only .jpg files directly in "pic" whose name contains the run text, not
                    // touching another digit, are moved; subfolders, including earlier run
                    // folders, are not searched.
                    if (System.Text.RegularExpressions.Regex.IsMatch(file.Name, $@"(?<!\d){System.Text.RegularExpressions.Regex.Escape(runs)}(?!\d)"))
                    {
                        // Copy followed by delete acts as a move. For example, with runs "3",
                        // "a3.jpg" and "3_x.jpg" move, while "13.jpg" and "31.jpg" stay.
                        fileInfosPic.Add(file);
                        File.Copy(file.FullName, Path.Combine(pathRuns, file.Name));
                        file.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Matches the lowercased, trimmed process name exactly. The name passed in must therefore
        /// be lowercase with no ".exe" suffix, for example "notepad".
        /// </summary>
        public static void ClosePress(string name)
        {

            Process[] ps = Process.GetProcesses();
            foreach (Process p in ps)
            {
                try
                {
                    if (p.ProcessName.ToLower().Trim() == name)
                    {
                        // Kill does not wait for the process to exit. An error from reading the
                        // name or killing the process, such as access denied or the process having
                        // already exited, is swallowed, and the loop goes on to the next process.
                        p.Kill();
                    }
                }
                catch
                {

                }
            }

        }
    }
}
