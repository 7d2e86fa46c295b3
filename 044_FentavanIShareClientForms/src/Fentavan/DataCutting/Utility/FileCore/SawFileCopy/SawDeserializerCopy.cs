/*
 * Parses a comma-separated saw cutting file into a SawFile. Each line is split on commas, and its
 * first field picks a record handler whose result goes into one of SawFile's lists or its material
 * dictionary. The path constructor reads all lines and passes them to the same line parser the
 * string-array constructor uses, so both give the same result for the same lines. Lines whose
 * first field matches no handler, blank lines included, are skipped. Fields are read by fixed
 * position, so a record with too few fields, or text where a number is expected, makes the
 * constructor throw.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Fentavan.DataCutting.Utility.FileCore.SawFileCopy
{
    /// <summary>
    /// All parsing happens in the constructor, and the result is exposed only through the read-only
    /// SawFile field.
    /// </summary>
    public class SawDeserializerCopy
    {
        /// <summary>
        /// Assigned once in either constructor; if parsing throws, no instance is produced.
        /// </summary>
        public readonly SawFile SawFile;

        /// <summary>
        /// 使用锯切文件的路径初始化对象
        /// </summary>
        /// <param name="filePath"></param>
        public SawDeserializerCopy(string filePath)
        {
            try
            {
                SawFile = LoadSawEntity(filePath);
            }
            catch (Exception)
            {
                throw;
            }
        }
        /// <summary>
        /// 使用锯切文件内容，对对象进行初始化
        /// </summary>
        /// <param name="fileContent"></param>
        public SawDeserializerCopy(string[] fileContent)
        {
            try
            {
                SawFile = ReadSawLines(fileContent);
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// 读取沙外键文件，返回沙外键对象
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private SawFile LoadSawEntity(string fileName)
        {
            //读取文件的所有行
            string[] fileLines = File.ReadAllLines(fileName, Encoding.Default);
            // Encoding.Default decides how non-ASCII text such as names is decoded before the
            // shared line parser sees it.
            return ReadSawLines(fileLines);
        }

        /// <summary>
        /// 读取沙外键文件，返回沙外键对象
        /// </summary>
        /// <param name="fileLines">沙外键文件的所有行</param>
        /// <returns></returns>
        private SawFile ReadSawLines(IEnumerable<string> fileLines)
        {
            // The SawFile constructor creates every collection empty, so a file with no recognised
            // lines yields empty lists and an empty dictionary rather than nulls.
            var sawFile = new SawFile();
            // Lines are handled in file order, so each list keeps its records in the order they
            // appear in the file.
            foreach (var line in fileLines)
            {
                //把一行拆成每个字段
                var str = line.Split(',');

                // str[0] always exists because Split returns at least one element; an empty line
                // gives a single empty field and matches no case.
                switch (str[0])
                {
                    case "BRD1":
                        sawFile.PartHeader.Add(BRD1(str));
                        break;
                    case "BRD2":
                        sawFile.BoardList.Add(BRD2(str)); //将每个Board加入到BoardList
                        break;
                    case "PNL2":
                        sawFile.PartList.Add(PNL2(str)); //将每个part加入到partList
                        break;
                    case "PTNR":
                        // PTNR receives the whole raw line rather than the split fields, so the
                        // commas after the tag stay in the stored string.
                        sawFile.SawStrs.Add(PTNR(line));  //将每行锯切内容加入到SawRuleStrs
                        break;
                    case "PTN2":
                        sawFile.PartInfos.Add(PTN2(str)); //将每个partInfo加入到partInfoList
                        break;
                    case "XBRD2":
                        sawFile.RemanBoardList.Add(XBRD2(str)); //剩余板
                        break;
                    case "MAT2":
                        // Entries are keyed by field 1 through the indexer, so a later MAT2 line
                        // with the same material name replaces the earlier entry instead of
                        // throwing.
                        sawFile.CutImageConfig[str[1]] = MAT2(str); //材料配置
                        break;
                }
            }

            return sawFile;
        }

        #region 读取锯切文件
        //读取沙外键文件
        private Board BRD2(string[] strs)
        {
            var brd2 = new Board()
            {
                BoardName = strs[7],
                BoardWeight = Single.Parse(strs[2]),
                BoardHeight = Single.Parse(strs[3]),
                BoardThiness = Single.Parse(strs[6])
            };
            return brd2;
        }
        /// <summary>
        /// Needs at least fifteen fields: board name from field 2, width and height from fields 3
        /// and 4 as decimals, part name from field 14. IsRotate is true only when field 6 is
        /// exactly "2", so "1", "" or " 2" all give false. Barcode is the last field wherever it
        /// falls, so with exactly fifteen fields it is the same text as PartName.
        /// </summary>
        private Part PNL2(string[] strs)
        {
            var pnl2 = new Part()
            {
                PartWidth = decimal.Parse(strs[3]),
                PartHeight = decimal.Parse(strs[4]),
                BoardName = strs[2],
                IsRotate = strs[6] == "2",
                PartName = strs[14],
                Barcode = strs.LastOrDefault()
            };
            return pnl2;
        }
        /// <summary>
        /// Drops the first five characters, the four-letter tag and its comma. For example,
        /// "PTNR,1,2,3" becomes "1,2,3". A line that is only "PTNR" throws, because it is shorter
        /// than five characters.
        /// </summary>
        private string PTNR(string str)
        {
            return str.Substring(5);
        }

        /// <summary>
        /// isRotate is true when field 2 holds any non-blank text, unlike PNL2, which checks for
        /// "2". Fields 1, 3 and 4 must be integers.
        /// </summary>
        private PartInfo PTN2(string[] strs)
        {
            var ptn2 = new PartInfo()
            {
                BoardIndex = Int32.Parse(strs[1]),
                isRotate = !string.IsNullOrWhiteSpace(strs[2]),
                PanelQuantity = Int32.Parse(strs[3]),
                NumberOfCycles = Int32.Parse(strs[4]),


            };
            return ptn2;
        }

        /// <summary>
        /// Needs at least sixteen fields, even though each value is optional. An empty field leaves
        /// the property's default: 5 for the six blade values, 0 for the four trimming values and
        /// null for MatName. Fields 6–8 fill the SawBladeSth values, 9–11 the SawBladeDia values,
        /// and 12–15 the trimming values in longitudinal front, rear, transverse front, rear order.
        /// </summary>
        private CutImageConfig MAT2(string[] str)
        {
            var cutImageConfig = new CutImageConfig();

            if (!string.IsNullOrEmpty(str[12]))
            {
                cutImageConfig.LongtitudinalTrimmingFront = float.Parse(str[12]);
            }
            if (!string.IsNullOrEmpty(str[13]))
            {
                cutImageConfig.LongtitudinalTrimmingRear = float.Parse(str[13]);
            }
            if (!string.IsNullOrEmpty(str[14]))
            {
                cutImageConfig.TransverseTrimmingFront = float.Parse(str[14]);
            }
            if (!string.IsNullOrEmpty(str[15]))
            {
                cutImageConfig.TransverseTrimmingRear = float.Parse(str[15]);
            }
            if (!string.IsNullOrEmpty(str[1]))
            {
                cutImageConfig.MatName = str[1];
            }

            if (!string.IsNullOrEmpty(str[6]))
            {
                cutImageConfig.SawBladeSthLs = float.Parse(str[6]);
            }
            if (!string.IsNullOrEmpty(str[7]))
            {
                cutImageConfig.SawBladeSthTs = float.Parse(str[7]);
            }
            if (!string.IsNullOrEmpty(str[8]))
            {
                cutImageConfig.SawBladeSthHs = float.Parse(str[8]);
            }
            if (!string.IsNullOrEmpty(str[9]))
            {
                cutImageConfig.SawBladeDiaLs = float.Parse(str[9]);
            }
            if (!string.IsNullOrEmpty(str[10]))
            {
                cutImageConfig.SawBladeDiaTs = float.Parse(str[10]);
            }
            if (!string.IsNullOrEmpty(str[11]))
            {
                cutImageConfig.SawBladeDiaHs = float.Parse(str[11]);
            }
            return cutImageConfig;

        }
        /// <summary>
        /// Builds a Part from an XBRD2 line: width from field 2, height from field 3, name from
        /// field 1 and board name from field 7, and it is never marked rotated. The positions
        /// differ from PNL2, where width and height are fields 3 and 4.
        /// </summary>
        private Part XBRD2(string[] strs)
        {
            var xBRD2 = new Part()
            {
                BoardName = strs[7],
                IsRotate = false,
                PartHeight = decimal.Parse(strs[3]),
                PartWidth = decimal.Parse(strs[2]),
                PartName = strs[1],
            };
            return xBRD2;
        }

        /// <summary>
        /// Keeps only field 1; every other field on a BRD1 line is dropped.
        /// </summary>
        private string BRD1(string[] str)
        {
            return str[1];
        }
        #endregion
    }
    /// <summary>
    /// 沙外键文件中的板子对象（BRD2）
    /// </summary>
    public class Board
    {
        public string BoardName { get; set; } // 板注释

        public float BoardWeight { get; set; } // 板长

        public float BoardHeight { get; set; } // 板宽

        public float BoardThiness { get; set; } // 板厚
    }


    /// <summary>
    /// Filled both from PNL2 lines and from XBRD2 leftover boards; Barcode stays null for leftovers
    /// because XBRD2 never sets it.
    /// </summary>
    public class Part
    {
        public string PartName { get; set; }  //构件名称

        public string BoardName { get; set; } // 所属板名称

        public decimal PartWidth { get; set; }  //构件宽

        public decimal PartHeight { get; set; } // 构件长


        /// <summary>
        /// 是否包含角度
        /// </summary>
        public bool IsRotate { get; set; } = false;

        public string Barcode { get; set; }

    }
    /// <summary>
    /// Built from PTN2 lines; BoardIndex is the integer in field 1, stored as read without checking
    /// it against BoardList.
    /// </summary>
    public class PartInfo
    {
        public int BoardIndex { get; set; }

        public bool isRotate { get; set; } = false;
        /// <summary>
        /// 当前料板锯切刀次
        /// </summary>
        public int PanelQuantity { get; set; }
        /// <summary>
        /// 当前锯切刀次中，被锯切N次。(叠层锯切所得)
        /// </summary>
        public int NumberOfCycles { get; set; }
    }
    /// <summary>
    /// 沙外键文件实体对象
    /// </summary>
    public class SawFile
    {
        public SawFile()
        {
            BoardList = new List<Board>();
            RemanBoardList = new List<Part>();
            PartList = new List<Part>();
            SawStrs = new List<string>();
            PartInfos = new List<PartInfo>();
            CutImageConfig = new Dictionary<string, CutImageConfig>();
            PartHeader = new List<string>();
        }

        /// <summary>
        /// 板子清单
        /// </summary>
        public List<Board> BoardList { get; set; }

        /// <summary>
        /// 剩余板子清单
        /// </summary>
        public List<Part> RemanBoardList { get; set; }

        /// <summary>
        /// 产品清单
        /// </summary>
        public List<Part> PartList { get; set; }

        /// <summary>
        /// 锯切内容键
        /// </summary>
        public List<string> SawStrs { get; set; }

        /// <summary>
        /// 锯切向外键
        /// </summary>
        public List<PartInfo> PartInfos { get; set; }

        /// <summary>
        /// Holds field 1 of each BRD1 line, in file order.
        /// </summary>
        public List<string> PartHeader { get; set; }


        /// <summary>
        /// 材料配置文件（键：材料名；值：MAT2脚本构成的对象）
        /// </summary>
        public Dictionary<string, CutImageConfig> CutImageConfig { get; set; }
    }

    /// <summary>
    /// 沙外键文件图描述
    /// </summary>
    public class CutImageConfig
    {
        /// <summary>
        /// 纵向修边前端
        /// </summary>
        public float LongtitudinalTrimmingFront { get; set; }

        /// <summary>
        /// 纵向修边后端
        /// </summary>
        public float LongtitudinalTrimmingRear { get; set; }
        /// <summary>
        /// 横向修边前端
        /// </summary>
        public float TransverseTrimmingFront { get; set; }
        /// <summary>
        /// 横向修边后端
        /// </summary>
        public float TransverseTrimmingRear { get; set; }
        /// <summary>
        /// 材质
        /// </summary>
        public string MatName { get; set; }

        /// <summary>
        /// 锯刀直径
        /// </summary>
        public float SawBladeDiaLs { get; set; } = 5f;

        /// <summary>
        /// 锯刀直径
        /// </summary>
        public float SawBladeDiaTs { get; set; } = 5f;

        /// <summary>
        /// 锯刀直径
        /// </summary>
        public float SawBladeDiaHs { get; set; } = 5f;

        /// <summary>
        /// 刀身长
        /// </summary>
        public float SawBladeSthLs { get; set; } = 5f;
        /// <summary>
        /// 刀身长
        /// </summary>
        public float SawBladeSthTs { get; set; } = 5f;
        /// <summary>
        /// 刀身长
        /// </summary>
        public float SawBladeSthHs { get; set; } = 5f;
    }
}
