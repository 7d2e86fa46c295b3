using Fentavan.iShare.Client.Forms.Optimization.EngineHelper;
using Model;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Linq.Expressions;
using System.Text;
using Volo.Abp.DependencyInjection;

namespace BLL
{
    /// <summary>
    /// The stacking of a saw file's boards into the virtual storage: each board of the file (BRD2) is stacked
    /// as many times as its patterns (PTN2) cut it, a stack holding at most as many boards as its height allows
    /// (the storage's maximum height over the board's thickness) and, stacked as they come in, at most
    /// IncomingLayers.
    /// </summary>
    public partial class ElneLioBLL : ITransientDependency
    {
        /// <summary>
        /// The boards a stack holds as they come in ("来料层数(40层)").
        /// </summary>
        private const int IncomingLayers = 40;

        /// <summary>
        /// Stacks the file's boards: full stacks (StackType 1) and a last, partial stack (StackType 2) a board.
        /// With isFentavan the stacks keep the incoming layer count, otherwise they go as high as the storage.
        /// The data holds the stacks, the patterns (ptn2Dict) and the boards' colour types (colors).
        /// </summary>
        private FongResult ImportSawFileFentavan(string filePath, int MaxHeight, bool isFentavan)
        {
            var boardDict = new Dictionary<int, ExpandoObject>();
            var ptn2Dict = new Dictionary<int, ExpandoObject>();
            var brd2Dict = new Dictionary<int, ExpandoObject>();
            ReadSawFile(filePath, MaxHeight, boardDict, ref ptn2Dict, ref brd2Dict);
            string fileName = Path.GetFileName(filePath);
            var stacks = new List<dynamic>();
            foreach (dynamic board in boardDict.Values)
            {
                int capacity = Math.Max(1, isFentavan ? Math.Min(IncomingLayers, (int)board.OriginStack) : (int)board.OriginStack);
                int left = board.TotalNum;
                while (left > 0)
                {
                    int count = Math.Min(capacity, left);
                    dynamic stack = StackData(fileName, Guid.NewGuid(), board, count);
                    stack.StackType = count == capacity ? 1 : 2;
                    stack.StackTypeDesc = count == capacity ? "整垛" : "散垛";
                    stacks.Add(stack);
                    left -= count;
                }
            }
            dynamic data = new ExpandoObject();
            data.StackDatas = stacks;
            data.ptn2Dict = ptn2Dict;
            data.colors = boardDict.Values.Cast<dynamic>()
                .Select(b => (dynamic)new { b.MatID, b.Colortype, b.TotalNum }).ToList();
            return new FongResult { Success = true, Data = data };
        }

        /// <summary>
        /// Puts the partial stacks of the same board on top of one another, as far as the storage's height
        /// allows, into one stack (StackType 3, described by stackTypeDesc); the boards of the stacks put on
        /// top are carried (CarryNum). Full stacks stay as they are.
        /// </summary>
        private FongResult ImportSawFileTopStorage(string filePath, int MaxHeight, FongResult source, string stackTypeDesc)
        {
            var stacks = new List<dynamic>();
            foreach (var board in ((List<dynamic>)source.Data.StackDatas).GroupBy(s => (string)s.MatID))
            {
                dynamic top = null;
                foreach (var stack in board)
                {
                    if (stack.StackType == 1)
                    {
                        stacks.Add(stack);
                    }
                    else if (top != null && (top.TotalNum + stack.TotalNum) * top.Thickness <= MaxHeight)
                    {
                        top.TotalNum += stack.TotalNum;
                        top.CarryNum += stack.TotalNum;
                        top.Height = top.TotalNum * top.Thickness;
                        top.StackType = 3;
                        top.StackTypeDesc = stackTypeDesc;
                    }
                    else
                    {
                        top = stack;
                        stacks.Add(stack);
                    }
                }
            }
            dynamic data = new ExpandoObject();
            data.StackDatas = stacks;
            data.ptn2Dict = source.Data.ptn2Dict;
            data.colors = source.Data.colors;
            return new FongResult { Success = true, Data = data };
        }

