/*
 * Lays out rectangular parts on a fixed-size board as guillotine cuts. Each part path is reduced
 * to its bounding box, and identical sizes are grouped with a count and a weight (area / 100000).
 * Boards are then filled one pattern at a time until every part is placed or a board places
 * nothing. For each board, maxPackingRate builds a row-by-row pattern and a column-by-column
 * pattern on separate copies of the counts and keeps the one whose leaves weigh more; space left
 * inside rows and columns is split by mutually recursive row and column sub-cut methods. After
 * each board, the weights of placed sizes are re-scored from that board's utilisation, and
 * getLayOutMode repeats the whole run up to `the` times, keeping the run with the fewest boards.
 * Each result is a tree of LayOutMode nodes in which a node with rectSize is a placed piece or a
 * remnant.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Newtonsoft.Json;
using NestingLibPort.Data;
using NestingLibPort.Enums;
using NestingLibPort.Model;
using NestingLibPort.RectUtil.Model;
using NestingLibPort.Util;

namespace Fentavan.DataCutting.CutLogic
{
    // 矩形零件开料排样：分别按横切（行）和竖切（列）方式排样，取零件价值更高的方案
    internal class CutParLogic
    {
        /// <summary>
        /// Passed by ref to CreateCuttingHeaders and raised again in createRectPath for every
        /// remnant block, so it keeps counting across all candidate layouts this instance builds.
        /// </summary>
        private int _serialNumber = -9999;                                              //路径序号
        private decimal _cutWidth = 10;                                                 //刀槽宽度
        private NestingLibPortConfig _config;                                           //配置
        private bool _isReferRen = false;                                               //是否生成余料
        /// <summary>
        /// Index handed to CreateRemnantPart for each remnant block; it starts at 1 and rises by
        /// one per remnant created, in every candidate layout.
        /// </summary>
        private int _cutOptimalStartDirect = 1;                                         //余料编号
        private BoardEntity _boardEntity = new BoardEntity();                           //板子物料
        private List<BolckSize> _sourceBolckSize = new List<BolckSize>();               //零件原始大小
        private RectangleF _boardOriginalSize;                                          //原始板料大小
        /// <summary>
        /// Filled by createTheCutLayoutMode on every call, including remnants inside layouts that
        /// maxPackingRate or getLayOutMode later drop.
        /// </summary>
        private List<CuttingHeaderInfo> _cuttingHeaderInfos = new List<CuttingHeaderInfo>();//生成的余料
        private List<List<CuttingHeaderInfo>> _cuttingByRows = new List<List<CuttingHeaderInfo>>(); //放置的行
        private LayOutSolution _layOutSolution = new LayOutSolution();                  //排样解决方案
        private LayOutModeObject _layOutModeObject = new LayOutModeObject();            //单张排样结果
        /// <summary>
        /// maxPackingRate adds only leaf Values above this threshold, so zero and negative weights
        /// do not count toward a direction's total.
        /// </summary>
        private static double _EPS = Math.Pow(10, -20);                                 //误差值
        private int _labelSource = 300;                                                 //标签源

        /// <summary>
        /// The parts are converted at construction time, and getWidthAndHeight shifts each path's
        /// points so its bounding box starts at (0,0), so the caller's NestPath objects are changed
        /// here.
        /// </summary>
        internal CutParLogic(RectangleF bolckSize, List<NestPath> nestPaths, decimal cutWidth, NestingLibPortConfig nestingLibPortConfig, BoardEntity boardEntity, decimal RenLength = 0, decimal RenWidth = 0)
        {
            this._config = nestingLibPortConfig;
            this._cutWidth = cutWidth;
            this._boardEntity = boardEntity;
            // Remnant blocks are produced only when both RenLength and RenWidth are non-zero;
            // their actual values go no further, because isExistArea reads the minimum remnant
            // size from _config.
            this._isReferRen = RenLength * RenWidth != 0;
            this._cuttingHeaderInfos = new List<CuttingHeaderInfo>();
            this._sourceBolckSize = CloneListBolckSize(nestPaths);
            this._boardOriginalSize = bolckSize;
        }

        /// <summary>
        /// 排样解决方案
        /// </summary>
        internal LayOutSolution Solution
        {
            get { return this._layOutSolution; }
        }

        /// <summary>
        /// 生成的余料信息
        /// </summary>
        internal List<CuttingHeaderInfo> CuttingHeaderInfos
        {
            get { return this._cuttingHeaderInfos; }
        }

        /// <summary>
        /// 单张排样结果
        /// </summary>
        public LayOutModeObject LayOutModeResult
        {
            // Set only by TestGetLayOutMode; StartSegmentType leaves it as the empty object
            // created with the field.
            get { return this._layOutModeObject; }
        }

        /// <summary>
        /// 开始运算
        /// </summary>
        /// <param name="the">运算次数</param>
        /// <param name="demo"></param>
        /// <param name="recutways"></param>
        /// <returns></returns>
        internal LayOutSolution StartSegmentType(int the = 50, int demo = 1, int recutways = 0)
        {
            //计算要排几张，各自的规格排几行几列
            this._layOutSolution = getLayOutMode(this._sourceBolckSize, this._boardOriginalSize, this._cutWidth, the);
            // The result is also kept in the field behind Solution, so it can be read again
            // without rerunning the search.
            return this._layOutSolution;
        }

        /// <summary>
        /// 测试专用，只取第一张排样
        /// </summary>
        /// <param name="the"></param>
        /// <param name="demo"></param>
        /// <param name="recutways"></param>
        internal LayOutModeObject TestGetLayOutMode(int the = 50, int demo = 1, int recutways = 0)
        {
            this._layOutSolution = getLayOutMode(this._sourceBolckSize, this._boardOriginalSize, this._cutWidth, the);
            // Only the first board pattern is kept, and its layCount is forced to 1 whatever
            // number of identical boards the search gave it.
            _layOutModeObject = this._layOutSolution.layOutModeObjects.First();
            _layOutModeObject.layCount = 1;
            return _layOutModeObject;
        }

        #region 功能性函数
        /// <summary>
        /// 将路径列表转换为零件尺寸列表
        /// </summary>
        /// <param name="sourceNestPath"></param>
        /// <returns></returns>
        internal static List<BolckSize> CloneListBolckSize(List<NestPath> sourceNestPath)
        {
            // One BolckSize per path in input order; each path is shifted to the origin as a side
            // effect of FromNestPath.
            List<BolckSize> bks = new List<BolckSize>();
            foreach (var item in sourceNestPath)
            {
                bks.Add(FromNestPath(item));
            }
            return bks;
        }

        /// <summary>
        /// 从路径构造BolckSize数据
        /// </summary>
        /// <param name="nestPath"></param>
        /// <param name="isRenamant"></param>
        /// <returns></returns>
        internal static BolckSize FromNestPath(NestPath nestPath, bool isRenamant = false)
        {
            BolckSize boldSize = new BolckSize();
            // Width and height come from the path's bounding box; the same call moves the path's
            // points so that box starts at (0,0).
            decimal[] wh = getWidthAndHeight(nestPath);
            boldSize.Width = wh[0];
            boldSize.Height = wh[1];
            boldSize.rotation = nestPath.getRotation();
            boldSize.path = nestPath;
            boldSize.isExChangeWH = nestPath.isChangWH;
            boldSize.isRenamant = isRenamant;
            boldSize.matName = nestPath.Mat;
            boldSize.barCode = nestPath.barCode;
            boldSize.partName = nestPath.partName;
            return boldSize;
        }

        /// <summary>
        /// 从路径构造RectangleSize数据
        /// </summary>
        /// <param name="nestPath"></param>
        /// <param name="isRenamant"></param>
        /// <returns></returns>
        internal static RectangleSize FromNestPathToRect(NestPath nestPath, bool isRenamant = false)
        {
            RectangleSize rectSize = new RectangleSize();
            decimal[] wh = getWidthAndHeight(nestPath);
            rectSize.Width = wh[0];
            rectSize.Height = wh[1];
            // Same base weight as getCloneRectSizes uses. For remnant blocks this raw value is
            // never re-scored, since LayOutModeObject_outPut skips remnant leaves.
            rectSize.Value = (double)wh[0] * (double)wh[1] / 100000;
            rectSize.rotation = nestPath.getRotation();
            rectSize.path = nestPath;
            rectSize.isExChangeWH = nestPath.isChangWH;
            rectSize.isRenamant = isRenamant;
            rectSize.matName = nestPath.Mat;
            rectSize.barCode = nestPath.barCode;
            return rectSize;
        }

        /// <summary>
        /// 取路径的宽高，并将路径平移到原点
        /// </summary>
        private static decimal[] getWidthAndHeight(NestPath nestPath)
        {
            double minX, maxX, minY, maxY;

            NestPath path = nestPath;
            // Starting both the minimum and the maximum at point 0 keeps the else-if below
            // correct, since one coordinate cannot both exceed the running max and fall below the
            // running min.
            maxX = path.get(0).x;
            minX = path.get(0).x;
            maxY = path.get(0).y;
            minY = path.get(0).y;
            for (int j = 1; j < path.size(); j++)
            {
                if (path.get(j).x > maxX)
                {
                    maxX = path.get(j).x;
                }
                else if (path.get(j).x < minX)
                {
                    minX = path.get(j).x;
                }
                if (path.get(j).y > maxY)
                {
                    maxY = path.get(j).y;
                }
                else if (path.get(j).y < minY)
                {
                    minY = path.get(j).y;
                }
            }

            // Points are moved in place. Example: (5,3), (15,3), (15,8) give min (5,3) and max
            // (15,8), become (0,0), (10,0), (10,5), and the result is width 10, height 5.
            for (int j = 0; j < path.size(); j++)
            {
                path.get(j).x -= minX;
                path.get(j).y -= minY;
            }
            decimal width = (decimal)(maxX - minX);
            decimal height = (decimal)(maxY - minY);
            return new decimal[] { width, height };
        }

        /// <summary>
        /// 根据面积预估一个大致的张数
        /// </summary>
        /// <param name="rectangleSizes"></param>
        /// <param name="rectangleF"></param>
        /// <returns></returns>
        private decimal getTheTotal(List<RectangleSize> rectangleSizes, RectangleF rectangleF)
        {
            //所有零件规格的面积
            decimal sourceTotal = rectangleSizes.Sum(x => x.Width * x.Height);
            //单个板子的面积
            decimal single = (decimal)rectangleF.Width * (decimal)rectangleF.Height;
            // Each grouped entry contributes one width × height, not width × height × Count.
            // Example: entries 1000×500 and 600×400 on a 2440×1220 board give 740000 / 2976800 ≈
            // 0.25, rounded up to 1.
            return Math.Ceiling(sourceTotal / single);
        }

        //按规格合并零件，统计数量
        private List<RectangleSize> getCloneRectSizes(List<BolckSize> source)
        {
            List<RectangleSize> rectSize = new List<RectangleSize>();
            // Parts group by exact decimal width and height, so 600×400 and 400×600 stay separate
            // sizes. Each size starts with Value = area / 100000; for example, 600×400 gives 2.4.
            source.GroupBy(p => new { p.Width, p.Height }).ToList().ForEach(p =>
            {
                rectSize.Add(new RectangleSize()
                {
                    Width = p.Key.Width,
                    Height = p.Key.Height,
                    Value = Convert.ToDouble(p.Key.Width * p.Key.Height) / 100000,
                });
            });
            // Count is the number of source parts with that exact size; for example, three 600×400
            // parts give one entry with Count 3. The ForEach changes the same objects held in
            // rectSize.
            rectSize.ToList().ForEach(x =>
            {
                x.Count = source.Where(p => p.Width == x.Width && p.Height == x.Height).Count();
            });
            return rectSize;
        }

        /// <summary>
        /// Runs the whole board-by-board packing several times and keeps the run needing the fewest
        /// boards; runs differ only because each one rewrites the weights the next one starts from.
        /// </summary>
        private LayOutSolution getLayOutMode(
             List<BolckSize> source,
             RectangleF bolckSize,
             decimal cutWidth,
             int the = 50)
        {
            int totalSource = source.Count();
            // This list is shared by every pass. Its Counts stay at the full totals, while
            // LayOutModeObject_outPut rewrites its Values during each pass.
            List<RectangleSize> rectSize = getCloneRectSizes(source);

            LayOutSolution layOutSolution = new LayOutSolution();
            //相对最优的张数
            int totalA = 0;
            //多次运算，每次按权重调整后取张数最少的方案
            for (int i = 0; i < the; i++)
            {
                // After the first pass, the search stops early only when the area estimate equals
                // the number of parts, that is, when the estimate already calls for one board per part.
                if (layOutSolution.layOutModeObjects != null && getTheTotal(rectSize, bolckSize) == totalSource)
                {
                    break;
                }
                // A full set of boards is packed with the current weights; the call also updates
                // rectSize's Values through the ref.
                LayOutSolution layOutSolution0 = getYinTsaiSku(ref rectSize, bolckSize, cutWidth);
                int totalTemp = layOutSolution0.GetBinCount();
                // The first pass is always taken. Later passes replace it only with strictly fewer
                // boards, so ties keep the earlier pass. With the = 0 the returned solution keeps
                // null layOutModeObjects.
                if (layOutSolution.layOutModeObjects == null || totalA > totalTemp)
                {
                    layOutSolution = layOutSolution0;
                    totalA = totalTemp;
                }
            }

            return layOutSolution;
        }

        /// <summary>
        /// Fills boards one after another from a working copy of the size counts, adding one
        /// LayOutModeObject per distinct pattern, each with its layCount of identical boards.
        /// </summary>
        private LayOutSolution getYinTsaiSku(ref List<RectangleSize> szRECT, RectangleF boardSize, decimal cutwidth)
        {
            LayOutSolution layOutSolution = new LayOutSolution();
            layOutSolution.layOutModeObjects = new List<LayOutModeObject>();
            // The JSON round trip gives a deep copy whose Counts are decremented board by board
            // while szRECT keeps the full counts; weights, however, are updated in both lists.
            List<RectangleSize> remian_RectSize = JsonConvert.DeserializeObject<List<RectangleSize>>(JsonConvert.SerializeObject(szRECT));
            int remianCount = 0;
            //逐张排样，直到排完或无法再排下
            do
            {
                // Snapshot of the parts still left before this board, used by the progress test in
                // the while condition.
                remianCount = remian_RectSize.Sum(x => x.Count);
                LayOutModeObject layOutModeObject = getSquaeRectModePacking(remian_RectSize, boardSize, cutwidth);
                layOutSolution.layOutModeObjects.Add(layOutModeObject);
                LayOutModeObject_outPut(layOutModeObject, ref szRECT, ref remian_RectSize);
                // Ends when every part is placed. The while condition also ends the loop when a
                // board leaves the remaining count unchanged, which would otherwise repeat the
                // same pattern; that last pattern has already been added.
                if (remian_RectSize.Sum(x => x.Count) <= 0)
                {
                    break;
                }
            } while (remianCount > remian_RectSize.Sum(x => x.Count));
            return layOutSolution;
        }

        /// <summary>
        /// 按利用率调整已排零件规格的权重值
        /// </summary>
        private void LayOutModeObject_outPut(LayOutModeObject layOutModeObject, ref List<RectangleSize> szrect, ref List<RectangleSize> remainRect)
        {
            // The list includes remnant leaves, so remnant area counts toward utilisation here,
            // but only real parts are re-scored below.
            List<RectangleSize> filteringCutting = getCutLayOutModes(layOutModeObject.layOutMode);

            #region  权重计算
            // Utilisation is measured against the top-level pattern's size, which is the whole
            // board given to maxPackingRate.
            double boardArea = (double)layOutModeObject.layOutMode.HorizontalValue * (double)layOutModeObject.layOutMode.VerticalValue;
            double Area = (double)filteringCutting.Sum(x => x.Width * x.Height) / boardArea;
            double allArea = 0.6;
            // The exponent grows as utilisation falls. Example: a 600×400 size (base 2.4, Value
            // 2.4) on a board used at 75% gets exponent 1.05 / 0.75 = 1.4, and LayOutMode_From
            // gives 0.6×2.4 + 0.4×2.4^1.4 ≈ 1.44 + 1.36 = 2.80.
            double avgArea = 1.05 / Area;
            // The update runs once per placed piece, so a size that appears four times in the
            // pattern is blended four times in a row, with both lists updated each time.
            foreach (var item in filteringCutting.Where(x => !x.isRenamant))
            {
                LayOutMode_From(item, allArea, avgArea, ref szrect);
                LayOutMode_From(item, allArea, avgArea, ref remainRect);
            }
            #endregion
        }

        /// <summary>
        /// Leaves come from maxPackingRate's JSON copies, not from these lists, so the entry is
        /// found by width and height only.
        /// </summary>
        private void LayOutMode_From(RectangleSize item, double allArea, double avgArea, ref List<RectangleSize> szrect)
        {
            var f = szrect.First(x => x.Width == item.Width && x.Height == item.Height);
            double value = (double)f.Width * (double)f.Height / 100000;
            // Blends 60% of the old weight with 40% of the base area weight raised to avgArea.
            // With an exponent above 1, sizes whose base is over 1 (area over 100000) rise and
            // smaller ones fall.
            f.Value = allArea * f.Value + (1 - allArea) * Math.Pow(value, avgArea);
        }

        /// <summary>
        /// Picks one board pattern, works out how many identical boards it can fill from what is
        /// left, and removes those pieces from szRect.
        /// </summary>
        private LayOutModeObject getSquaeRectModePacking(List<RectangleSize> szRect, RectangleF boardSize, decimal cutwidth)
        {
            LayOutModeObject layOutSolution = new LayOutModeObject();
            // maxPackingRate works on its own copies, so szRect counts stay untouched until the
            // decrement loop below.
            LayOutMode returnBestAreaMode = maxPackingRate(szRect, boardSize, cutwidth);
            var getCuttingLayoutModes = getCutLayOutModes(returnBestAreaMode).Where(x => !x.isRenamant).ToList();
            // Remnant leaves are dropped so only real parts limit how often the pattern repeats.
            var totals = getCuttingLayoutModes.GroupBy(p => new RectangleSize() { Width = p.Width, Height = p.Height });
            totals.ToList().ForEach(p => p.Key.Count = p.Count());
            //同样的排样可排几张
            int min = totals.Select(p => p.Key).ToList()
                            .GroupBy(p => new { p.Width, p.Height })
                            .Min(p => szRect.First(x => x.Width == p.Key.Width && x.Height == p.Key.Height).Count / p.Count());
            // Each size's remaining count is integer-divided by how many times it appears among
            // the grouped keys, and the smallest quotient becomes layCount; leftovers too few for
            // another copy stay for later boards.
            layOutSolution.layCount = min;
            layOutSolution.layOutMode = returnBestAreaMode;
            // Each repeat removes one of every piece in the pattern, so layCount boards use
            // layCount times the pattern's pieces.
            for (int i = 1; i <= min; i++)
            {
                foreach (var item in getCuttingLayoutModes)
                {
                    szRect.First(x => x.Width == item.Width && x.Height == item.Height).Count -= 1;
                }
            }
            return layOutSolution;
        }

        //取所有排样模式下的零件
        private List<RectangleSize> getCutLayOutModes(List<LayOutMode> layOutModes)
        {
            List<RectangleSize> rectSizes = new List<RectangleSize>();
            // Leaves from every pattern in the list are collected into one flat list, remnant
            // leaves included.
            for (int i = 0; i < layOutModes.Count; i++)
            {
                addCutLayOutModes(layOutModes[i], rectSizes);
            }
            return rectSizes;
        }

        //取排样模式下的零件
        private List<RectangleSize> getCutLayOutModes(LayOutMode layOutMode)
        {
            List<RectangleSize> rectSizes = new List<RectangleSize>();
            addCutLayOutModes(layOutMode, rectSizes);
            return rectSizes;
        }

        /// <summary>
        /// Depth-first walk that appends leaf rectSizes in tree order to the shared list.
        /// </summary>
        private void addCutLayOutModes(LayOutMode layOutMode, List<RectangleSize> rectSizes)
        {
            // A node counts as a placed piece when it has a rectSize; otherwise its children are walked.
            // A childless node without rectSize adds nothing.
            if (layOutMode.layOutModes != null && layOutMode.layOutModes.Count() > 0 && layOutMode.rectSize == null)
            {
                foreach (var item in layOutMode.layOutModes)
                {
                    addCutLayOutModes(item, rectSizes);
                }
            }
            else if (layOutMode.rectSize != null)
            {
                rectSizes.Add(layOutMode.rectSize);
            }
        }

        /// <summary>
        /// 横切、竖切两种方式比较，取零件价值高的方式
        /// </summary>
        /// <param name="rect"></param>
        /// <param name="boardSize"></param>
        /// <param name="cutWidth"></param>
        /// <returns></returns>
        private LayOutMode maxPackingRate(List<RectangleSize> rect, RectangleF boardSize, decimal cutWidth)
        {
            // Serialising once and deserialising twice gives each direction its own copies, so one
            // direction's count decrements cannot affect the other or the caller's list.
            string rec = JsonConvert.SerializeObject(rect);
            List<RectangleSize> rect1 = JsonConvert.DeserializeObject<List<RectangleSize>>(rec);
            List<RectangleSize> rect2 = JsonConvert.DeserializeObject<List<RectangleSize>>(rec);
            LayOutMode horizontalMode = createTheDirection(rect1, boardSize, cutWidth);
            LayOutMode verticalMode = crateTheVertical(rect2, boardSize, cutWidth);
            // These lists include remnant leaves, whose Value (area / 100000 from
            // FromNestPathToRect) adds to a direction's total just as parts do.
            List<RectangleSize> horizontalCuts = getCutLayOutModes(horizontalMode);
            List<RectangleSize> verticalCuts = getCutLayOutModes(verticalMode);

            double horizontalValue = 0;
            horizontalCuts.ForEach(x =>
            {
                if (_EPS < x.Value)
                {
                    horizontalValue += x.Value;
                }
            });
            double verticalValue = 0;
            verticalCuts.ForEach(x =>
            {
                if (_EPS < x.Value)
                {
                    verticalValue += x.Value;
                }
            });
            // Ties go to the row-by-row pattern.
            if (horizontalValue >= verticalValue)
            {
                return horizontalMode;
            }
            return verticalMode;
        }

        /// <summary>
        /// 创建竖切方式进行切割（按列从左到右）
        /// </summary>
        /// <param name="rects"></param>
        /// <param name="boardSize"></param>
        /// <param name="cutWidth"></param>
        /// <returns></returns>
        private LayOutMode crateTheVertical(List<RectangleSize> rects, RectangleF boardSize, decimal cutWidth)
        {
            // times caps the number of columns at 1000.
            int times = 0;
            List<LayOutMode> columns = new List<LayOutMode>();
            List<RectangleSize> remainRects = new List<RectangleSize>(rects);
            LayOutMode layoutMode = new LayOutMode();
            layoutMode.Postition = new PointF(boardSize.X, boardSize.Y);
            layoutMode.HorizontalValue = (decimal)boardSize.Width;
            layoutMode.VerticalValue = (decimal)boardSize.Height;
            layoutMode.cutDirectStyle = CutDirectStyle.TopButton;
            do
            {
                decimal columnHeight = (decimal)boardSize.Height;
                // The column width is the width of the highest-weighted entry in rects. Entries
                // whose count has reached 0 are skipped.
                decimal columnWidth = rects.Where(x => x.Count > 0).OrderByDescending(x => x.Value).First().Width;
                float offsetY = 0;
                decimal restHeight = 0;
                do
                {
                    // Each column segment is given the full board height.
                    RectangleF columnSize = new RectangleF(boardSize.X, boardSize.Y + offsetY, (float)columnWidth, (float)columnHeight);
                    LayOutMode columnMode = new LayOutMode();
                    remainRects = getColumnCutting(columnSize, cutWidth, columnHeight, remainRects, columnWidth, columnMode).ToList();
                    columns.Add(columnMode);
                    // getColumnCutting reports the full board height as VerticalValue, so
                    // restHeight comes out 0 and this inner loop makes one pass per column.
                    offsetY += (float)columnMode.VerticalValue;
                    restHeight = (decimal)boardSize.Height - (decimal)offsetY;
                    if (!(restHeight > 0))
                    {
                        break;
                    }
                } while (remainRects.Where(x => x.Height <= restHeight).Sum(x => x.Count) > 0);
                // The column and one kerf are removed from the left of the free area. Example: a
                // 2440×1220 area, column 600, kerf 10 leaves X + 610 and width 1830.
                boardSize = new RectangleF((float)((decimal)boardSize.X + columnWidth + cutWidth), boardSize.Y, (float)((decimal)boardSize.Width - columnWidth - cutWidth), boardSize.Height);
                // remainRects holds the same RectangleSize objects as rects, so the decrements are
                // already visible; this switches the next column's choice to the trimmed list.
                rects = remainRects;
                times++;
                // RectangleF.IsEmpty is true once width or height is at most 0, which happens when
                // the last column plus kerf used up the width.
                if (boardSize.IsEmpty)
                {
                    break;
                }
            } while (remainRects.Where(x => x.Width <= (decimal)boardSize.Width && x.Height <= (decimal)boardSize.Height).Sum(x => x.Count) > 0 && times < 1000);
            // The strip to the right of the last column becomes a remnant block only if
            // isExistArea accepts it.
            if (isExistArea(boardSize))
            {
                columns.Add(createTheCutLayoutMode(boardSize, CutDirectStyle.TopButton, this._boardEntity));
            }
            layoutMode.layOutModes = columns;
            return layoutMode;
        }

        /// <summary>
        /// 创建横切方式进行切割（按行从上到下）
        /// </summary>
        /// <param name="rects"></param>
        /// <param name="boardSize"></param>
        /// <param name="cutWidth"></param>
        /// <returns></returns>
        private LayOutMode createTheDirection(List<RectangleSize> rects, RectangleF boardSize, decimal cutWidth)
        {
            // times caps the number of rows at 1000.
            int times = 0;
            List<LayOutMode> rows = new List<LayOutMode>();
            List<RectangleSize> remainRects = new List<RectangleSize>(rects);
            LayOutMode layoutMode = new LayOutMode();
            layoutMode.Postition = new PointF(boardSize.X, boardSize.Y);
            layoutMode.HorizontalValue = (decimal)boardSize.Width;
            layoutMode.VerticalValue = (decimal)boardSize.Height;
            layoutMode.cutDirectStyle = CutDirectStyle.LeftRight;
            do
            {
                decimal rowWidth = (decimal)boardSize.Width;
                // The row height is the height of the highest-weighted entry, and entries whose
                // count is 0 are skipped.
                decimal rowHeight = rects.Where(x => x.Count > 0).OrderByDescending(x => x.Value).First().Height;
                float offsetX = 0;
                decimal restWidth = 0;
                do
                {
                    // Each row segment is given the full board width.
                    RectangleF rowSize = new RectangleF(boardSize.X + offsetX, boardSize.Y, (float)rowWidth, (float)rowHeight);
                    LayOutMode rowMode = new LayOutMode();
                    remainRects = getRowCutting(rowSize, cutWidth, rowWidth, remainRects, rowHeight, rowMode).ToList();
                    rows.Add(rowMode);
                    // getRowCutting reports the full width as HorizontalValue, so restWidth comes
                    // out 0 and this inner loop makes one pass per row.
                    offsetX += (float)rowMode.HorizontalValue;
                    restWidth = (decimal)(boardSize.Width - offsetX);
                    if (!(restWidth > 0))
                    {
                        break;
                    }
                } while (remainRects.Where(x => x.Width <= restWidth).Sum(x => x.Count) > 0);
                // The row and one kerf are removed from the top of the free area. Example: a
                // 2440×1220 area, row 400, kerf 10 leaves Y + 410 and height 810.
                boardSize = new RectangleF(boardSize.X, (float)(boardSize.Y + (float)rowHeight + (double)cutWidth), boardSize.Width, (float)((decimal)boardSize.Height - rowHeight - cutWidth));
                times++;
                if (boardSize.IsEmpty)
                {
                    break;
                }
            } while (rects.Where(x => x.Width <= (decimal)boardSize.Width && x.Height <= (decimal)boardSize.Height).Sum(x => x.Count) > 0 && times < 1000);
            // The band below the last row becomes a remnant block only if isExistArea accepts it.
            if (isExistArea(boardSize))
            {
                rows.Add(createTheCutLayoutMode(boardSize, CutDirectStyle.LeftRight, this._boardEntity));
            }
            layoutMode.layOutModes = rows;
            return layoutMode;
        }

        //一列的切割：先放宽度相同的零件，余下部分再细分
        private List<RectangleSize> getColumnCutting(RectangleF columnSize, decimal cutWidth, decimal columnHeight, List<RectangleSize> rects, decimal columnWidth, LayOutMode columnMode)
        {
            // The column node spans the full segment height, whatever the stacked pieces use.
            columnMode.Postition = new PointF(columnSize.X, columnSize.Y);
            columnMode.HorizontalValue = columnWidth;
            columnMode.VerticalValue = (decimal)columnSize.Height;
            columnMode.cutDirectStyle = CutDirectStyle.TopButton;
            // Every size no wider than the column, widest first; these are shared objects, so
            // later count changes show through this list.
            List<RectangleSize> fits = rects.Where(x => x.Width <= columnWidth && x.Count > 0).OrderByDescending(x => x.Width).ToList();
            List<RectangleSize> sameWidth = fits.Where(x => x.Width == columnWidth && x.Count > 0).ToList();
            decimal restHeight = columnHeight;
            PointF point = new PointF(columnSize.X, columnSize.Y);
            columnMode.layOutModes = new List<LayOutMode>();
            bool breaker = false;
            List<RectangleSize> computedSet = new List<RectangleSize>();
            // Only the height is checked against restHeight and the kerf is subtracted afterwards,
            // so a piece that exactly fills the rest still fits. Example: height 1220, three
            // 600×400, kerf 10: 810, then 400, then 400 − 400 = 0 fits and ends at −10.
            for (int i = 0; i < sameWidth.Count; i++)
            {
                int count = sameWidth[i].Count;
                for (int j = 0; j < count; j++)
                {
                    decimal height = sameWidth[i].Height;
                    if (restHeight - height < 0)
                    {
                        //中断外层循环
                        breaker = true;
                        // The first piece that does not fit ends stacking for all same-width
                        // sizes, including any shorter ones later in the list.
                        break;
                    }
                    computedSet.Add(sameWidth[i]);
                    restHeight -= height;
                    restHeight -= cutWidth;
                }
                if (breaker)
                {
                    break;
                }
            }
            reduceCutCount(ref rects, computedSet);
            List<LayOutMode> cuts = new List<LayOutMode>();
            // point moves below each placed piece plus one kerf, so the sub-cut starts right under
            // the stack.
            createColumnModes(cutWidth, computedSet, cuts, ref point);
            columnMode.layOutModes.AddRange(cuts);
            //余留部分
            if (restHeight > 0)
            {
                // Counts were already reduced above, so only pieces still left are offered to the
                // sub-cut.
                List<RectangleSize> remain = fits.Where(x => x.Height <= restHeight && x.Count > 0).ToList();
                if (remain.Sum(x => x.Count) > 0)
                {
                    columnMode.layOutModes.AddRange(getColumnSubCut(point, remain, columnWidth, restHeight, false, 0, null));
                }
                else
                {
                    // With nothing left that fits, the space below the stack can only become a
                    // remnant block.
                    RectangleF rest = new RectangleF(point.X, point.Y, (float)columnWidth, (float)restHeight);
                    if (isExistArea(rest))
                    {
                        columnMode.layOutModes.Add(createTheCutLayoutMode(rest, CutDirectStyle.TopButton, this._boardEntity));
                    }
                }
            }
            return rects;
        }

        //一行的切割：先放高度相同的零件，余下部分再细分
        private List<RectangleSize> getRowCutting(RectangleF rowSize, decimal cutWidth, decimal rowWidth, List<RectangleSize> rects, decimal rowHeight, LayOutMode rowMode)
        {
            rowMode.Postition = new PointF(rowSize.X, rowSize.Y);
            rowMode.HorizontalValue = (decimal)rowSize.Width;
            rowMode.VerticalValue = rowHeight;
            rowMode.cutDirectStyle = CutDirectStyle.LeftRight;
            // Unlike columns, candidates are ordered by weight, so among sizes of the row's height
            // the heavier ones go in first.
            List<RectangleSize> fits = rects.Where(x => x.Height <= rowHeight && x.Count > 0).OrderByDescending(x => x.Value).ToList();
            List<RectangleSize> sameHeight = fits.Where(x => x.Height == rowHeight && x.Count > 0).ToList();
            decimal restWidth = rowWidth;
            PointF point = new PointF(rowSize.X, rowSize.Y);
            rowMode.layOutModes = new List<LayOutMode>();
            bool breaker = false;
            List<RectangleSize> computedSet = new List<RectangleSize>();
            for (int i = 0; i < sameHeight.Count; i++)
            {
                int count = sameHeight[i].Count;
                for (int j = 0; j < count; j++)
                {
                    decimal width = sameHeight[i].Width;
                    // As in columns, only the width is checked and the kerf is taken afterwards,
                    // so a piece exactly filling the rest fits and leaves restWidth at minus the
                    // kerf.
                    if (restWidth - width < 0)
                    {
                        //中断外层循环
                        breaker = true;
                        break;
                    }
                    computedSet.Add(sameHeight[i]);
                    restWidth -= width;
                    restWidth -= cutWidth;
                }
                if (breaker)
                {
                    break;
                }
            }
            reduceCutCount(ref rects, computedSet);
            List<LayOutMode> cuts = new List<LayOutMode>();
            createRowModes(cutWidth, computedSet, cuts, ref point);
            rowMode.layOutModes.AddRange(cuts);
            //余留部分
            if (restWidth > 0)
            {
                // Counts were already reduced above, so only pieces still left and narrow enough
                // are offered to the sub-cut.
                List<RectangleSize> remain = fits.Where(x => x.Width <= restWidth && x.Count > 0).ToList();
                if (remain.Sum(x => x.Count) > 0)
                {
                    rowMode.layOutModes.AddRange(getRowSubCut(point, remain, restWidth, rowHeight, false, 0, null));
                }
                else
                {
                    RectangleF rest = new RectangleF(point.X, point.Y, (float)restWidth, (float)rowHeight);
                    if (isExistArea(rest))
                    {
                        // The leftover at the row's right end becomes a remnant block if it meets
                        // the size limits.
                        rowMode.layOutModes.Add(createTheCutLayoutMode(rest, CutDirectStyle.TopButton, this._boardEntity));
                    }
                }
            }
            return rects;
        }

        //竖向依次放置零件
        private void createColumnModes(decimal cutWidth, List<RectangleSize> computedSet, List<LayOutMode> layOutModes, ref PointF point)
        {
            foreach (var item in computedSet)
            {
                LayOutMode layOutMode = new LayOutMode();
                // PointF is a struct, so Postition keeps a copy of the current point before it is
                // advanced below.
                layOutMode.Postition = point;
                layOutMode.HorizontalValue = item.Width;
                layOutMode.VerticalValue = item.Height;
                layOutMode.cutDirectStyle = CutDirectStyle.LeftRight;
                layOutMode.rectSize = item;
                // The caller gets the advanced point through ref, one piece height plus one kerf
                // per piece.
                point.Y += (float)item.Height + (float)cutWidth;
                layOutModes.Add(layOutMode);
            }
        }

        //横向依次放置零件
        private void createRowModes(decimal cutWidth, List<RectangleSize> computedSet, List<LayOutMode> layOutModes, ref PointF point)
        {
            foreach (var item in computedSet)
            {
                LayOutMode layOutMode = new LayOutMode();
                layOutMode.Postition = point;
                layOutMode.HorizontalValue = item.Width;
                layOutMode.VerticalValue = item.Height;
                layOutMode.cutDirectStyle = CutDirectStyle.TopButton;
                layOutMode.rectSize = item;
                // Each piece moves the point right by its width plus one kerf; the caller
                // continues from there through ref.
                point.X += (float)item.Width + (float)cutWidth;
                layOutModes.Add(layOutMode);
            }
        }

        //去掉已切的零件，返回新列表
        private List<RectangleSize> CreateTheVertiOfColumn(List<RectangleSize> rects, List<RectangleSize> computedSet)
        {
            // Only the list is copied; RectangleSize must be a class for the decrement below to
            // compile, so the counts change on the same objects referenced by rects.
            RectangleSize[] rectangleSizes = new RectangleSize[rects.Count()];
            rects.CopyTo(rectangleSizes);
            List<RectangleSize> result = rectangleSizes.ToList();
            foreach (var item in computedSet)
            {
                result.First(x => x.Width == item.Width && x.Height == item.Height).Count -= 1;
            }
            return result;
        }

        //去掉已切的零件
        private void reduceCutCount(ref List<RectangleSize> rects, List<RectangleSize> computedSet)
        {
            // One decrement per entry, matched by width and height, so a size listed n times loses
            // n. The list's entries are changed in place; ref is not needed for that.
            foreach (var item in computedSet)
            {
                rects.First(x => x.Width == item.Width && x.Height == item.Height).Count -= 1;
            }
        }

        #region 余留区域细分
        //行余留部分细分（横向放列）
        private List<LayOutMode> getRowSubCut(PointF point, List<RectangleSize> rects, decimal width, decimal height, bool isSub = false, int depth = 0, RectangleSize first = null)
        {
            // depth rises by one for every nested row or column sub-cut, and the fill loops stop
            // repeating once it reaches 500.
            depth++;
            // Only sizes still left and no wider than the space are passed on; the height limit is
            // applied per cut in cutRowItem.
            rects = rects.Where(x => x.Width <= width && x.Count > 0).ToList();
            List<List<LayOutMode>> results = new List<List<LayOutMode>>();
            for (int n = 0; n < 1; n++)
            {
                results.Add(fillRowSubCut(point, rects, width, height, isSub, depth, first));
            }
            // Candidates are ranked by total leaf Value (remnants included), then by fewer counted
            // pieces.
            return results.OrderByDescending(x => getCutLayOutModes(x).Sum(p => p.Value)).ThenBy(x => getCutModeCount(x)).First();
        }

        private List<LayOutMode> fillRowSubCut(PointF point, List<RectangleSize> rects, decimal width, decimal height, bool isSub, int depth, RectangleSize first)
        {
            // ToList copies the list only; counts decremented by cutRowItem change the shared
            // objects, so placed pieces leave the pool for the callers too.
            List<RectangleSize> remainRects = rects.ToList();
            List<LayOutMode> layOutModes = new List<LayOutMode>();
            int times = 0;
            List<RectangleSize> fits = new List<RectangleSize>();
            int total = 0;
            do
            {
                // total is the fitting count before this cut. The loop repeats only while a cut
                // lowered it, so a pass that places nothing ends it.
                total = remainRects.Where(x => x.Width <= width && x.Height <= height && x.Count > 0).Sum(x => x.Count);
                cutRowItem(ref point, ref width, ref height, ref remainRects, layOutModes, isSub, depth, first);
                // The seed piece steers only the first strip; later strips pick their own
                // widest-weight piece.
                first = null;
                fits = remainRects.Where(x => x.Width <= width && x.Height <= height && x.Count > 0).ToList();
                times++;
                if (fits.Sum(x => x.Count) <= 0)
                {
                    break;
                }
            } while (total > fits.Sum(x => x.Count) && times <= 500 && depth < 500);
            // Whatever width is left at the right end becomes a remnant block if it is wide and
            // large enough.
            RectangleF rest = new RectangleF(point.X, point.Y, (float)width, (float)height);
            if (width > 0 && isExistArea(rest))
            {
                layOutModes.Add(createTheCutLayoutMode(rest, CutDirectStyle.TopButton, this._boardEntity));
            }
            return layOutModes;
        }

        //列余留部分细分（竖向放行）
        private List<LayOutMode> getColumnSubCut(PointF point, List<RectangleSize> rects, decimal width, decimal height, bool isSub = false, int depth = 0, RectangleSize first = null)
        {
            depth++;
            // Only sizes still left and no taller than the space are passed on; the width limit is
            // applied per cut in cutColumnItem.
            rects = rects.Where(x => x.Height <= height && x.Count > 0).ToList();
            List<List<LayOutMode>> results = new List<List<LayOutMode>>();
            for (int n = 0; n < 1; n++)
            {
                results.Add(fillColumnSubCut(point, rects, width, height, isSub, depth, first));
            }
            return results.OrderByDescending(x => getCutLayOutModes(x).Sum(p => p.Value)).ThenBy(x => getCutModeCount(x)).First();
        }

        private List<LayOutMode> fillColumnSubCut(PointF point, List<RectangleSize> rects, decimal width, decimal height, bool isSub, int depth, RectangleSize first)
        {
            List<RectangleSize> remainRects = rects.ToList();
            List<LayOutMode> layOutModes = new List<LayOutMode>();
            int times = 0;
            List<RectangleSize> fits = new List<RectangleSize>();
            int total = 0;
            do
            {
                // Same progress rule as fillRowSubCut: a cut that lowers the fitting count keeps
                // the loop going, within the times and depth limits.
                total = remainRects.Where(x => x.Width <= width && x.Height <= height && x.Count > 0).Sum(x => x.Count);
                cutColumnItem(ref point, ref width, ref height, ref remainRects, layOutModes, isSub, depth, first);
                first = null;
                fits = remainRects.Where(x => x.Width <= width && x.Height <= height && x.Count > 0).ToList();
                times++;
                if (fits.Sum(x => x.Count) <= 0)
                {
                    break;
                }
            } while (total > fits.Sum(x => x.Count) && times < 500 && depth <= 500);
            RectangleF rest = new RectangleF(point.X, point.Y, (float)width, (float)height);
            // Whatever height is left at the bottom becomes a remnant block if it is tall and
            // large enough.
            if (height > 0 && isExistArea(rest))
            {
                layOutModes.Add(createTheCutLayoutMode(rest, CutDirectStyle.LeftRight, this._boardEntity));
            }
            return layOutModes;
        }

        //在行中切出一列
        private void cutRowItem(ref PointF point, ref decimal width, ref decimal height, ref List<RectangleSize> rects, List<LayOutMode> layOutModes, bool isSub, int depth, RectangleSize first)
        {
            decimal restWidth = width;
            decimal restHeight = height;
            // Snapshotting width and height lets the lazy query use the values as they are when
            // this strip is cut.
            IEnumerable<RectangleSize> fits = rects.Where(x => x.Width <= restWidth && x.Height <= restHeight && x.Count > 0);
            if (fits.Sum(x => x.Count) <= 0)
            {
                return;
            }
            // Strip width: the seed piece's width passed down by cutColumnItem, or else the width
            // of the heaviest piece that fits.
            decimal itemWidth = first != null ? first.Width : fits.OrderByDescending(x => x.Value).First().Width;
            LayOutMode head = createRowItemMode(point, height, itemWidth);
            // Pieces of exactly the strip's width and no taller than the space are the candidates
            // for its first cell.
            List<RectangleSize> sameWidth = rects.Where(x => x.Width == head.HorizontalValue && x.Height <= head.VerticalValue && x.Count > 0).ToList();
            if (sameWidth.Sum(x => x.Count) <= 0 && first == null)
            {
                return;
            }
            if (first == null)
            {
                first = sameWidth.OrderByDescending(x => x.Value).First();
            }
            LayOutMode layOutMode = new LayOutMode();
            layOutMode.Postition = head.Postition;
            layOutMode.VerticalValue = head.VerticalValue;
            layOutMode.cutDirectStyle = CutDirectStyle.TopButton;
            // A piece spanning the full height becomes a single leaf. Otherwise the strip is split
            // down its height by getColumnSubCut, seeded with first so that piece goes in first.
            if (height - first.Height == 0)
            {
                layOutMode.rectSize = first;
                layOutMode.HorizontalValue = head.HorizontalValue;
                reduceCutCount(ref rects, new List<RectangleSize>() { first });
            }
            else
            {
                layOutMode.layOutModes = new List<LayOutMode>();
                List<RectangleSize> subRects = rects.Where(x => x.Width <= head.HorizontalValue && x.Height <= head.VerticalValue && x.Count > 0).ToList();
                // The nested call recurses back into row sub-cuts as needed, so strips can be
                // split several levels deep.
                List<LayOutMode> subModes = getColumnSubCut(point, subRects, first.Width, height, true, depth, first);
                List<RectangleSize> subCuts = getCutLayOutModes(subModes);
                // The strip is as wide as the widest leaf it holds, remnant leaves included.
                layOutMode.HorizontalValue = subCuts.Max(x => x.Width);
                layOutMode.layOutModes.AddRange(subModes);
            }
            // Advance right by the strip and one kerf, using the _cutWidth field, which holds the
            // same value passed as cutWidth through getLayOutMode. Example: 800 wide, strip 300,
            // kerf 10 → point.X + 310, width 490.
            point = new PointF((float)((decimal)layOutMode.Postition.X + layOutMode.HorizontalValue + this._cutWidth), layOutMode.Postition.Y);
            width = width - (layOutMode.HorizontalValue + this._cutWidth);
            layOutModes.Add(layOutMode);
        }

        //在列中切出一行
        private void cutColumnItem(ref PointF point, ref decimal width, ref decimal height, ref List<RectangleSize> rects, List<LayOutMode> layOutModes, bool isSub, int depth, RectangleSize first)
        {
            decimal restWidth = width;
            decimal restHeight = height;
            IEnumerable<RectangleSize> fits = rects.Where(x => x.Width <= restWidth && x.Height <= restHeight && x.Count > 0);
            if (fits.Sum(x => x.Count) <= 0)
            {
                return;
            }
            // Row height: the seed piece's height, or else the height of the heaviest piece that
            // fits.
            decimal itemHeight = first != null ? first.Height : fits.OrderByDescending(x => x.Value).First().Height;
            LayOutMode head = createColumnItemMode(point, width, itemHeight);
            List<RectangleSize> sameHeight = rects.Where(x => x.Height == head.VerticalValue && x.Width <= head.HorizontalValue && x.Count > 0).ToList();
            // Unlike cutRowItem, a seed piece does not skip this check, so no row is cut when no
            // size of exactly that height is left.
            if (sameHeight.Sum(x => x.Count) <= 0)
            {
                return;
            }
            if (first == null)
            {
                first = sameHeight.OrderByDescending(x => x.Value).First();
            }
            LayOutMode layOutMode = new LayOutMode();
            layOutMode.Postition = head.Postition;
            layOutMode.HorizontalValue = head.HorizontalValue;
            layOutMode.cutDirectStyle = CutDirectStyle.LeftRight;
            // A piece spanning the full width becomes a single leaf; otherwise the row is split
            // across its width by getRowSubCut, seeded with first.
            if (width - first.Width == 0)
            {
                layOutMode.rectSize = first;
                layOutMode.VerticalValue = head.VerticalValue;
                reduceCutCount(ref rects, new List<RectangleSize>() { first });
            }
            else
            {
                layOutMode.layOutModes = new List<LayOutMode>();
                List<RectangleSize> subRects = rects.Where(x => x.Height <= head.VerticalValue && x.Width <= head.HorizontalValue && x.Count > 0).ToList();
                List<LayOutMode> subModes = getRowSubCut(point, subRects, width, first.Height, true, depth, first);
                List<RectangleSize> subCuts = getCutLayOutModes(subModes);
                layOutMode.layOutModes.AddRange(subModes);
                // The row is as tall as the tallest leaf it holds, remnant leaves included.
                layOutMode.VerticalValue = subCuts.Max(x => x.Height);
            }
            // Advance down by the row and one kerf; for example, a 1000-high space with a 300 row
            // and kerf 10 moves point.Y by 310 and leaves 690.
            point = new PointF(layOutMode.Postition.X, (float)((decimal)layOutMode.Postition.Y + layOutMode.VerticalValue + this._cutWidth));
            height = height - (layOutMode.VerticalValue + this._cutWidth);
            layOutModes.Add(layOutMode);
        }

        private static LayOutMode createColumnItemMode(PointF point, decimal width, decimal height)
        {
            // Head node for a row cut inside a column: the full free width at the seed piece's
            // height.
            return new LayOutMode() { HorizontalValue = width, VerticalValue = height, cutDirectStyle = CutDirectStyle.LeftRight, Postition = new PointF(point.X, point.Y) };
        }

        private LayOutMode createRowItemMode(PointF point, decimal height, decimal width)
        {
            // Head node for a strip cut inside a row: the seed piece's width at the full free
            // height.
            return new LayOutMode() { HorizontalValue = width, VerticalValue = height, cutDirectStyle = CutDirectStyle.TopButton, Postition = new PointF(point.X, point.Y) };
        }
        #endregion

        #region 统计
        //统计零件个数
        private int getCutModeCount(List<LayOutMode> layOutModes)
        {
            // Counts leaves with a rectSize, remnant blocks included; used as the tie-break in the
            // sub-cut ranking.
            int count = 0;
            countCutModes(layOutModes, ref count);
            return count;
        }

        private void countCutModes(List<LayOutMode> layOutModes, ref int count)
        {
            foreach (var item in layOutModes)
            {
                countCutMode(item, ref count);
            }
        }

        private void countCutMode(LayOutMode layOutMode, ref int count)
        {
            if (layOutMode.rectSize != null)
            {
                count = count + 1;
            }
            else if (layOutMode.layOutModes != null && layOutMode.layOutModes.Count() > 1)
            {
                // Only nodes with more than one child are walked, so a node holding exactly one
                // child adds nothing to the count.
                countCutModes(layOutMode.layOutModes, ref count);
            }
        }

        private LayOutMode createCountMode(RectangleSize rectSize, int rectCount)
        {
            // Builds a counting node that pairs a size with a count, without position or
            // dimensions.
            return new LayOutMode() { rectSize = rectSize, rectCount = rectCount };
        }
        #endregion

        #region 余料
        //生成余料区块
        private LayOutMode createTheCutLayoutMode(RectangleF rect, CutDirectStyle cutDirectStyle, BoardEntity boardEntity)
        {
            // The node takes its position and size straight from the free rectangle.
            LayOutMode layOutMode = new LayOutMode()
            {
                cutDirectStyle = cutDirectStyle,
                Postition = rect.Location,
                HorizontalValue = (decimal)rect.Width,
                VerticalValue = (decimal)rect.Height
            };
            // Builds a remnant part from the rectangle, the board thickness, the current remnant
            // index and the grain, turns it into headers (advancing _serialNumber by ref) and
            // keeps the first one.
            CuttingHeaderInfo headerInfo = global::DataCutting.OptimiseMain.NestingOptimizer.CreateCuttingHeaders(createPartEntity(rect, boardEntity.Thick, this._cutOptimalStartDirect, boardEntity.Grain), ref this._serialNumber, boardEntity, true).First();
            this._cuttingHeaderInfos.Add(headerInfo);
            NestPath nestPath = createRectPath(headerInfo, boardEntity);
            // The remnant becomes a leaf flagged isRenamant, so part-only steps such as
            // re-weighting and layCount skip it, while value sums and utilisation still include
            // it.
            layOutMode.rectSize = FromNestPathToRect(nestPath, true);
            this._cutOptimalStartDirect++;
            return layOutMode;
        }

        private NestPath createRectPath(CuttingHeaderInfo headerInfo, BoardEntity boardEntity)
        {
            DrawingZeroSvg drawingSvg = new DrawingZeroSvg();
            drawingSvg.AddRectContour(headerInfo, new List<BoardEntity>() { boardEntity }, this._config, 1, 1);
            // The serial is raised before conversion so each remnant polygon gets its own number.
            this._serialNumber++;
            return SvgNestingUtil.svgTransferIntoPolygons(drawingSvg.svgDoc, this._serialNumber).First();
        }

        private PartEntity createPartEntity(RectangleF rect, float thick, int index, string grain)
        {
            // Size, thickness, index and grain are passed through unchanged to the shared
            // optimiser.
            return global::DataCutting.OptimiseMain.NestingOptimizer.CreateRemnantPart(rect, thick, index, grain);
        }

        //是否满足余料尺寸
        private bool isExistArea(RectangleF rect)
        {
            // Without remnant output requested in the constructor, no leftover area is ever turned
            // into a remnant block.
            if (!this._isReferRen)
            {
                return false;
            }
            // Both sides must reach the configured minimums. Example: with minimums 300 and 200, a
            // 500×150 rectangle is rejected and a 500×250 one is accepted.
            if ((decimal)rect.Width >= this._config.RenCLValue && (decimal)rect.Height >= this._config.RenCBValue)
            {
                return !rect.IsEmpty;
            }
            return false;
        }
        #endregion
        #endregion
    }
}
