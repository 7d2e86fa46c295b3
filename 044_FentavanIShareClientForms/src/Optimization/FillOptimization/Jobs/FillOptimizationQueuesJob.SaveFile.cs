using ELTATO.Helpers;
using Fentavan.iShare.Client.Forms.Optimization.FillOptimization.ViewModels;
using Fentavan.Optimization.FillCPartAndStripSawPictureBrowses;
using Fentavan.Optimization.FillCPartAndStripStandParts;
using Newtonsoft.Json;
using Quartz;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Jobs
{
    public partial class FillOptimizationQueuesJob : IJob
    {
        /// <summary>
        /// Fills the offcuts of a plan's saw file with its extra (C) parts, strips and standard parts, as the fill
        /// helper of the optimisation engine does: the parts and settings go to the fill console
        /// (Fentavan.DataCutritePartner/DataCutritePartnerX64Console.exe) through its YAML file, the console writes
        /// the filled saw file to savePath and prints the parts it placed as a JSON array (bar code, pattern index,
        /// quantity, width). The placed parts are written back into the filled file's PNL2 lines, the file is
        /// signed, the placed parts and the filled patterns are stored, and the counts and the utilisation before
        /// and after the fill come back for the log. A console that places nothing leaves the file as it wrote it.
        /// </summary>
        private async Task<LogRecord> SaveFile2(string originalSawPath, string savePath, string planNo,
            List<dynamic> cboradsViewModels, List<dynamic> standardsViewModels, List<dynamic> splitboradsViewModels,
            float minLengthOfStrip, float utilizationRate, bool? isFillCPart, bool? isFillStrip, bool? isFillStandard)
        {
            var logRecord = new LogRecord { FillCPartNum = 0, FillStripNum = 0, FillStandardNum = 0 };
            AnalysisPicture();
            decimal utilizationBefore = Utilization();

            // The strips on offer: one a width and material, the first of each by priority, as long as the
            // minimum strip length; a strip without material is offered in every material of the file.
            var stripInfoModels = new List<StripInfoModel>();
            foreach (var split in splitboradsViewModels.OrderBy(x => (int)Convert.ToInt32((x.Priority ?? 0).ToString())))
            {
                decimal width = Convert.ToDecimal(split.WorkWidth);
                var materials = string.IsNullOrEmpty((string)split.WorkMaterial) ? texture.Keys.ToList() : new List<string> { (string)split.WorkMaterial };
                foreach (var material in materials.Where(m => !stripInfoModels.Any(x => x.Width == width && x.MaterialCode == m)))
                {
                    stripInfoModels.Add(new StripInfoModel { Width = width, MaterialCode = material, StripNum = Convert.ToInt32(split.WorkQty), Length = Convert.ToDecimal(minLengthOfStrip) });
                }
            }

            var contents = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Fentavan.DataCutritePartner", "Contents");
            Fentavan.Utility.IO.DirectoryHelper.CreateDirectory(contents);
            var console = new YAMLHelper(Path.Combine(contents, "OffcutWorkpiecePack.yml"));
            console["SawWorkpieceViewModelsTemp"] = JsonConvert.SerializeObject(CloneList(SawWorkpieceViewModels));
            console["CsvWorkpieceViewModelsTemp"] = JsonConvert.SerializeObject(CloneList(cboradsViewModels));
            console["StandardsViewModelsTemp"] = JsonConvert.SerializeObject(CloneList(standardsViewModels));
            console["OffcutViewModels"] = JsonConvert.SerializeObject(OffcutViewModels);
            console["saveFilePath"] = savePath;
            console["baseFilePath"] = originalSawPath;
            console["generatePic"] = "False";
            console["onlyGeneratePic"] = "False";
            console["UsedPartIndexList"] = JsonConvert.SerializeObject(new List<CutritePartInfoDetail>());
            console["FillRatioUpper"] = "1";
            console["FillRatioLower"] = utilizationRate.ToString();
            console["LimitSplitLength"] = minLengthOfStrip.ToString();
            console["stripInfoModels"] = JsonConvert.SerializeObject(stripInfoModels);
            console["StripSpecifications"] = string.Join(";", stripInfoModels.Select(x => x.Width.ToString()).Distinct());
            console["IsFillCPart"] = (isFillCPart ?? false).ToString();
            console["IsFillStrip"] = (isFillStrip ?? false).ToString();
            console["IsFillStandard"] = (isFillStandard ?? false).ToString();
            console.Save();

            string outputData = "";
            using (var process = new Process
            {
                StartInfo = new ProcessStartInfo
                {
                    FileName = AppDomain.CurrentDomain.BaseDirectory + "Fentavan.DataCutritePartner/DataCutritePartnerX64Console.exe",
                    RedirectStandardOutput = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden
                }
            })
            {
                // The console prints its result array as its last line.
                process.OutputDataReceived += (sender, e) =>
                {
                    if (e.Data != null)
                    {
                        outputData = e.Data;
                    }
                };
                process.Start();
                process.BeginOutputReadLine();
                process.WaitForExit();
            }
            var results = JsonConvert.DeserializeObject<List<ExpandoObject>>(outputData);
            if (results == null || results.Count == 0)
            {
                return logRecord;
            }

            // The PNL2 lines the console added follow the file's own: each takes its quantity and pattern
            // from the console's results for its bar code.
            var pnl2Lines = PNL2List.ToList();
            ReadAllLines(savePath, out sawlines, encoding);
            AnalysisSaw(sawlines);
            var addedLines = PNL2List.Skip(pnl2Lines.Count).Concat(PNL2StripList).Concat(PNL2StandList).ToList();
            var candidates = cboradsViewModels.Concat(splitboradsViewModels).Concat(standardsViewModels).ToList();
            SawWorkpieceWriteViewModels = new List<dynamic>();
            foreach (var line in addedLines)
            {
                var fields = line.Split(',');
                var placed = results.Cast<dynamic>().Where(x => (string)x.BarCode == fields[1]).ToList();
                var part = candidates.FirstOrDefault(x => (string)x.UPI == fields[1])
                    ?? candidates.FirstOrDefault(x => Convert.ToString(x.WorkWidth) == fields[4] && (string)x.WorkMaterial == fields[2]);
                if (part == null || placed.Count == 0)
                {
                    continue;
                }
                var written = Clone(part);
                written.WorkQty = placed.Sum(x => (int)x.Qty).ToString();
                written.removePattern = (int)placed[0].ImageIndex + 1;
                SawWorkpieceWriteViewModels.Add(written);
            }

            var newPnl2Lines = PNL2List.Skip(pnl2Lines.Count).ToList();
            var lines = new List<string>();
            bool inserted = false;
            foreach (var line in sawlines)
            {
                if (line != "PNL2Remove")
                {
                    lines.Add(line);
                }
                else if (!inserted)
                {
                    lines.AddRange(pnl2Lines);
                    lines.AddRange(newPnl2Lines);
                    inserted = true;
                }
            }
            WriteAllText(savePath, lines.ToArray(), encoding);
            ELTATO.DataSign.DataSignFactory.SignSawFile(savePath, false, false);

            ReadAllLines(savePath, out sawlines, encoding);
            AnalysisSaw(sawlines);
            AnalysisPicture();
            decimal utilizationAfter = Utilization();
            logRecord.FillCPartNum = SawWorkpieceWriteViewModels.Where(x => x.IsCBorads == "1").Sum(x => (int)Convert.ToInt32(x.WorkQty));
            logRecord.FillStripNum = SawWorkpieceWriteViewModels.Where(x => x.IsCBorads == "0").Sum(x => (int)Convert.ToInt32(x.WorkQty));
            logRecord.FillStandardNum = SawWorkpieceWriteViewModels.Where(x => x.IsCBorads == "2").Sum(x => (int)Convert.ToInt32(x.WorkQty));
            logRecord.BoardsUtilizationFillAfter = utilizationAfter;
            logRecord.BoardsUtilizationDIF = utilizationAfter - utilizationBefore;

            fillCPartAndStripStandPartCreateDtos = new List<FillCPartAndStripStandPartCreateDto>();
            foreach (var written in SawWorkpieceWriteViewModels)
            {
                SaveRecordAsync(written, planNo);
            }
            await _fillCPartAndStripStandPartsAppService.BlukInsertAsync(fillCPartAndStripStandPartCreateDtos);
            await _fillCPartAndStripSawPictureBrowsesAppService.InsertAsync(picturesDatas.Select(p => new FillCPartAndStripSawPictureBrowseCreateDto
            {
                PlanNo = planNo,
                Pictures = Convert.ToInt32(p.Picture),
                MaterialCode = (string)p.Material,
                MaterialIndex = Convert.ToInt16(p.MaterialIndex),
                Length = Convert.ToDouble(p.MaterialLength),
                Width = Convert.ToDouble(p.MaterialWidth),
                BoardsQty = Convert.ToInt32(p.PictureBoardsTotal),
                BoardsUtilization = Convert.ToDouble(p.PictureBoardsUtilization),
                WorkPieceQty = Convert.ToInt32(p.PictureWorkpiecesTotal),
                WorkPieceArea = Convert.ToDouble(p.PictureWorkpiecesArea)
            }).ToList());
            return logRecord;
        }

        /// <summary>
        /// The saw file's utilisation: the area of its parts over the area of its boards, over all its patterns.
        /// </summary>
        private decimal Utilization()
        {
            decimal boards = picturesDatas.Sum(p => (decimal)Convert.ToDecimal(p.PictureBoardsArea));
            decimal parts = picturesDatas.Sum(p => (decimal)Convert.ToDecimal(p.PictureWorkpiecesArea));
            return boards == 0 ? 0 : parts / boards;
        }
    }
}
