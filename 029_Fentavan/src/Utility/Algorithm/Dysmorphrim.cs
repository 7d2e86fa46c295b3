/*
 * Collects the end points of a cutting header's contour segments as plate coordinates and removes
 * duplicates. The constructor keeps the header's contour list and falls back to an empty list when
 * the header or its list is null. GetDysmorhriSize runs the static pointList with a zero offset
 * and then merges equal coordinates. pointList moves any segment that has a negative coordinate
 * back onto the plate by the template size, using device configuration for the axis swap and the
 * block direction.
 */
using NestingLibPort.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Utility.Algorithm
{
    /// <summary>
    /// 异形旋转过程
    /// </summary>
    public class Dysmorphrim : LineManager
    {
        private CuttingHeaderInfo header;
        private List<ContourInfo> contourList;

        public Dysmorphrim(CuttingHeaderInfo header)
        {
            this.header = header;
            this.contourList = header?.ContourList ?? new List<ContourInfo>();
        }

        /// <summary>
        /// 异形旋转过程后获取余料矩形的坐标框
        /// </summary>
        /// <param name="TemplateWidth"></param>
        /// <param name="TemplateHeight"></param>
        /// <returns></returns>
        public List<PointF> GetDysmorhriSize(float TemplateWidth, float TemplateHeight)
        {
            // With zero offsets the points are the contours' own coordinates, except where the
            // negative-coordinate shift applies.
            List<PointF> pointList = Dysmorphrim.pointList(contourList, 0, 0, TemplateWidth, TemplateHeight);
            List<PointF> tempList = new List<PointF>();
            foreach (PointF item in pointList)
            {
                tempList.Add(item);
            }

            //移除重复数据
            return tempList.GroupBy(a => new { a.X, a.Y }).Select(a => new PointF { X = a.Key.X, Y = a.Key.Y }).Distinct().ToList<PointF>();
        }

        /// <summary>
        /// 轮廓线端点坐标集合
        /// </summary>
        /// <param name="contourList"></param>
        /// <param name="pointX"></param>
        /// <param name="pointY"></param>
        /// <returns></returns>
        public static List<PointF> pointList(List<ContourInfo> contourList, float pointX, float pointY, float TemplateWidth, float TemplateHeight)
        {

            // Receives the start and then the end of each contour, two points per contour, before
            // any de-duplication.
            List<PointF> pointList = new List<PointF>();
            float width = 0;
            float height = 0;

            foreach (ContourInfo item in contourList)
            {
                float pointStartX = item.PointStart_X + pointX;
                float pointStartY = item.PointStart_Y + pointY;
                float pointEndX = item.PointEnd_X + pointX;
                float pointEndY = item.PointEnd_Y + pointY;

                //处理加工完成后存在旋转现象
                if (pointStartX < 0 || pointStartY < 0
                    || pointEndX < 0 || pointEndY < 0)
                {
                    // With isXGEY set, width and height swap, so width takes the template height
                    // and height takes the template width.
                    if (!DataPool.ConfigData.DeviceConfig.isXGEY)
                    {
                        width = TemplateWidth;
                    }
                    else
                    {
                        width = TemplateHeight;
                    }

                    if (!DataPool.ConfigData.DeviceConfig.isXGEY)
                    {
                        height = TemplateHeight;
                    }
                    else
                    {
                        height = TemplateWidth;
                    }

                    // X is shifted by height and Y by width: UpperLeft moves X only, LowerLeft
                    // moves both, LowerRight moves Y only, and any other direction leaves the
                    // segment as it is. For example, with isXGEY false, TemplateWidth 1000 and
                    // LowerRight, start (20,-30) becomes (20,970).
                    switch (DataPool.ConfigData.DeviceConfig.BlockDir)
                    {
                        case DataCutting.Entity.Enums.BlockDirectionType.UpperLeft:
                            pointStartX = height + pointStartX;
                            pointEndX = height + pointEndX;
                            break;
                        case DataCutting.Entity.Enums.BlockDirectionType.LowerLeft:
                            pointStartX = height + pointStartX;
                            pointEndX = height + pointEndX;

                            pointStartY = width + pointStartY;
                            pointEndY = width + pointEndY;
                            break;
                        case DataCutting.Entity.Enums.BlockDirectionType.LowerRight:
                            pointStartY = width + pointStartY;
                            pointEndY = width + pointEndY;
                            break;
                    }
                }

                // Rounding to two decimals makes endpoints that agree to two decimals compare
                // equal in the later grouping.
                pointList.Add(new PointF((float)Math.Round(pointStartX, 2), (float)Math.Round(pointStartY, 2)));
                pointList.Add(new PointF((float)Math.Round(pointEndX, 2), (float)Math.Round(pointEndY, 2)));
            }

            return pointList;
        }
    }
}
