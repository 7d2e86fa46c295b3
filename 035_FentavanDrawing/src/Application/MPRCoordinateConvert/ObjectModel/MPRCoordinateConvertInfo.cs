/*
 * Reads an MPR file line by line into contours of points, holes, workpiece dimensions and a tool
 * rectangle. It rotates all of these about the workpiece centre, shifts them so the smallest
 * corner coordinate is zero, and rewrites the file in place with new values put into the original
 * lines. ReadFile walks the source lines, counting contour and point headers and passing value
 * lines to ParseValue, then derives line vectors and arc centres. Convert and ConvertByLongestLine
 * both run ReadFile and CheckData before Rotate, which ends with ShiftX, ShiftY, BuildOutput, a
 * backup and the write. BuildOutput replays the same lines with the same header counting and
 * holeIndex steps, so values land back on the lines they came from.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Fentavan.Drawing.Constant;

namespace Fentavan.Drawing.Application.MPRCoordinateConvert.ObjectModel
{
    /// <summary>
    /// 數據對象 轉換訊息
    /// </summary>
    class MPRCoordinateConvertInfo
    {
#region hper pbst 变量名称 
        /// <summary>
        /// Top, Bottom, Left and Right are filled from contour keys 7 to 10 in ParseValue and
        /// written back by WriteValue. Rotate calls Flip once per whole 90 degree step.
        /// </summary>
        Rect toolSetting;

        /// <summary>
        /// 工作區尺寸
        /// </summary>
        MprPanels.PanelBlank workpiece;

        /// <summary>
        /// 存放記錄數據
        /// </summary>
        List<Model.PointGroup> contours;

        /// <summary>
        /// 合法數據
        /// </summary>
        string[] contourKeys;
        /// <summary>
        /// The position of each key in this array selects the workpiece or hole field in the header
        /// switch of both ParseValue and WriteValue, so the two tables must keep the same order.
        /// </summary>
        string[] headerKeys;

        /// <summary>
        /// 直線的向量
        /// </summary>
        List<Model.LineSegment> lineVectors;

        /// <summary>
        /// Set by ReadFile. Rotate backs up this same path and then overwrites it with outputLines.
        /// </summary>
        string filePath;

        /// <summary>
        /// MPR文件的所有內容記錄在List<string>
        /// </summary>
        List<string> sourceLines;

        /// <summary>
        /// 转换后要写入到MPR文件中的容
        /// </summary>
        List<string> outputLines;

        /// <summary>
        /// 孔
        /// </summary>
        List<Model.BohrPoint> holes;

        /// <summary>
        /// 用於記錄當前孔對象在List中的下標
        /// </summary>
        int holeIndex;
#endregion
        /// <summary>
        /// 有孔時是否不轉換
        /// </summary>
        public bool IgnoreFilesWithHoles;

        /// <summary>
        /// Error message
        /// </summary>
        public string ErrorMessage;

        /// <summary>
        /// Builds the two key tables and empty collections. holeIndex starts at -1 so the first
        /// hole type line raises it to 0. IgnoreFilesWithHoles starts as true, so by default
        /// CheckData refuses any file that contains a hole.
        /// </summary>
        public  MPRCoordinateConvertInfo()
        {
            qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.rb6unTg7kNiE9();
            // The index of each entry is the case number in ParseValue and WriteValue. 0 to 5 are
            // X, Y, Z, I, J and K of the current point. 6 is Ds, which also triggers
            // ResolveArcDirection. 7 to 10 are the tool rectangle sides, and 11 is Radius.
            // Reordering entries would swap fields on both read and write.
            contourKeys = new string[] {
                 qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4618) ,
	             qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4644) ,
                 qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6486),
                 qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8032),
                 qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8040),
                 qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8048),
                 qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6830),
                 qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8056),
                 qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8068),
                 qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8080),
                 qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8090),
                 qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4558)
			};


            // Index meaning in both switches: 0 and 4 are length; 1 and 5 are width, which also
            // rebuild the corners; 2 and 3 are offsets; 6 and 7 are thickness; 8 and 9 are X and Y
            // of the hole at holeIndex.
            headerKeys = new string[] {
                  qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8100) ,
                  qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8106) ,
                  qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8112) ,
                  qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8128),
                  qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(3540),
                  qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6604),
                  qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8144),
                  qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6610),
                  qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6708),
                  qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(6716)
			};
            
            toolSetting = new Rect();
            workpiece = new MprPanels.PanelBlank();
            contours = new List<Model.PointGroup>();
            lineVectors = new List<Model.LineSegment>();
            sourceLines = new List<string>();
            outputLines = new List<string>();
            holes = new List<Model.BohrPoint>();
            // -1 means no hole has been seen yet. Every hole type line increments it before any
            // use.
            holeIndex=-1;
            IgnoreFilesWithHoles = true;
            ErrorMessage = "";
        }

        /// <summary>
        /// 重置孔下標
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ResetHoleIndex()
        {
            // Lets BuildOutput count hole type lines again from the first hole, so its increments
            // match those ReadFile made and each hole's lines map to the same list entry.
            holeIndex=-1;
        }

        /// <summary>
        /// 判斷是否為孔的附加行
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        bool IsHoleTextLine(string a)
		{
			// Exact comparison of the untrimmed line with four fixed values, so a line with extra
			// whitespace does not count. Matching lines carry the Direction text of the current
			// hole, stored in ReadFile and written back in BuildOutput.
			if (a == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7960) ||
				(a == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7996) || a == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8014) || a == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7978)))
			{
				return true;
			}

			return false;
		}

        /// <summary>
        /// 讀文件數據 轉存到全局變量
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        bool ReadFile(string a)
        {
            // Kept for Rotate, which backs up and rewrites this path after the conversion.
            filePath = a;

			// A missing file sets the message and returns false. Convert and ConvertByLongestLine
			// pass that message straight back.
			if (!System.IO.File.Exists(a))
			{
                ErrorMessage=qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8150);
				return false;
			}

			// The whole file is held in memory. BuildOutput later walks this same list to produce
			// the output.
			sourceLines = Fentavan.Drawing.Application.MPRCoordinateConvert.Factory.MPRFileFactory.ReadLines(a);
            // k is the number expected in the next contour header, starting at 1. After contour k
            // is created, k has advanced, so the current contour is contours[k - 2]. Example: on
            // header 1 the group is added at index 0 and k becomes 2, and 2 - 2 = 0.
            int k = 1;
            // h is the number expected in the next point header. It restarts at 0 for every
            // contour and rises by one each time a point type line creates a point.
            int h = 0;
            string cx=  ContourHeader(k);
            string hx= PointHeader(h);
            Model.PointGroup contour = null;
            // The point currently being filled. Value lines write into it until the next point or
            // contour header commits it to the current contour.
            PointInfo point = null;
            Model.BohrPoint hole = null;

            foreach (string s in sourceLines)
            {
                // The match is exact on the untrimmed line, while BuildOutput trims before
                // comparing.
                if (s.Equals(cx))
                {
                    // A point still pending from the previous contour is committed first. k has
                    // not yet been incremented, so k - 2 still addresses that previous contour.
                    if (contour != null)
                    {
                        contours[k - 2].Points.Add(point);
                    }

                    // The post-increment gives the new group the header number just matched and
                    // moves k to the next expected number.
                    contour = new Model.PointGroup(k++);

                    contours.Add(contour);

                    cx = ContourHeader(k);
                    h = 0;
                    hx = PointHeader(h);
                }
                else if (s.Equals(hx))
                {
                    // Commits the point built since the previous header. The h != 0 test skips the
                    // header that opens a contour, whose pending point was already added by the
                    // contour branch. Without it, that point would be added twice.
                    if (point != null && h != 0)
                    {
                        contours[k - 2].Points.Add(point);
                    }
                }
				else
				{
                    // Every line that matches a contour or header key is consumed here, including
                    // workpiece, tool and hole values that do not go into point.
                    if (ParseValue(s, point))
					{ //NOTHING
					}
					else if (IsHoleTextLine(s))
					{
						// Direction text goes to the hole most recently added by a hole type line.
						holes[holeIndex].Direction = s;
					}
					else
					{
						// Trailing whitespace is removed before matching. Lines that match no type
						// give None and fall through the switch unused.
						switch (GetPointType(s.TrimEnd()))
						{
							case Constant.Pointinfo.PointType.KP_Part:
								// The new point takes the current h as its number. h advances, and
								// the expected point header moves to the new h, whose arrival will
								// commit this point.
								point = new Model.PartPoint(h++);
                                hx = PointHeader(h);
								break;
							case Constant.Pointinfo.PointType.KA:
								point = new Model.ArcPoint(h++);
                                hx = PointHeader(h);
								break;
							case Constant.Pointinfo.PointType.KL:
								point = new Model.LinePoint(h++);
                                hx = PointHeader(h);
								break;
							case Constant.Pointinfo.PointType.KP:
								point = new MprPoints.ContourStartPoint(h++);
                                hx = PointHeader(h);
								break;
							case Constant.Pointinfo.PointType.BohrVert:
								// Holes are not part of any contour and do not advance h.
								// holeIndex now addresses this hole for the X, Y and direction
								// lines that follow.
								hole = new Model.BohrVertPoint();
								holes.Add(hole);
								++holeIndex;
								break;
							case Constant.Pointinfo.PointType.BohrHoriz:
								hole = new Model.BohrHorizPoint();
								holes.Add(hole);
								++holeIndex;
								break;
						}
					}

				}
            }

            // The final point has no later header to commit it, so it is added to the last contour
            // here.
            if (point != null)//最伱一行
            {

                contours[k - 2].Points.Add(point);

            }
            // Runs only after every point is complete, because line vectors and arc centres need
            // each point's predecessor.
            CalculateArcCenters();

            // A successful read leaves an empty message.
            ErrorMessage = "";

            return true;
        }
        

        /// <summary>
        /// 取得點類型
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        Constant.Pointinfo.PointType GetPointType(string a)
        {
            // Compares the trimmed line with six fixed type markers. Anything else returns None,
            // which ReadFile ignores.
            if (a == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8178))
                return Constant.Pointinfo.PointType.KP;
            if (a == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8186))
                return Constant.Pointinfo.PointType.KL;
            if (a == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8194))
                return Constant.Pointinfo.PointType.KA;
            if (a == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8202))
                return Constant.Pointinfo.PointType.KP_Part;
            if (a == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8220))
                return Constant.Pointinfo.PointType.BohrVert;
            if (a == qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8254))
                return Constant.Pointinfo.PointType.BohrHoriz;
            return Constant.Pointinfo.PointType.None;
        }

        /// <summary>
        /// 計算圓弧圓心座標
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void CalculateArcCenters()
        {
            // For each line point, this builds a segment from the previous point and collects it
            // in lineVectors for ConvertByLongestLine. For each arc point, it stores the computed
            // centre in Param1 and Param2, which Rotate later turns with the endpoints. It assumes
            // a line or arc point is never the first in its contour, where h - 1 would be -1.
            foreach (var item in contours)
            {
                for (int h = 0; h < item.Points.Count; h++)
                {
                    if (item.Points[h].Type == Constant.Pointinfo.PointType.KL)//直接將直線的向量加入列表
                    {
                        Model.LineSegment vectorItem = new Model.LineSegment();
                        // PointF needs floats, so the segment carries reduced precision. In the
                        // shown code these segments are used only to compare lengths and
                        // directions.
                        vectorItem.StartPoint = new PointF((float)item.Points[h - 1].X, (float)item.Points[h - 1].Y);
                        vectorItem.EndPoint = new PointF((float)item.Points[h].X, (float)item.Points[h].Y);
                        vectorItem.Calculate();
                        lineVectors.Add(vectorItem);
                    }

                    if (item.Points[h].Type == Constant.Pointinfo.PointType.KA)  // 计算圆弧点坐标
                    {
                        // The centre is found from the previous point as the arc start, this point
                        // as its end, and the radius, direction and arc values read for this
                        // point.
                        Tuple<decimal, decimal> center = Tool.CalculatorTool.GetArcCenter(item.Points[h - 1].X, item.Points[h - 1].Y, item.Points[h].X, item.Points[h].Y, item.Points[h].Radius, item.Points[h].Direction, item.Points[h].Arc);
                        item.Points[h].Param1 = center.Item1;
                        item.Points[h].Param2 = center.Item2;
                        Tool.CalculatorTool.CalculateArcAngles(item.Points[h - 1], item.Points[h]);
                    }
                }

            }


        }

        /// <summary>
        /// 檢查數據合法性
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        bool CheckData()
        {
            // Only the first contour is checked. A file counts as empty when there is no contour
            // or when contour 0 has no points.
            if (IsEmpty())
            {
                ErrorMessage=qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8290);
                return false;
            }

            // With holes present and the flag set, nothing is written and the caller gets an empty
            // string, the same value a successful conversion returns.
            if (IgnoreFilesWithHoles && holes.Count>0)
            {
                ErrorMessage="";
                return false;
            }

                return true;
        }

        /// <summary>
        /// 文件中是空文件
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        bool IsEmpty()
        {
            // Returns false as soon as the first contour holds at least one point.
            if (contours.Count > 0)
            {
                if (contours[0].Points.Count > 0)
                {
                    return false;
                }
            }

            return true;
        }


        /// <summary>
        /// 轉換入口
        /// </summary>
        ///
        /// <param name="a">讀取路徑</param>
        /// <param name="b">轉換角度</param>
        /// <param name="p">方向</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal string Convert(string a, Constant.Commoninfo.SpinAngle b, Constant.Pointinfo.ClockDirection p= Constant.Pointinfo.ClockDirection.ClockWise)
        {
            // Any exception from reading, parsing, rotating or writing is caught and returned as
            // text. An empty string means the file was rewritten.
            try
            {
                if (!ReadFile(a))
                {
                    return ErrorMessage;
                }
                if (!CheckData())
                {
                    return ErrorMessage;
                }

                // Rotates about the panel centre, half the length by half the width. For an 800 by
                // 400 panel that is (400, 200). The enum's numeric value is used as the angle in
                // degrees.
                Rotate(workpiece.Length / new decimal(2), workpiece.Width / new decimal(2), (decimal)b, p);

                return "";
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }

        /// <summary>
        /// 轉換
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
		/// <param name="p"></param>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void Rotate(decimal a, decimal b, decimal p, Constant.Pointinfo.ClockDirection t=Constant.Pointinfo.ClockDirection.ClockWise)
        {
			// With no direction, nothing is rotated, shifted or written.
			if (t == Constant.Pointinfo.ClockDirection.None)
			{
				return;
			}
			decimal center = p;
			// Clockwise is expressed as the complementary angle for RotatePoint. For example, 90
			// clockwise becomes 270.
			if (t == Constant.Pointinfo.ClockDirection.ClockWise)//原点顺旋转spin的负值360-spin
			{
				center = 360 - p;
			}


			foreach (var item in contours)
			{
                foreach (var jot in item.Points)
                {
                    var tuple = Tool.CalculatorTool.RotatePoint(jot.X, jot.Y, a, b, center);

                    if (jot.X == jot.I)
                    {
                        jot.I = tuple.Item1;
                    }
                    jot.X = tuple.Item1;

                    if (jot.Y == jot.J)
                    {
                        jot.J = tuple.Item2;
                    }
                    jot.Y = tuple.Item2;
                    // The arc centre is rotated with the same centre and angle, so it stays
                    // consistent with the arc's rotated endpoints.
                    if (jot.Type == Constant.Pointinfo.PointType.KA)
                    {
                        tuple = Tool.CalculatorTool.RotatePoint(jot.Param1, jot.Param2, a, b, center);
                        jot.Param1 = tuple.Item1;
                        jot.Param2 = tuple.Item2;
                    }
                }

          
            }
            // Corners are rotated so that ShiftX and ShiftY can find the new smallest X and Y.
            foreach (Fentavan.Drawing.Constant.Size item in workpiece.Corners)
            {
                var tuple = Tool.CalculatorTool.RotatePoint(item.Width, item.Height, a, b, center);
                item.Height = tuple.Item2;
                item.Width = tuple.Item1;
            }

            foreach (Model.BohrPoint item in holes)
            {
                var tuple = Tool.CalculatorTool.RotatePoint(item.X, item.Y, a, b, center);//孔的座標
                item.Y = tuple.Item2;
                item.X = tuple.Item1;
            }

			{
                // Uses the original angle p, not the clockwise-adjusted one, truncated to whole
                // quarter turns: 90 gives 1, 180 gives 2, 45 gives 0. Each quarter turn flips the
                // tool rectangle, swaps the workpiece axes and turns the direction of every
                // horizontal hole.
                int count = (int)(p / 90);
				for (int j2 = 0; j2 < count; j2++)
				{
					toolSetting.Flip();
					workpiece.SwapAxes();

					foreach (Model.BohrPoint hole in holes)
					{
						if (hole.PointType == Constant.Pointinfo.PointType.BohrHoriz)
						{
							hole.RotateDirection();
						}
					}
				}
			}

			// Rotating about the centre can move coordinates out of range. An 800 by 400 panel
			// turned 90 degrees about (400, 200) spans X 200 to 600 and Y -200 to 600, so the
			// shifts subtract 200 from X and add 200 to Y.
			ShiftX();
            ShiftY();

            // Output is built from the final coordinates. The backup is made before the original
            // file is overwritten.
            BuildOutput();
            Fentavan.Drawing.Application.MPRCoordinateConvert.Factory.MPRFileFactory.BackupFile(filePath);
            Fentavan.Drawing.Application.MPRCoordinateConvert.Factory.MPRFileFactory.WriteLines(filePath, outputLines);
        }

        /// <summary>
        ///  當工件最小X不為0時
        ///  平移使工件最小X為0
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShiftX()
        {
            // The minimum comes from the workpiece corners only, not from contour points or holes.
            // Corners[0] must exist, which needs BuildCorners to have run while the header was
            // parsed.
            decimal X_Min = workpiece.Corners[0].Width;
            foreach (Fentavan.Drawing.Constant.Size item in workpiece.Corners)
            {
                if (item.Width < X_Min)
                {
                    X_Min = item.Width;
                }
            }

            if (X_Min != 0)
            {
                foreach (Model.BohrPoint item in holes)
                {
                    item.X -= X_Min;
                }
                foreach (Fentavan.Drawing.Constant.Size item in workpiece.Corners)
                {
                    item.Width -= X_Min;
                }
                foreach (Model.PointGroup b in contours)
                {
                    foreach (PointInfo jot in b.Points)
                    {
                        if (jot.X == jot.I)
                        {
                            jot.I -= X_Min;
                        }
                   
                        jot.X -= X_Min;

                    }
                }
            }

        }

        /// <summary>
        /// 當工件最小Y不為0時 平移使其為0
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        void ShiftY()
        {
            // Same procedure as ShiftX for the Y axis, using corner heights and shifting J only
            // where it equals Y.
            decimal Y_Min = workpiece.Corners[0].Height;
            foreach (Fentavan.Drawing.Constant.Size item in workpiece.Corners)
            {
                if (item.Height < Y_Min)
                {
                    Y_Min = item.Height;
                }
            }

            // A negative minimum, such as the -200 from a quarter turn, makes this subtraction
            // move everything up by that amount.
            if (Y_Min != 0)
            {
                foreach (Model.BohrPoint item in holes)
                {
                    item.Y -= Y_Min;
                }
                foreach (Fentavan.Drawing.Constant.Size item in workpiece.Corners)
                {
                    item.Height -= Y_Min;
                }

                foreach (Model.PointGroup b in contours)
                {
                    foreach (PointInfo jot in b.Points)
                    {
                        if (jot.Y == jot.J)
                        {
                            jot.J -= Y_Min;
                        }
                
                        jot.Y -= Y_Min;

                    }
                }
            }

        }

        /// <summary>
        /// 最長直線向量在右邊時 順時針旋轉90度
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string ConvertByLongestLine(string a)
        {
   
            try
            {
                if (!ReadFile(a))
                {
                    return ErrorMessage;
                }
                if (!CheckData())
                {
                    return ErrorMessage;
                }

                // Throws when the file had no line points. The catch below returns that exception
                // text.
                Model.LineSegment max = lineVectors[0];
                // The strict comparison keeps the first segment on ties in length.
                foreach (Model.LineSegment item in lineVectors)
                {
                    if (item.Length > max.Length)
                    {
                        max = item;
                    }
                }


                // Only a horizontal longest segment causes a 90 degree clockwise turn about the
                // panel centre. In any other case, nothing is written and an empty string is
                // returned.
                if (max.Direction == Model.LineSegment.LineDirection.Horizontal)//最长线向量在右边
                {
                    Rotate(workpiece.Length / new decimal(2), workpiece.Width / new decimal(2), new decimal(90), Constant.Pointinfo.ClockDirection.ClockWise);
                }
                return "";
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }

        /// <summary>
        /// 輪廓標題行
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string ContourHeader(int a)
        {
            // A fixed prefix followed by the decimal number, such as the prefix then "3" for
            // contour 3. It must equal the file's header line exactly for ReadFile to match it.
            return qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7572) + a.ToString();
        }

        /// <summary>
        /// 點標題行
        /// </summary>
        /// <param name="a"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        string PointHeader( int  a)
        {
            // Same scheme as ContourHeader, with a different fixed prefix, for point headers
            // numbered from 0 inside each contour.
            return qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8318) + a.ToString();
        }

        /// <summary>
        ///  解析參數值
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        bool ParseValue(string a, PointInfo b)
        {
            string p;
            decimal t;
            int u = 0;

            // Contour keys are tried before header keys, in array order. The first key whose
            // pattern matches claims the line, and its index picks the field.
            for (u = 0; u < contourKeys.Length; u++)
            {
                // The pattern wraps the key in a fixed opening and closing part. The header loop
                // uses a different closing part.
                p = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8326) + contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8332);
                if (System.Text.RegularExpressions.Regex.IsMatch(a, p))
                {

                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8370));

                    // The value is the first match of a fixed pattern anywhere in the line. A line
                    // with no match or an unparsable value throws, and the entry method returns
                    // that exception text.
                    t = decimal.Parse(regex.Matches(a)[0].Value);


                    switch (u)
                    {
                        case 0:
                            b.X = t;
                            break;
                        case 1:
                            b.Y = t;
                            break;
                        case 2:
                            b.Z = t;
                            break;
                        case 3:
                            b.I = t;
                            break;
                        case 4:
                            b.J = t;
                            break;
                        case 5:
                            b.K = t;
                            break;
                        case 6:
                            b.Ds = t;
                            // The arc direction is resolved as soon as Ds is known, because
                            // CalculateArcCenters later reads Direction.
                            b.ResolveArcDirection();
                            break;
                        case 7:
                            // Tool rectangle values belong to the file rather than to a point.
                            // Later lines with the same key overwrite earlier ones.
                            toolSetting.Top = t;
                            break;
                        case 8:
                            toolSetting.Bottom = t;
                            break;
                        case 9:
                            toolSetting.Left = t;
                            break;
                        case 10:

                            toolSetting.Right = t;
                            break;
                        case 11:
                            b.Radius = t;
                            break;
                        default:
                            break;
                    }

                    return true;
                }
            }
            // Tried only when no contour key matched.
            for (u = 0; u < headerKeys.Length; u++)
            {
                p = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8326) + headerKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8392);
                if (System.Text.RegularExpressions.Regex.IsMatch(a, p))
                {

                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8370));
                    t = decimal.Parse(regex.Matches(a)[0].Value);

                    switch (u)
                    {
                        case 0:
                            workpiece.Length = t;
                            break;
                        case 1:
                            workpiece.Width = t;
                            workpiece.BuildCorners();
                            break;
                        case 2:
                            workpiece.OffsetX = t;
                            break;
                        case 3:
                            workpiece.OffsetY = t;
                            break;
                        case 4:
                            workpiece.Length = t;
                            break;
                        case 5:
                            workpiece.Width = t;
                            workpiece.BuildCorners();
                            break;
                        case 6:
                            workpiece.Thickness = t;
                            break;
                        case 7:
                            workpiece.Thickness = t;
                            break;
                        case 8://孔的座標X
                             // Writes to the hole made by the latest hole type line, so hole
                             // coordinate lines must come after their type line.
                             holes[holeIndex].X = t;
                            break;
                        case 9://孔的座標Y
                            holes[holeIndex].Y = t;
                            break;
                        default:
                            break;
                    }

                    return true;
                }
            }

            // False lets ReadFile go on to test for hole text lines and point or hole type lines.
            return false;
        }

		/// <summary>
		/// 生成要寫入MPR文件的內容
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		void BuildOutput()
		{
			// Replays sourceLines in order. Each line is copied, rebuilt from the converted data
			// by WriteValue, or, for hole lines, replaced by the current hole's values.
			ResetHoleIndex();

			// After contour header n, i1 is n + 1, so the contour index is i1 - 2. After point
			// header m, i2 is m + 1, so the point index is i2 - 1. Example: after contour header 1
			// and point header 0, i1 is 2 and i2 is 1, giving contours[0].Points[0].
			int i1 = 1;
			int i2 = 0;
			string s1 = ContourHeader(i1);
			string s2 = PointHeader(i2);

			foreach (var tiou in sourceLines)
			{

				// Lines are trimmed before comparison here, while ReadFile matches contour and
				// point headers untrimmed.
				if (tiou.Trim().Equals(s1))
				{
					s1 = ContourHeader(++i1);
					i2 = 0;
					s2 = PointHeader(i2);
					outputLines.Add(tiou);
				}
                else if (tiou.Trim().Equals(s2))
                {

                    s2 = PointHeader(++i2);
                    outputLines.Add(tiou);
                }
                else if (tiou.Trim().Equals(qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8220)))
				{
					// Hole type lines advance holeIndex in the same order ReadFile did, and are
					// written as the bare marker without surrounding whitespace.
					++holeIndex;                    
					outputLines.Add(qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8220));
				}
				else if (tiou.Trim().Equals(qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8254)))
				{
					++holeIndex;                    
					outputLines.Add(qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8254));
				}
                else if (IsHoleTextLine(tiou))
                {                
                    // Writes the hole's stored Direction, which RotateDirection may have changed
                    // during a quarter turn.
                    outputLines.Add(holes[holeIndex].Direction);
                }
                else
                {
                    // Lines that match no key are copied unchanged.
                    if (WriteValue(tiou, i1 - 2, i2 - 1))
                    {
                        continue;
                    }
                    else
                    {
                        outputLines.Add(tiou);
                    }
                }

			}
		}





        /// <summary>
        /// 覆盖坐标参数
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        /// <param name="p"></param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        bool WriteValue(string a, int b, int p)
        {
            // Uses the same patterns and order as ParseValue, so a line read into field u is
            // rebuilt from field u. The rebuilt line is only the key, a fixed separator and the
            // new value, so anything else on the original line is dropped.
            string t;
            string line = string.Empty;
            int u = 0;

            for (u = 0; u < contourKeys.Length; u++)
            {
                t = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8326) + contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8332);
                if (System.Text.RegularExpressions.Regex.IsMatch(a, t))
                {

                    System.Text.RegularExpressions.Regex.Replace(a, qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8434), "");
                    switch (u)
                    {
                        case 0:
                            // decimal.ToString and decimal.Parse both follow the current culture,
                            // so written numbers use the same separator rules as the reader.
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + contours[b].Points[p].X.ToString();
                            break;
                        case 1:
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + contours[b].Points[p].Y.ToString();
                            break;
                        case 2:
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + contours[b].Points[p].Z.ToString();
                            break;
                        case 3:
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + contours[b].Points[p].I.ToString();
                            break;
                        case 4:
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + contours[b].Points[p].J.ToString();
                            break;
                        case 5:
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + contours[b].Points[p].K.ToString();
                            break;
                        case 6:
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + contours[b].Points[p].Ds.ToString();
                            break;
                        case 7:
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + toolSetting.Top.ToString();
                            break;
                        case 8:
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + toolSetting.Bottom.ToString();
                            break;
                        case 9:
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + toolSetting.Left.ToString();
                            break;
                        case 10:
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + toolSetting.Right.ToString();
                            break;
                        case 11:
                            line = contourKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(4710) + contours[b].Points[p].Radius.ToString();
                            break;
                        default:
                            break;
                    }
                    // Exactly one rebuilt line replaces each matched input line, which keeps the
                    // line count of the output equal to the input.
                    outputLines.Add(line);


                    return true;
                }
            }

            // Header lines are rebuilt with a fixed string before and after the value, unlike
            // contour lines, which have only a separator.
            for (u = 0; u < headerKeys.Length; u++)
            {
                t = qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8326) + headerKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8392);
                if (System.Text.RegularExpressions.Regex.IsMatch(a, t))
                {

                    System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(8370));
                    // The parsed value is discarded. The call only makes a header line without a
                    // parsable value throw instead of being rewritten.
                    decimal.Parse(regex.Matches(a)[0].Value); // test match

                    switch (u)
                    {
                        case 0:
                            line = headerKeys[u]   + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7626)   + workpiece.Length.ToString()  + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7620);
                            break;
                        case 1:
                            line = headerKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7626) + workpiece.Width.ToString() + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7620);
                            break;
                        case 2:
                            line = headerKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7626) + workpiece.OffsetX.ToString() + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7620);
                            break;
                        case 3:
                            line = headerKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7626) + workpiece.OffsetY.ToString() + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7620);
                            break;
                        case 4:
                            line = headerKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7626) + workpiece.Length.ToString() + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7620);
                            break;
                        case 5:
                            line = headerKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7626) + workpiece.Width.ToString() + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7620);
                            break;
                        case 6:
                            line = headerKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7626) + workpiece.Thickness.ToString() + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7620);
                            break;
                        case 7:
                            line = headerKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7626) + workpiece.Thickness.ToString() + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7620);
                            break;
                        case 8://孔的座標X
                            // Uses the hole selected by the last hole type line replayed in
                            // BuildOutput.
                            line = headerKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7626) + holes[holeIndex].X.ToString() + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7620);
                            break;
                        case 9://孔的座標Y
                            line = headerKeys[u] + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7626) + holes[holeIndex].Y.ToString() + qj01gHrf0vyxPTfJ34g.DGvt4GgzVUX2jYXWNS3.Xc3RzVZETm(7620);
                            break;

                        default:
                            break;
                    }
                    outputLines.Add(line);



                    return true;
                }
            }
            // False makes BuildOutput copy the line unchanged.
            return false;
        }
    }
}
