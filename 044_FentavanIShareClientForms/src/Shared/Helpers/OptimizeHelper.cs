/*
 * Works with the optimiser's files: it locates the stock database, reads cut results back from a
 * plan's .saw file, and copies a plan's output files into a folder per plan and on to the
 * configured saw folder. The output methods share one layout: sysexppath/{planNo} holds the copied
 * project files, and the saw, mdb and bak steps all work on that subfolder, so it must exist
 * before DealWithSawFilePath or its NotGenerateSawFolder variant runs. Plan numbers carrying "_C"
 * are cut to the part before it, so "P1_C2" and "P1" use the same folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Fentavan.Utility.IO;
using Fentavan.Optimization.Settings;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using NestingLibPort.Model;
using Volo.Abp;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public static class OptimizeHelper
    {
        /// <summary>
        /// Tries the database names from the highest number down and returns the first one present
        /// in stockPath; when none exists, the loop ends on the last candidate, so the path to
        /// mmatv8.mdb is returned without having been found.
        /// </summary>
        public static string MdbFile(string stockPath)
        {
            string mySkuPath = string.Empty;
            List<string> fileNames = new List<string>()
             {"mmatv12.mdb","mmatv11.mdb","mmatv10.mdb","mmatv9.mdb","mmatv8.mdb"};
            foreach (var item in fileNames)
            {
                mySkuPath = Path.Combine(stockPath, item);
                if (FileHelper.IsExistFile(mySkuPath))
                {
                    break;
                }
            }
            return mySkuPath;
        }

        /// <summary>
        /// Reads back the optimiser's result of a plan from the saw file in its folder
        /// ({optimizeFilePath}/{planNo}.saw): each board a pattern (PTN2: board number, rotation, board count)
        /// is cut on gives one result entry under its material, its board (BRD2: code, length, width,
        /// thickness, material) as the entry's board. Every part of the file is placed, so no part is left
        /// unused. The entry at resultIndex is handed back in resultEntity. A plan without its saw file gives
        /// an empty result.
        /// </summary>
        public static ResultNestingEntityDIC ImportResultNestingEntity(string optimizeFilePath, string planNo, int resultIndex, ref ResultNestingEntity resultEntity)
        {
            var result = new ResultNestingEntityDIC
            {
                ResultEitiesDic = new Dictionary<string, List<ResultNestingEntity>>(),
                unUsedParts = new List<Fentavan.DataCutting.iCuttingNestSaw.Model.PartEntity>(),
                unUsedHeaderInfos = new List<Fentavan.DataCutting.iCuttingNestSaw.Model.CuttingHeaderInfo>()
            };
            string sawFile = Path.Combine(optimizeFilePath, planNo + ".saw");
            if (!File.Exists(sawFile))
            {
                return result;
            }
            // Each line becomes its comma-separated fields with field 0 as the record tag; BRD2
            // lines are kept in file order because PTN2 lines refer to boards by their 1-based
            // position.
            var lines = File.ReadAllLines(sawFile, System.Text.Encoding.Default).Select(l => l.Split(',')).ToList();
            var boards = lines.Where(f => f[0] == "BRD2").ToList();
            var entities = new List<ResultNestingEntity>();
            foreach (var pattern in lines.Where(f => f[0] == "PTN2"))
            {
                // pattern[1] is that position, so "2" selects the second BRD2 line; a position
                // past the last board throws ArgumentOutOfRangeException, and a non-numeric field
                // throws FormatException.
                var board = boards[int.Parse(pattern[1]) - 1];
                // pattern[3] is how many boards share the pattern, and at least one entity is
                // always made: a count of 0 yields one entry, a count of 3 yields three identical
                // entries.
                for (int i = 0; i < Math.Max(int.Parse(pattern[3]), 1); i++)
                {
                    // Field 1 is the board ID, 2 and 3 its length and width, 6 its thickness and 7
                    // its material; float.Parse uses the current culture, so the decimal separator
                    // in the file must match it.
                    var entity = new ResultNestingEntity
                    {
                        BoardEntity = new NestingLibPort.Model.BoardEntity
                        {
                            BoardID = board[1],
                            MatName = board[7],
                            Length = float.Parse(board[2]),
                            Width = float.Parse(board[3]),
                            Thick = float.Parse(board[6])
                        }
                    };
                    // Entries are grouped by material name, each group in pattern order, while
                    // entities keeps one flat list across all materials for resultIndex.
                    if (!result.ResultEitiesDic.TryGetValue(board[7], out var materialEntities))
                    {
                        materialEntities = new List<ResultNestingEntity>();
                        result.ResultEitiesDic.Add(board[7], materialEntities);
                    }
                    materialEntities.Add(entity);
                    entities.Add(entity);
                }
            }
            // resultIndex counts over that flat list; an index out of range leaves resultEntity as
            // the caller passed it.
            if (resultIndex >= 0 && resultIndex < entities.Count)
            {
                resultEntity = entities[resultIndex];
            }
            return result;
        }

        /// <summary>
        /// Copies every top-level file of the optimiser folder into a subfolder named after the
        /// plan, overwriting copies already there, optionally copies the plan's .saw files on to
        /// the configured saw path, and finally removes .bak files from the subfolder. Nothing
        /// happens when sysexppath is null or empty.
        /// </summary>
        public static void OutPutCutRiteOptimizeFile(string planNo, string sysexppath, OffCutOptimizationSettingDto offCutOptimizationSettingDto, bool isCopySawFile, bool isDeleteMdbFile)
        {
            // Everything from the first "_C" on is dropped, e.g. "P100_C2" becomes "P100"; plan
            // numbers without "_C" pass through unchanged.
            planNo = planNo.Contains("_C") ? planNo.Split("_C")[0] : planNo;
            if (!string.IsNullOrEmpty(sysexppath))
            {
                //根据优化优化方案编号生成文件夹
                string newSysexppath = Path.Combine(sysexppath, planNo);
                if (!Directory.Exists(newSysexppath))
                {
                    Directory.CreateDirectory(newSysexppath);
                }

                //把打开的CutRite文件夹的文件拷贝到新生成的系统文件夹中
                string[] projectFileNames = Directory.GetFiles(sysexppath);
                foreach (var item in projectFileNames)
                {
                    // The file name is the text after the last backslash of the full path, so the
                    // copy keeps the source's name.
                    string fileName = Path.Combine(newSysexppath, item.Split("\\").Last());
                    FileHelper.CopyFile(item, fileName, true);
                }
                //saw文件路径转换
                if (isCopySawFile)
                {
                    // The saw path is read from the nested path settings, so
                    // offCutOptimizationSettingDto and its OffCutOptimizationPathSettingDto must
                    // be non-null when isCopySawFile is true.
                    DealWithSawFilePath(planNo, sysexppath, offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, isDeleteMdbFile);
                }
                //删除bak
                DealWithDeleteSawFileBack(newSysexppath);
            }
        }

        /// <summary>
        /// Trims the plan number the same way but creates and fills no plan folder and removes no
        /// .bak files; it only copies .saw files straight into the saw path, so sysexppath/{planNo}
        /// must already exist.
        /// </summary>
        public static void OutPutCutRiteOptimizeFileNotGenerateSawFolder(string planNo, string sysexppath, OffCutOptimizationSettingDto offCutOptimizationSettingDto, bool isCopySawFile, bool isDeleteMdbFile)
        {
            planNo = planNo.Contains("_C") ? planNo.Split("_C")[0] : planNo;
            if (!string.IsNullOrEmpty(sysexppath))
            {
                //saw文件路径转换
                if (isCopySawFile)
                {
                    DealWithSawFilePathNotGenerateSawFolder(planNo, sysexppath, offCutOptimizationSettingDto.OffCutOptimizationPathSettingDto.SawFilePath, isDeleteMdbFile);
                }
            }
        }

        //saw文件路径转换
        public static void DealWithSawFilePath(string planNo, string sysexppath, string sawFilePath, bool isDeleteMdbFile)
        {
            // Works on the plan subfolder sysexppath/{planNo}; an empty sawFilePath falls back to
            // the application folder.
            string newSysexppath = Path.Combine(sysexppath, planNo);
            sawFilePath = string.IsNullOrEmpty(sawFilePath) ? AppDomain.CurrentDomain.BaseDirectory : sawFilePath;
            // The comparison is plain string equality, so copying is skipped only when the saw
            // path is written exactly like sysexppath; otherwise the saw files go to
            // sawFilePath/{planNo}, created if missing, overwriting files of the same name.
            if (sysexppath != sawFilePath)
            {
                //把新生成的CutRite文件下的所有Saw文件一起拷贝新路径选择的文件夹中
                string[] projectFileSawNames = Directory.GetFiles(newSysexppath, "*.saw");
                //文件保存目录路径
                string fileNameDir = Path.Combine(sawFilePath, planNo);
                if (!Directory.Exists(fileNameDir))
                {
                    Directory.CreateDirectory(fileNameDir);

                }
                foreach (var item in projectFileSawNames)
                {
                    if (File.Exists(item))
                    {
                        //取得文件名
                        string fileName = Path.Combine(fileNameDir, item.Split("\\").Last());
                        //源文件和目标文件位置如果相同则不复制,反之则复制
                        if (!item.Equals(fileName))
                        {
                            FileHelper.CopyFile(item, fileName, true);
                        }
                    }
                }
            }
            //删除MDB
            if (isDeleteMdbFile)
            {
                // The .mdb removal runs whether or not any saw files were copied, and it only
                // touches the top level of the subfolder.
                string[] projectFileMdbNames = Directory.GetFiles(newSysexppath, "*.mdb");
                foreach (var item in projectFileMdbNames)
                {
                    if (File.Exists(item))
                    {
                        File.Delete(item);
                    }
                }
            }
        }
        //saw文件路径转换
        public static void DealWithSawFilePathNotGenerateSawFolder(string planNo, string sysexppath, string sawFilePath, bool isDeleteMdbFile)
        {
            // Copies the subfolder's .saw files straight into sawFilePath, with no planNo folder
            // and no path comparison; sawFilePath is not created here.
            string newSysexppath = Path.Combine(sysexppath, planNo);
            sawFilePath = string.IsNullOrEmpty(sawFilePath) ? AppDomain.CurrentDomain.BaseDirectory : sawFilePath;
            {
                //把新生成的CutRite文件下的所有Saw文件一起拷贝新路径选择的文件夹中
                string[] projectFileSawNames = Directory.GetFiles(newSysexppath, "*.saw");
                foreach (var item in projectFileSawNames)
                {
                    if (File.Exists(item))
                    {
                        //取得文件名
                        string fileName = Path.Combine(sawFilePath, item.Split("\\").Last());
                        //源文件和目标文件位置如果相同则不复制,反之则复制
                        if (!item.Equals(fileName))
                        {
                            FileHelper.CopyFile(item, fileName, true);
                        }
                    }
                }
            }
            //删除MDB
            if (isDeleteMdbFile)
            {
                string[] projectFileMdbNames = Directory.GetFiles(newSysexppath, "*.mdb");
                foreach (var item in projectFileMdbNames)
                {
                    if (File.Exists(item))
                    {
                        File.Delete(item);
                    }
                }
            }
        }

        //删除bak文件
        public static void DealWithDeleteSawFileBack(string sawFilePath)
        {
            //删除备份文件
            string[] projectFileBackNames = Directory.GetFiles(sawFilePath, "*.bak");
            // Only top-level .bak files of the given folder are removed; Directory.GetFiles throws
            // if the folder does not exist.
            foreach (var item in projectFileBackNames)
            {
                if (File.Exists(item))
                {
                    File.Delete(item);
                }
            }
        }
    }
}
