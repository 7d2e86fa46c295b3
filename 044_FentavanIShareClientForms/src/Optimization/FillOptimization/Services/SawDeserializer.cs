/*
 * Turns the lines of a comma-separated saw file into a SawFile. ReadSawLines keeps a copy of every
 * line, then dispatches each line on its first field to a small parser. Each parser maps fixed
 * field positions onto a Board, Part, CutPattenInfo, CutImageConfig or string. Parts and materials
 * are numbered from 1 in file order, and lines with any other leading field are skipped.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.Optimization.FillOptimization.Services
{
    public class SawDeserializer
    {
        public readonly SawFile SawFile;

        public SawFile ReadSawLines(IEnumerable<string> fileLines)
        {
            var sawFile = new SawFile();
            sawFile.OriginCmd = fileLines.ToList();
            // Counters for 1-based numbering: yy for MAT2 materials, pp for PNL2 parts; each
            // advances only after its record is added.
            var yy = 1;
            var pp = 1;
            foreach (var l in fileLines)
            {
                // No quoting is handled, so a comma inside a value splits it and shifts every
                // later position. An empty line yields one empty field and matches no case.
                var strs = l.Split(',');

                switch (strs[0])
                {
                    case "BRD1":
                        sawFile.PartHeader.Add(BRD1(strs));
                        break;
                    case "BRD2":
                        sawFile.BoardList.Add(BRD2(strs));
                        break;
                    case "PNL2":
                        sawFile.PartList.Add(PNL2(strs, pp));
                        pp++;
                        break;
                    case "PTNR":
                        sawFile.SawStrs.Add(PTNR(l));
                        break;
                    case "PTN2":
                        sawFile.CutPattenInfos.Add(PTN2(strs));
                        break;
                    case "MAT2":
                        var kv = MAT2(strs, yy);
                        // Dictionary.Add throws on a repeated material name, and on a null key
                        // when field 1 was empty, so each MAT2 line needs a distinct name.
                        sawFile.CutImageConfig.Add(kv.MatName, kv);
                        yy++;
                        break;
                    case "XBRD2":
                        sawFile.RemanBoardList.Add(XBRD2(strs));
                        break;
                }
            }

            return sawFile;
        }

        /// <summary>
        /// Reads name from field 7, size from fields 2 and 3, thickness from 6 and grain from 10;
        /// Single.Parse uses the current culture.
        /// </summary>
        private Board BRD2(String[] strs)
        {
            return new Board
            {
                BoardName = strs[7],
                BoardWeight = Single.Parse(strs[2]),
                BoardHeight = Single.Parse(strs[3]),
                BoardThiness = Single.Parse(strs[6]),
                Grain = strs[10]
            };
        }

        /// <summary>
        /// Index is the running part number from ReadSawLines. Barcode is the last field wherever
        /// it sits, and PartArr keeps every raw field.
        /// </summary>
        private Part PNL2(String[] strs, int index)
        {
            return new Part
            {
                Index = index,
                PartWidth = decimal.Parse(strs[3]),
                PartHeight = decimal.Parse(strs[4]),
                BoardName = strs[2],
                Grain = strs[6],
                PartName = strs[14],
                Barcode = strs.LastOrDefault(),
                RequireQty = Int32.Parse(strs[5]),
                PartArr = strs
            };
        }

        /// <summary>
        /// Drops the first five characters, the "PTNR," prefix, and keeps the rest of the line
        /// unsplit.
        /// </summary>
        private String PTNR(String str)
        {
            return str.Substring(5);
        }

        /// <summary>
        /// isRotate is true for any non-blank field 2, whatever its text; fields 1, 3 and 4 must
        /// parse as integers.
        /// </summary>
        private CutPattenInfo PTN2(String[] strs)
        {
            return new CutPattenInfo
            {
                BoardNum = int.Parse(strs[1]),
                isRotate = !String.IsNullOrWhiteSpace(strs[2]),
                PanelQuantity = int.Parse(strs[3]),
                NumberOfCycles = int.Parse(strs[4]),
            };
        }

        /// <summary>
        /// Needs at least 19 fields. An empty field keeps the default: 5 for blade and recut
        /// values, 0 for the four trims, null for the name.
        /// </summary>
        private CutImageConfig MAT2(String[] str,
         int matIndex)
        {
            var string_list = new CutImageConfig();

            if (!string.IsNullOrEmpty(str[12]))
            {
                string_list.LongtitudinalTrimmingFront = float.Parse(str[12]);
            }
            if (!string.IsNullOrEmpty(str[13]))
            {
                string_list.LongtitudinalTrimmingRear = float.Parse(str[13]);
            }
            if (!string.IsNullOrEmpty(str[14]))
            {
                string_list.TransverseTrimmingFront = float.Parse(str[14]);
            }
            if (!string.IsNullOrEmpty(str[15]))
            {
                string_list.TransverseTrimmingRear = float.Parse(str[15]);
            }
            if (!string.IsNullOrEmpty(str[1]))
            {
                string_list.MatName = str[1];
            }
            if (!string.IsNullOrEmpty(str[6]))
            {
                string_list.SawBladeSthLs = float.Parse(str[6]);
            }
            if (!string.IsNullOrEmpty(str[7]))
            {
                string_list.SawBladeSthTs = float.Parse(str[7]);
            }
            if (!string.IsNullOrEmpty(str[8]))
            {
                string_list.SawBladeSthHs = float.Parse(str[8]);
            }
            if (!string.IsNullOrEmpty(str[9]))
            {
                string_list.SawBladeDiaLs = float.Parse(str[9]);
            }
            if (!string.IsNullOrEmpty(str[10]))
            {
                string_list.SawBladeDiaTs = float.Parse(str[10]);
            }
            if (!string.IsNullOrEmpty(str[11]))
            {
                string_list.SawBladeDiaHs = float.Parse(str[11]);
            }
            if (!string.IsNullOrEmpty(str[17]))
            {
                string_list.TrimCutForFrontRecut = float.Parse(str[17]);
            }
            if (!string.IsNullOrEmpty(str[18]))
            {
                string_list.TrimCutForRearRecut = float.Parse(str[18]);
            }
            // Set whether or not other fields were empty, e.g. the third MAT2 line gets 3.
            string_list.MatIndex = matIndex;
            return string_list;
        }

        /// <summary>
        /// Offcut boards are stored as Part: width from field 2, height from 3, name from 1; Index,
        /// RequireQty and Barcode stay at their defaults.
        /// </summary>
        private Part XBRD2(String[] strs)
        {
            return new Part
            {
                BoardName = strs[7],
                PartHeight = decimal.Parse(strs[3]),
                PartWidth = decimal.Parse(strs[2]),
                PartName = strs[1],
                Grain = strs[10],
            };
        }

        /// <summary>
        /// Keeps only field 1 of a BRD1 line.
        /// </summary>
        private String BRD1(String[] str)
        {
            return str[1];
        }
    }
}
