/*
 * Turns a finished cutting-engine run into Layout entries that are appended to
 * solutionCutting.Layouts. For each layout it reads the first stock, builds a CutTree from that
 * stock's cuts and files every placed part under the leaf node it overlaps most. Those parts are
 * tallied by source part and rotation. It then matches a board by material code and size to set
 * SheetID. Part lookup depends on the engine numbering parts in the same order as the cumulative
 * Quantity values of importParts.
 */
using Fentavan.CutGuionLib;
using Fentavan.DataCutting.Application.Contracts;
using Fentavan.DataCutting.DataCutting.Entity.DataModel.SawModels;
using Fentavan.DataCutting.iCuttingNestSaw.Model;
using NestingLibPort.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Fentavan.DataCutting.Utility.Algorithm
{
    public class ConvertEngineResult
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Convert(FentavanCutEngine cutEngine,ref SolutionCutting solutionCutting, List<ImportFileDetailDto> importFileDetailDtos, List<ImportFileDetailDto> importParts, List<MaterialDto> materialDtos,MaterialDto material, SawCutEntity sawCutEntity,CutConfig cutConfig)
        {
            try
            {
                //获取要优化几块板（布局个数）
                var firstLayoutCount = cutEngine.LayoutCount;
                // Each layout gives a first stock index and a count of identical stocks; the sheet
                // size and the cut list are read from the first stock only.
                for (int i = 0; i < firstLayoutCount; i++)
                {
                    //获取布局信息 塞入到留有余量的块CutTree节点Root里面
                    //ref和out的区别：ref在传进方法之前必须要先初始化;Out 不能用于正常参数的传递
                    cutEngine.GetLayoutInfo(i, out int CutStock0, out int CutStockCount0);
                    cutEngine.GetStockInfo(CutStock0, out var length, out var width, out var iDefined);

                    //获取Cut个数
                    var firstCutCount = cutEngine.GetStockCutCount(CutStock0);

                    CutTree cutTree=new CutTree((float)length, (float)width, CutStock0, CutStockCount0, cutConfig);

                    for (int j = 0; j < firstCutCount; j++)
                    {                
                        cutEngine.GetStockCut(CutStock0, j, out var fStart, out var fEnd, out var fBeginX1, out var fEndX1);
                        // The first cut sets the root direction: with fStart=0 and fBeginX1=0 the
                        // difference is under 0.01, so LeftRight; with fBeginX1=0 and fStart=500
                        // it is TopButton.
                        if (j==0)
                        {
                            if (Math.Abs(fBeginX1-fStart)<0.01)
                            {
                                cutTree.Root.CutDirectStyle = NestingLibPort.Enums.CutDirectStyle.LeftRight;
                            }
                            else
                            {
                                cutTree.Root.CutDirectStyle = NestingLibPort.Enums.CutDirectStyle.TopButton;
                            }
                        }
                        // Cuts go into the tree in the engine's order.
                        cutTree.InsertCut(fStart, fEnd, fBeginX1, fEndX1);
                    }




                    // Parts from every stock copy in the range CutStock0 to
                    // CutStock0+CutStockCount0-1 are collected into the one tree, so node
                    // quantities add up across copies.
                    for (int j = CutStock0; j < CutStock0+CutStockCount0; j++)
                    {
                        //获取板上零件个数
                        var firstCutCountxx = cutEngine.GetPartCountOnStock(j);
                        for (int k = 0; k < firstCutCountxx; k++)
                        {
                            //获取当前零件索引
                            var partIndex = cutEngine.GetPartIndexOnStock(j, k);
                            cutEngine.GetResultPart(partIndex, out var stockIndex, out var _x, out var _y, out var _w, out var _h, out var _rotated);


                            // Only leaves (nodes with no children) are candidates, and the one
                            // with the highest OverlapRatio wins; on a tie, the first one in Nodes
                            // order is kept.
                            var node= cutTree.Nodes.Where(x => x.ChildNodes.Count == 0).OrderByDescending(x=>x.OverlapRatio(_x,_y,_w,_h,_rotated)).FirstOrDefault();
                            //计算板上所有数量     
                            int sum = 0;
                            // Maps the engine's part index to an import part through running
                            // Quantity totals: with quantities 3 and 2, index 3 fails 4<=3, then
                            // passes 4<=5, so it belongs to part 1.
                            for (int p = 0; p < importParts.Count; p++)
                            {
                                sum += (int)importParts[p].Quantity;
                                if ((partIndex + 1) <= sum)
                                {
                                    // The stored index points into the full importFileDetailDtos
                                    // list, not into importParts.
                                    var partIndexx = importFileDetailDtos.IndexOf(importParts[p]);

                                    if (node.Parts==null)
                                    {
                                        node.Parts = new List<OverlapParts>();
                                    }
                                    // Each node keeps one entry per part and rotation pair, and a
                                    // repeated placement only raises Qty.
                                    var aaa = node.Parts.FirstOrDefault(x=>x.IsRotate==_rotated && x.PartIndex==partIndexx);
                                    if (aaa==null)
                                    {
                                        // Rotation swaps the sides: rotated puts the part's Width
                                        // into Width and its Length into Height, and unrotated
                                        // does the opposite.
                                        aaa = new OverlapParts() { PartIndex = partIndexx, IsRotate = _rotated, Qty = 1, Width = (float)(_rotated? importParts[p].Width: importParts[p].Length), Height = (float)(_rotated ? importParts[p].Length : importParts[p].Width) };
                                        node.Parts.Add(aaa);
                                    }
                                    else
                                    {
                                        aaa.Qty+=1;
                                    }



                                    break;
                                }
                            }
                        
                        }
                    }

                    //找到与布局材料和尺寸相符的板
                    var board = sawCutEntity.Boards.FirstOrDefault(x => x.MatBoardName == material.MaterialsCode && Math.Abs(x.Width - width) < 0.01 && Math.Abs(x.Length - length) < 0.01);
                    var boardIndex = sawCutEntity.Boards.IndexOf(board);
                    Layout layout = new Layout()
                    {
                        CutTree = cutTree,
                        Count = cutTree.Qty,
                        SheetID = boardIndex
                    };

                    solutionCutting.Layouts.Add(layout);


                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
