/*
 * Shifts a rectangle's position by a spacing for each neighbour ahead of it. GetTransMargeModel
 * counts, separately per axis, the longest chain of rectangles abutting edge to edge before the
 * model: to the left for X, above for Y. It then adds MargeX or MargeY times that count to the
 * position. CountLeftModels and CountTopModels walk each chain recursively, passing a narrowed
 * candidate set down each level.
 */
using System.Runtime.CompilerServices;
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;

namespace Utility.Algorithm
{
    /// <summary>
    /// 间隔算法
    /// </summary>
    public partial class MarginAlgorithm
    {
        /// <summary>
        /// 计算间隔转换模型
        /// </summary>
        /// <param name="agmargeModels">输入模型</param>
        /// <param name="Model">参数模型</param>
        /// <param name="config">间隔配置</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static PointF GetTransMargeModel(List<AgmargeModel> agmargeModels, AgmargeModel Model, AgerMargeConfig config)
        {
            var sx = Model.posX;
            var sy = Model.posY;

            // tx, ty is the model's bottom-right corner; both counters only consider rectangles
            // whose top-left lies strictly before it.
            var tx = sx + Model.Width;
            var ty = sy + Model.Height;
            int hvcount = 0;
            int vhcount = 0;
            // The axes are counted independently; each call leaves the longest chain length in its
            // ref counter, or 0 if nothing abuts.
            CountLeftModels(agmargeModels, Model, tx, ty, ref hvcount);
            CountTopModels(agmargeModels, Model, tx, ty, ref vhcount);
            // Example: model at (20,0), A at (0,0) width 10, B at (10,0) width 10; the chain B
            // then A gives hvcount 2, so with MargeX 5 offsetx is 20 + 5*2 = 30.
            var offsetx = sx + config.MargeX * hvcount;
            var offsety = sy + config.MargeY * vhcount;
            return new PointF(offsetx, offsety);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CountLeftModels(IEnumerable<AgmargeModel> models, AgmargeModel model, float limitX, float limitY, ref int count)
        {
            //优先寻找左侧的模型

            var sx = model.posX;
            var sy = model.posY;

            // Drops every model at the current one's top-left, the current one included, so the
            // set passed down shrinks at each recursive level.
            var candidates = models.Where(m => m.posX != sx || m.posY != sy).Where(m => m.posX < limitX && m.posY < limitY);
            // Exact float equality: a neighbour counts only if its right edge lands exactly on
            // this model's left edge.
            var findleftModels = candidates.Where(m => m.posX + m.Width == model.posX);
            if (findleftModels != null)
            {
                if (findleftModels.Count() > 0)
                {
                    //找到一个模型 递归计数器加1
                    count++;
                    //取所有分支中最大的计数
                    var counte = count;
                    foreach (var cell in findleftModels)
                    {
                        // Every branch starts from the same incremented count, so sibling chains
                        // are not summed; only the longest survives in counte.
                        var cou = count;
                        CountLeftModels(candidates, cell, limitX, limitY, ref cou);
                        if (counte < cou)
                        {
                            counte = cou;
                        }
                    }
                    count = counte;
                }
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void CountTopModels(IEnumerable<AgmargeModel> models, AgmargeModel model, float limitX, float limitY, ref int count)
        {
            //优先寻找上方的模型

            var sx = model.posX;
            var sy = model.posY;

            var candidates = models.Where(m => m.posX != sx || m.posY != sy).Where(m => m.posX < limitX && m.posY < limitY);
            // Mirrors the left search on the vertical axis: a neighbour's bottom edge must equal
            // this model's top edge exactly.
            var findleftModels = candidates.Where(m => m.posY + m.Height == model.posY);
            if (findleftModels != null)
            {
                if (findleftModels.Count() > 0)
                {
                    //找到一个模型 递归计数器加1
                    count++;
                    //取所有分支中最大的计数
                    var counte = count;
                    foreach (var cell in findleftModels)
                    {
                        var cou = count;
                        CountTopModels(candidates, cell, limitX, limitY, ref cou);
                        if (counte < cou)
                        {
                            counte = cou;
                        }
                    }
                    count = counte;
                }
            }
        }
    }
}
