/*
 * Reads a .saw cutting-list text file line by line and turns its tagged records into view models
 * for parts, used boards and offcuts. Each public method rereads the whole file on its own,
 * recognises lines by an upper-cased prefix, splits comma-separated records, and copies fields
 * chosen by caller-supplied column indexes, leaving a property unset when the record is too short.
 * The latest batch header line supplies the batch number of every record after it. A second pass
 * then links records to INTD9999096 pattern lines or INTD9999110 lines to fill picture numbers or
 * quantities, or to drop unreferenced items. A missing file or one without a .saw extension yields
 * an empty list rather than an error.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ELTATO.DataTransform.Interfaces;
using System.IO;
using System.Runtime.CompilerServices;
using pelvoVan.Application.ViewModels;
using pelvoVan.Domain.Entities;
using ELTATO.Register;
using ELTATO.DataTransform.ViewModels;
using Fentavan.Utility;
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Utility.Extensions;

namespace ELTATO.DataTransform.Services
{
    /// <summary>
    /// Holds no fields, so calls share no state and each result depends only on the file contents
    /// and the indexes passed in.
    /// </summary>
    public class SawTransformService : ISawTransformContract
    {
        /// <summary>
        /// 获取零件信息
        /// </summary>
        /// <param name="sawFile"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<PartTrackingViewModel> Create(string sawFile, int partNameIndex, int barcodeIndex)
        {
            // Parts come from INTD9999514 records. The prefix is swapped for the running part
            // number, so column 0 of each record holds that 1-based number, and picture numbers
            // are then linked by matching that number against pattern-line tokens.
            sawFile.CheckNotNull(nameof(sawFile));
            partNameIndex.CheckGreaterThan(nameof(partNameIndex), -1);
            barcodeIndex.CheckGreaterThan(nameof(barcodeIndex), -1);

            // Returned empty when the path does not exist or lacks a .saw extension; the extension
            // test lower-cases the path first, so .SAW also passes.
            List<PartTrackingViewModel> viewModels = new List<PartTrackingViewModel>();

            if (sawFile.IsExistFile() && Path.GetExtension(sawFile.ToLower()) == ".saw")
            {
                // 1-based counter for part records. Id is stored 0-based, so the first part gets
                // Id "0" and is matched later as token "1".
                int partindex = 1;
                string[] lines = sawFile.ReadArrayFromFile(Encoding.Default);

                // Empty until a header is seen, so parts before any header get an empty batch
                // number; each later header replaces it for the records that follow.
                string batchNo = string.Empty;
                List<string> pictureLines = new List<string>();

                foreach (string line in lines)
                {
                    // The space after INTD keeps the numbered INTD9999... record lines out of this
                    // branch.
                    if (line.ToUpper().StartsWith("INTD "))
                    {
                        // Drops the five-character "INTD " prefix and keeps the rest of the line,
                        // with its original casing, as the batch number.
                        batchNo = line.Remove(0, 5);
                    }
                    if (line.ToUpper().StartsWith("INTD9999514"))
                    {
                        // For the line "INTD9999514,A,B" read as part 3, info becomes
                        // ["3","A","B"], so column indexes count from that replaced first field.
                        List<string> info = line.Replace("INTD9999514", partindex.ToString()).Split(',').ToList();

                        PartTrackingViewModel viewModel = new PartTrackingViewModel();
                        viewModel.BatchNo = batchNo;
                        // The bare file name without folder or extension, identical for every
                        // record of one call.
                        viewModel.FileName = Path.GetFileNameWithoutExtension(sawFile);
                        viewModel.Id = (partindex - 1).ToString();

                        // An index only reads a value when it is below the field count; otherwise
                        // the value stays empty.
                        if (info.Count > partNameIndex)
                        {
                            viewModel.PartName = info[partNameIndex];
                        }
                        if (info.Count > barcodeIndex)
                        {
                            viewModel.Barcode = info[barcodeIndex];
                        }

                        viewModels.Add(viewModel);

                        partindex++;
                    }
                    if (line.ToUpper().StartsWith("INTD9999096"))
                    {
                        // Joins the fields with '+' instead of commas, then rewrites every
                        // occurrence of each listed substring to a bare '+'. These replacements
                        // work on substrings rather than whole tokens.
                        pictureLines.Add(line.Replace(",", "+").Replace("8+", "+").Replace("9+", "+").Replace("10+", "+").Replace("b+", "+").Replace("c+", "+").Replace("d+", "+"));
                    }
                }
                // Runs only after every line is read, so each pattern line is considered wherever
                // it sits in the file relative to the part records.
                foreach (var viewModel in viewModels)
                {
                    //多次循环生成PictureNumber
                    for (int i = 0; i < pictureLines.Count; i++)
                    {
                        // A pattern line matches when one of its '+'-separated tokens equals Id+1,
                        // the part's 1-based number. The comparison is exact string equality, so
                        // token "12" does not match part 1.
                        if (pictureLines[i].Split("+", false).ToList().Any(x => x == (viewModel.Id.CastTo<int>() + 1).ToString()))
                        {
                            // PictureNumber collects the 1-based positions of matching pattern
                            // lines in file order, joined by commas. A part matched by the first
                            // and third pattern lines ends up with "1,3".
                            if (viewModel.PictureNumber.IsNullOrEmpty())
                            {
                                viewModel.PictureNumber = (i + 1).ToString();
                            }
                            else
                            {
                                viewModel.PictureNumber = viewModel.PictureNumber + "," + (i + 1).ToString();
                            }
                        }
                    }
                }
            }
            return viewModels;
        }

        /// <summary>
        /// 获取成品板信息
        /// </summary>
        /// <param name="sawFile"></param>
        /// <param name="boardNameIndex"></param>
        /// <param name="matIndex"></param>
        /// <param name="clengIndex"></param>
        /// <param name="cwidthIndex"></param>
        /// <param name="cthkIndex"></param>
        /// <param name="matgridIndex"></param>
        /// <param name="qtyIndex"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<BoardViewModel> GetBoardViewModels(string sawFile, int boardNameIndex, int matIndex, int clengIndex,
            int cwidthIndex, int cthkIndex, int matgridIndex, int qtyIndex)
        {
            // Boards come from INTD9999117 records, which get a 1-based Index in file order.
            // INTD9999110 lines then decide which boards are kept and what quantity each reports.
            sawFile.CheckNotNull(nameof(sawFile));
            boardNameIndex.CheckGreaterThan(nameof(boardNameIndex), -1);
            matIndex.CheckGreaterThan(nameof(matIndex), -1);
            clengIndex.CheckGreaterThan(nameof(clengIndex), -1);
            cwidthIndex.CheckGreaterThan(nameof(cwidthIndex), -1);
            cthkIndex.CheckGreaterThan(nameof(cthkIndex), -1);
            matgridIndex.CheckGreaterThan(nameof(matgridIndex), -1);
            qtyIndex.CheckGreaterThan(nameof(qtyIndex), -1);

            List<BoardViewModel> viewModels = new List<BoardViewModel>();

            if (sawFile.IsExistFile() && Path.GetExtension(sawFile.ToLower()) == ".saw")
            {
                string[] lines = sawFile.ReadArrayFromFile(Encoding.Default);
                List<List<string>> values = new List<List<string>>();
                string batchNo = string.Empty;

                // Index values are unique and increasing, which the removal step relies on when it
                // looks each board up by Index.
                int boardindex = 1;
                // Maps a board number, as text, to the summed quantity of all INTD9999110 lines
                // naming it.
                Dictionary<string, int> cPartInfo = new Dictionary<string, int>();

                foreach (string line in lines)
                {
                    if (line.ToUpper().StartsWith("INTD "))
                    {
                        batchNo = line.Remove(0, 5);
                    }
                    if (line.ToUpper().StartsWith("INTD9999117"))
                    {
                        // The prefix becomes "0", so column 0 of a board record reads "0" and data
                        // columns start at 1.
                        List<string> info = line.Replace("INTD9999117", "0").Split(',').ToList();
                        values.Add(info);

                        BoardViewModel viewModel = new BoardViewModel();
                        viewModel.BatchNo = batchNo;
                        // Post-increment, so the first board gets Index 1.
                        viewModel.Index = boardindex++; ;

                        if (info.Count > boardNameIndex)
                        {
                            viewModel.BoardName = info[boardNameIndex];
                        }
                        if (info.Count > matIndex)
                        {
                            viewModel.MatId = info[matIndex];
                        }
                        if (info.Count > clengIndex)
                        {
                            viewModel.Length = info[clengIndex];
                        }
                        if (info.Count > cwidthIndex)
                        {
                            viewModel.Width = info[cwidthIndex];
                        }
                        if (info.Count > cthkIndex)
                        {
                            viewModel.Thk = info[cthkIndex];
                        }
                        if (info.Count > matgridIndex)
                        {
                            viewModel.Matgrid = info[matgridIndex];
                        }
                        if (info.Count > qtyIndex)
                        {
                            viewModel.Qty = info[qtyIndex];
                        }
                        viewModel.FileName = Path.GetFileNameWithoutExtension(sawFile);

                        viewModels.Add(viewModel);
                    }

                    if (line.ToUpper().StartsWith("INTD9999110"))
                    {
                        // Field 1 is later compared with board Index values, and field 3 is added
                        // to that board's total. Lines with fewer than four fields are ignored.
                        string[] lineParts = line.Split(",", false);
                        if (lineParts.Length > 3)
                        {
                            // Repeated board numbers add up: two lines naming board "2", whose
                            // quantities FormatInteger reads as 3 and 4, give it 7.
                            if (cPartInfo.ContainsKey(lineParts[1]))
                            {
                                // lineParts[3] is read only when there are at least four fields.
                                cPartInfo[lineParts[1]] = cPartInfo[lineParts[1]] + lineParts[3].FormatInteger();
                            }
                            else
                            {
                                cPartInfo.Add(lineParts[1], lineParts[3].FormatInteger());
                            }
                        }
                    }
                }

                //获取未使用的大板
                List<int> removeList = new List<int>();
                // Boards are only collected here and removed in a second loop, so this index-based
                // walk over viewModels is not disturbed by removals.
                for (int i = 0; i < viewModels.Count; i++)
                {
                    // Keys are compared with the decimal text of Index, so a usage line must carry
                    // exactly "2", not "02", to reach board 2.
                    if (!cPartInfo.ContainsKey(viewModels[i].Index.ToString()))
                    {
                        removeList.Add(viewModels[i].Index);
                    }
                    else
                    {
                        // The final quantity of a kept board is the summed usage total, replacing
                        // any value read from the qtyIndex column.
                        viewModels[i].Qty = cPartInfo[viewModels[i].Index.ToString()].ToString();
                    }
                }

                //移除未使用的大板
                for (int i = 0; i < removeList.Count; i++)
                {
                    // Index is unique per board, so First finds exactly the board recorded in
                    // removeList.
                    viewModels.Remove(viewModels.Where(x => x.Index == removeList[i]).First());
                }
            }
            return viewModels;
        }

        /// <summary>
        /// 获取废料板信息
        /// </summary>
        /// <param name="sawFile"></param>
        /// <param name="offcutNameIndex"></param>
        /// <param name="matIndex"></param>
        /// <param name="clengIndex"></param>
        /// <param name="cwidthIndex"></param>
        /// <param name="cthkIndex"></param>
        /// <param name="matgridIndex"></param>
        /// <param name="qtyIndex"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<OffcutViewModel> GetOffcutViewModels(string sawFile, int offcutNameIndex, int matIndex, int clengIndex,
            int cwidthIndex, int cthkIndex, int matgridIndex, int qtyIndex)
        {
            // Offcuts come from the same INTD9999117 records as boards, but are kept only when
            // their generated "BoardNumber" label appears in a pattern line.
            sawFile.CheckNotNull(nameof(sawFile));
            offcutNameIndex.CheckGreaterThan(nameof(offcutNameIndex), -1);
            matIndex.CheckGreaterThan(nameof(matIndex), -1);
            clengIndex.CheckGreaterThan(nameof(clengIndex), -1);
            cwidthIndex.CheckGreaterThan(nameof(cwidthIndex), -1);
            cthkIndex.CheckGreaterThan(nameof(cthkIndex), -1);
            matgridIndex.CheckGreaterThan(nameof(matgridIndex), -1);
            qtyIndex.CheckGreaterThan(nameof(qtyIndex), -1);

            List<OffcutViewModel> viewModels = new List<OffcutViewModel>();

            if (sawFile.IsExistFile() && Path.GetExtension(sawFile.ToLower()) == ".saw")
            {
                string[] lines = sawFile.ReadArrayFromFile(Encoding.Default);
                List<List<string>> values = new List<List<string>>();
                string batchNo = string.Empty;
                List<string> pictureLines = new List<string>();

                int boardindex = 1;
                foreach (string line in lines)
                {
                    // Offcut batch numbers come from "INTD R " header lines, not the plain "INTD "
                    // header the other methods read.
                    if (line.ToUpper().StartsWith("INTD R "))
                    {
                        batchNo = line.Remove(0, 6);
                    }
                    if (line.ToUpper().StartsWith("INTD9999117"))
                    {
                        List<string> info = line.Replace("INTD9999117", "0").Split(',').ToList();
                        values.Add(info);

                        OffcutViewModel viewModel = new OffcutViewModel();
                        viewModel.BatchNo = batchNo;
                        // Labels offcuts "BoardNumber1", "BoardNumber2" and so on in file order;
                        // these labels are the text searched for in the pattern lines.
                        viewModel.Index = "BoardNumber" + boardindex++;

                        if (info.Count > offcutNameIndex)
                        {
                            viewModel.OffcutName = info[offcutNameIndex];
                        }
                        if (info.Count > matIndex)
                        {
                            viewModel.MatId = info[matIndex];
                        }
                        if (info.Count > clengIndex)
                        {
                            viewModel.Length = info[clengIndex];
                        }
                        if (info.Count > cwidthIndex)
                        {
                            viewModel.Width = info[cwidthIndex];
                        }
                        if (info.Count > cthkIndex)
                        {
                            viewModel.Thk = info[cthkIndex];
                        }
                        if (info.Count > matgridIndex)
                        {
                            viewModel.Matgrid = info[matgridIndex];
                        }
                        if (info.Count > qtyIndex)
                        {
                            viewModel.Qty = info[qtyIndex];
                        }
                        viewModel.FileName = Path.GetFileNameWithoutExtension(sawFile);

                        viewModels.Add(viewModel);
                    }
                    if (line.ToUpper().StartsWith("INTD9999096"))
                    {
                        // Same rewriting as in the part methods, so labels are searched for in the
                        // '+'-joined form.
                        pictureLines.Add(line.Replace(",", "+").Replace("8+", "+").Replace("9+", "+").Replace("10+", "+").Replace("b+", "+").Replace("c+", "+").Replace("d+", "+"));
                    }
                }

                // The filter runs after all lines are read, so a pattern line placed anywhere in
                // the file can keep an offcut.
                for (int i = 0; i < viewModels.Count; i++)
                {
                    // Offcuts whose Index text appears in no pattern line are dropped; a match
                    // followed by a further digit does not count, so "BoardNumber1" does not
                    // match a line containing only "BoardNumber12".
                    if (!pictureLines.Where(x => ContainsWholeIndex(x, viewModels[i].Index)).Any())
                    {
                        viewModels.Remove(viewModels[i]);
                        // Removing at i shifts the next item into slot i, so i steps back to
                        // examine it; without this, the item after each removal would be skipped.
                        i--;
                    }
                }
            }
            return viewModels;
        }

        /// <summary>
        /// 获取零件信息
        /// </summary>
        /// <param name="sawFile"></param>
        /// <param name="orderIndex"></param>
        /// <param name="partNameIndex"></param>
        /// <param name="barcodeIndex"></param>
        /// <param name="matIndex"></param>
        /// <param name="clengIndex"></param>
        /// <param name="cwidthIndex"></param>
        /// <param name="cthkIndex"></param>
        /// <param name="matgridIndex"></param>
        /// <param name="qtyIndex"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public List<PartViewModel> GetPartViewModels(string sawFile, int orderIndex, int partNameIndex, int barcodeIndex, int matIndex,
            int clengIndex, int cwidthIndex, int cthkIndex, int matgridIndex, int qtyIndex)
        {
            // Uses the same record type and part-numbering scheme as Create, but column 0 is
            // replaced by "0" and more columns are copied. Id still counts parts from 0.
            sawFile.CheckNotNull(nameof(sawFile));
            orderIndex.CheckGreaterThan(nameof(orderIndex), -1);
            partNameIndex.CheckGreaterThan(nameof(partNameIndex), -1);
            matIndex.CheckGreaterThan(nameof(matIndex), -1);
            clengIndex.CheckGreaterThan(nameof(clengIndex), -1);
            cwidthIndex.CheckGreaterThan(nameof(cwidthIndex), -1);
            cthkIndex.CheckGreaterThan(nameof(cthkIndex), -1);
            matgridIndex.CheckGreaterThan(nameof(matgridIndex), -1);
            qtyIndex.CheckGreaterThan(nameof(qtyIndex), -1);

            List<PartViewModel> viewModels = new List<PartViewModel>();

            if (sawFile.IsExistFile() && Path.GetExtension(sawFile.ToLower()) == ".saw")
            {
                string[] lines = sawFile.ReadArrayFromFile(Encoding.Default);
                List<List<string>> values = new List<List<string>>();
                string batchNo = string.Empty;
                List<string> pictureLines = new List<string>();

                // Counts part records from 1; each part's Id is this count minus 1.
                int boardindex = 1;
                foreach (string line in lines)
                {
                    if (line.ToUpper().StartsWith("INTD "))
                    {
                        batchNo = line.Remove(0, 5);
                    }
                    if (line.ToUpper().StartsWith("INTD9999514"))
                    {
                        // Here column 0 reads "0" instead of the part number, unlike in Create, so
                        // a column index of 0 yields "0".
                        List<string> info = line.Replace("INTD9999514", "0").Split(',').ToList();
                        values.Add(info);

                        PartViewModel viewModel = new PartViewModel();
                        viewModel.BatchNo = batchNo;
                        viewModel.Id = (boardindex - 1).ToString();

                        if (info.Count > orderIndex)
                        {
                            viewModel.OrderId = info[orderIndex];
                        }
                        if (info.Count > partNameIndex)
                        {
                            viewModel.PartName = info[partNameIndex];
                        }
                        if (info.Count > barcodeIndex)
                        {
                            viewModel.Barcode = info[barcodeIndex];
                        }
                        if (info.Count > matIndex)
                        {
                            viewModel.MatId = info[matIndex];
                        }
                        if (info.Count > clengIndex)
                        {
                            viewModel.Cleng = info[clengIndex];
                        }
                        if (info.Count > cwidthIndex)
                        {
                            viewModel.Cwidth = info[cwidthIndex];
                        }
                        if (info.Count > cthkIndex)
                        {
                            viewModel.Cthk = info[cthkIndex];
                        }
                        if (info.Count > matgridIndex)
                        {
                            viewModel.Matgrid = info[matgridIndex];
                        }
                        if (info.Count > qtyIndex)
                        {
                            viewModel.Qty = info[qtyIndex];
                        }
                        viewModel.FileName = Path.GetFileNameWithoutExtension(sawFile);

                        viewModels.Add(viewModel);
                        // Advanced only for part records, which keeps Id values dense from 0
                        // regardless of other lines in between.
                        boardindex++;
                    }
                    if (line.ToUpper().StartsWith("INTD9999096"))
                    {
                        pictureLines.Add(line.Replace(",", "+").Replace("8+", "+").Replace("9+", "+").Replace("10+", "+").Replace("b+", "+").Replace("c+", "+").Replace("d+", "+"));
                    }
                }

                // Same linking as in Create: a part's PictureNumber lists, comma-joined, the
                // 1-based positions of the pattern lines that contain the token Id+1.
                foreach (var viewModel in viewModels)
                {
                    for (int i = 0; i < pictureLines.Count; i++)
                    {
                        if (pictureLines[i].Split("+", false).ToList().Any(x => x == (viewModel.Id.CastTo<int>() + 1).ToString()))
                        {
                            if (viewModel.PictureNumber.IsNullOrEmpty())
                            {
                                viewModel.PictureNumber = (i + 1).ToString();
                            }
                            else
                            {
                                viewModel.PictureNumber = viewModel.PictureNumber + "," + (i + 1).ToString();
                            }
                        }
                    }
                }
            }
            return viewModels;
        }

        /// <summary>
        /// Reports whether index occurs in line as an ordinal substring not immediately followed by
        /// a digit. A match at the very end of the line counts.
        /// </summary>
        private static bool ContainsWholeIndex(string line, string index)
        {
            int pos = line.IndexOf(index, StringComparison.Ordinal);
            // For index "BoardNumber1" in "BoardNumber12+BoardNumber1+", the hit at 0 is followed
            // by '2' and rejected. The search resumes from position 1, and the hit at 14 is
            // followed by '+', giving true.
            while (pos >= 0)
            {
                int end = pos + index.Length;
                // end equals line.Length when the hit ends the line. That case is tested first, so
                // line[end] is never read past the end of the string.
                if (end >= line.Length || !char.IsDigit(line[end]))
                {
                    return true;
                }
                // Searching again from pos + 1 lets a later or overlapping occurrence be tested
                // after a rejected one.
                pos = line.IndexOf(index, pos + 1, StringComparison.Ordinal);
            }
            // Reached when no occurrence is free of a trailing digit, including when there is no
            // occurrence at all.
            return false;
        }
    }
}
