/*
 * Collects the boards, remnant boards, parts, template lines, cutting patterns and keyed image
 * settings of a saw file in one object.
 */
using System.Collections.Generic;

namespace Fentavan.DataCutting.Utility.FileCore.SawFile
{
    /// <summary>
    /// 有用信息
    /// </summary>
    public class SawFile
    {
        /// <summary>
        /// Creates every list and the dictionary except OriginCmd, which stays null until assigned;
        /// callers can add to all the others at once.
        /// </summary>
        public SawFile()
        {
            BoardList = new List<Board>();
            // Remnant boards are kept as Part objects, the same type as the entries of PartList.
            RemanBoardList = new List<Part>();
            PartList = new List<Part>();
            SawStrs = new List<string>();
            CutPattenInfos = new List<CutPattenInfo>();
            this.CutImageConfig = new Dictionary<string, CutImageConfig>();
            PartHeader = new List<string>();
        }
        /// <summary>
        /// 板材列别
        /// </summary>
        public List<Board> BoardList { get; set; }
        /// <summary>
        /// 余板列表
        /// </summary>
        public List<Part> RemanBoardList { get; set; }
        /// <summary>
        /// 参与开料的板件列表
        /// </summary>
        public List<Part> PartList { get; set; }
        /// <summary>
        /// 包含 CUTTING_SIZE_X,CUTTING_SIZE_Y 模板行
        /// </summary>
        public List<string> SawStrs { get; set; }
        public List<CutPattenInfo> CutPattenInfos { get; set; }
        /// <summary>
        /// The property has the same name as its value type; C# reads CutImageConfig as the type
        /// where a type is expected, as in the constructor.
        /// </summary>
        public Dictionary<string, CutImageConfig> CutImageConfig { get; set; }

        /// <summary>
        /// 源文件
        /// </summary>
        public List<string> OriginCmd { get; set; }

        /// <summary>
        /// 源文件板件行
        /// </summary>
        public List<string> PartHeader { get; set; }
    }
}
