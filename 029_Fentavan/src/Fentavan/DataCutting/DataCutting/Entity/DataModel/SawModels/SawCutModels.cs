using Fentavan.DataCutting.Application.Contracts;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.DataCutting.DataCutting.Entity.DataModel.SawModels
{
    /// <summary>
    /// 零件信息
    /// </summary>
    public  class Part
    {
        /// <summary>
        /// 零件名称
        /// </summary>
        public string PartName { get; set; }

        /// <summary>
        /// 板材分类
        /// </summary>
        public string BoardName { get; set; }

        /// <summary>
        /// 零件宽度
        /// </summary>
        public decimal PartWidth { get; set; }

        /// <summary>
        /// 零件长度
        /// </summary>
        public decimal PartHeight { get; set; }

        /// <summary>
        /// 花纹
        /// </summary>
        public string Grain { get; set; }

        /// <summary>
        /// 条形码
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 需求数量
        /// </summary>
        public int RequireQty { get; set; }

        #region layout中布片的零件

        /// <summary>
        /// 零件索引
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// 零件的点阵
        /// </summary>
        public String[] PartArr { get; set; }

        /// <summary>
        /// 零件x坐标
        /// </summary>
        public float X { get; set; }

        /// <summary>
        /// 零件y坐标
        /// </summary>
        public float Y { get; set; }

        /// <summary>
        /// 零件是否旋转
        /// </summary>
        public bool Rotated { get; set; }

        #endregion

        #region 板材库存关系

        /// <summary>
        /// 板材名称
        /// </summary>
        public string MatBoardName { get; set; }

        #endregion

        #region 关联Dto实体

        /// <summary>
        /// Links the part back to the imported detail row it came from.
        /// </summary>
        public ImportFileDetailDto ImportFileDetailDto { get; set; }

        #endregion

    }

    /// <summary>
    /// 切割方案
    /// </summary>
    public  class SawCutEntity
    {
        /// <summary>
        /// An empty plan: the optimiser adds its parts, boards and solutions.
        /// </summary>
        public SawCutEntity()
        {
            SolutionCuttings = new List<SolutionCutting>();
            Boards = new List<NestingLibPort.Model.BoardEntity>();
            Parts = new List<Part>();
        }


        /// <summary>
        /// 项目名字
        /// </summary>
        public string ProjectName { get; set; }

        /// <summary>
        /// 方案集
        /// </summary>
        public List<SolutionCutting> SolutionCuttings { get; set; }

        /// <summary>
        /// 上架板材
        /// </summary>
        public List<NestingLibPort.Model.BoardEntity> Boards { get; set; }

        /// <summary>
        /// 零件集合
        /// </summary>
        public List<Part> Parts { get; set; }

        /// <summary>
        /// 获取方案中的零件统计
        /// </summary>
        /// <param name="layout"></param>
        /// <returns>key：零件 value：总数量</returns>
        public Dictionary<Part, int> GetParts(Layout layout)
        {
            // Requires Parts to be filled before calling, since every counted part is looked up in
            // it.
            Dictionary<Part, int> keyValuePairs = new Dictionary<Part, int>();
            var cutTree = layout.CutTree;
            var stack = new Stack<CutTreeTreeNode>();
            // Walks the cut tree depth-first with an explicit stack, so deep trees cannot overflow
            // the call stack; the visiting order does not affect the totals. The root is pushed
            // without a null check, so a layout with no root node throws.
            stack.Push(cutTree.Root);//设置根节点
            while (stack.Any())
            {
                var node = stack.Pop();
                if (node.Parts != null && node.Parts.Any())
                {
                    foreach (var item in node.Parts)
                    {
                        // PartIndex is a position in this entity's Parts list, not the part's
                        // Index property; an index outside Parts throws. The key is the Part
                        // instance itself, so two distinct Part objects with equal fields are
                        // counted separately unless Part overrides equality.
                        var key = Parts[item.PartIndex];
                        if (keyValuePairs.ContainsKey(key))
                        {
                            // Quantities of the same part from different nodes add up, e.g. one
                            // node with Qty 2 and another with Qty 3 give a total of 5.
                            keyValuePairs[key] += item.Qty;
                        }
                        else
                        {
                            keyValuePairs.Add(key, item.Qty);
                        }
                    }
                }
                // ChildNodes is enumerated without a null check, so every node, including a leaf,
                // must carry a non-null child collection.
                foreach (var item in node.ChildNodes)
                {
                    stack.Push(item);
                }
            }
            // A layout whose tree holds no parts returns an empty dictionary, not null.
            return keyValuePairs;
        }

        /// <summary>
        /// 优化参数设置
        /// </summary>
        public OptimizeParameterSettingDto optimizeParameterSettingDto { get; set; }

        /// <summary>
        /// 机器参数设置
        /// </summary>
        public MachineParameterSettingDto machineParameterSettingDto { get; set; }

        /// <summary>
        /// 材料
        /// </summary>
        public List<MaterialDto> Materials { get; set; }

    }

    /// <summary>
    /// 切割方案
    /// </summary>
    public class SolutionCutting
    {
        /// <summary>
        /// A solution with no layouts yet: the engine's result adds them.
        /// </summary>
        public SolutionCutting()
        {
            Layouts = new List<Layout>();
        }

        /// <summary>
        /// 切割方案ID
        /// </summary>
        public string SolutionID { get; set; }

        /// <summary>
        /// 切割方案名称
        /// </summary>
        public string SolutionName { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        public string Source { get; set; }

        /// <summary>
        /// 切割时间
        /// </summary>
        public string CutTime { get; set; }

        /// <summary>
        /// 拆片锯口
        /// </summary>
        public float SolveGap { get; set; }

        /// <summary>
        /// 切割方式
        /// </summary>
        public List<Layout> Layouts { get; set; }

        /// <summary>
        /// 余料
        /// </summary>
        public List<BoardEntity> Offcuts { get; set; }

    }
}