        /// <summary>
        /// Marks the stacks with the strategy they were built by, under which they are saved and read back
        /// ("来料层数优先" with isFentavan, else "最高可堆垛层数优先"), and sets their height.
        /// </summary>
        private void UpdateStackDatas(List<dynamic> stackDatas, bool isFentavan)
        {
            foreach (var stack in stackDatas)
            {
                stack.StackParam = isFentavan ? "来料层数优先" : "最高可堆垛层数优先";
                stack.Height = stack.TotalNum * stack.Thickness;
            }
        }

        /// <summary>
        /// Whether a part (its PNL2 fields and IMPBOX columns) meets a picture sequence rule: the rule is a
        /// boolean expression over the part's field names (for example "WorkLength > 2000 and IMPBOX01 == \"Y\""),
        /// a field that reads as a number compared as a number. An empty rule matches nothing.
        /// </summary>
        private bool ConditionRuleCompare(string conditionRule, IDictionary<string, object> part)
        {
            if (string.IsNullOrWhiteSpace(conditionRule) || part == null)
            {
                return false;
            }
            var values = part.ToDictionary(p => p.Key, p => decimal.TryParse(p.Value?.ToString(), out var number) ? (object)number : p.Value?.ToString() ?? string.Empty);
            var parameters = values.Select(v => Expression.Parameter(v.Value.GetType(), v.Key)).ToArray();
            var rule = DynamicExpressionParser.ParseLambda(parameters, typeof(bool), conditionRule);
            return (bool)rule.Compile().DynamicInvoke(values.Values.ToArray());
        }

        /// <summary>
        /// True when the number at startIndex has an asterisk before or after it (a size, not a part number).
        /// </summary>
        private bool IsSurroundedByAsterisks(string input, int startIndex, int length)
        {
            return (startIndex > 0 && input[startIndex - 1] == '*')
                || (startIndex + length < input.Length && input[startIndex + length] == '*');
        }

        /// <summary>
        /// Sorts the saw file's lines into the board, offcut, part, pattern and material lists; the part,
        /// offcut and pattern lines are replaced by the markers the file is rebuilt at.
        /// </summary>
        private void AnalysisSaw(string[] sawlines)
        {
            BRD2List = new List<string>();
            XBRD2List = new List<string>();
            PNL2List = new List<string>();
            PTN2List = new List<string>();
            PTNRList = new List<string>();
            PTNList = new List<string>();
            MAT2List = new List<string>();
            INFO4 = "";
            for (int i = 0; i < sawlines.Length; i++)
            {
                if (sawlines[i].StartsWith("XBRD2"))
                {
                    XBRD2List.Add(sawlines[i]);
                    sawlines[i] = "xbrd2Remove";
                }
                else if (sawlines[i].StartsWith("BRD2"))
                {
                    BRD2List.Add(sawlines[i]);
                }
                else if (sawlines[i].StartsWith("PNL2"))
                {
                    PNL2List.Add(sawlines[i]);
                    sawlines[i] = "PNL2Remove";
                }
                else if (sawlines[i].StartsWith("PTN2") || sawlines[i].StartsWith("PTNR"))
                {
                    (sawlines[i].StartsWith("PTN2") ? PTN2List : PTNRList).Add(sawlines[i]);
                    PTNList.Add(sawlines[i]);
                    sawlines[i] = "ptnRemove";
                }
                else if (sawlines[i].StartsWith("INFO4"))
                {
                    INFO4 = sawlines[i];
                }
                else if (sawlines[i].StartsWith("MAT2"))
                {
                    MAT2List.Add(sawlines[i]);
                    var fields = sawlines[i].Split(',');
                    sawRadius = Convert.ToDecimal(fields[6]);
                    BlockEdgButton = Convert.ToSingle(fields[12]);
                    BlockEdgTop = Convert.ToSingle(fields[13]);
                    BlockEdgRight = Convert.ToSingle(fields[14]);
                    BlockEdgLeft = Convert.ToSingle(fields[15]);
                    SawingThk = Convert.ToSingle(fields[23]);
                }
            }
        }

        private void ReadAllLines(string filePath, out string[] resultStrs, Encoding encoding = null)
        {
            FillHelper.ReadAllLines(filePath, out resultStrs, encoding);
        }

        private void WriteAllText(string filePath, string[] values, Encoding encoding = null)
        {
            FillHelper.WriteAllText(filePath, values, encoding);
        }
    }
}
