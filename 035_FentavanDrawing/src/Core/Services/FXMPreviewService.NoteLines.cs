/*
 * Turns hole annotations into text labels for the drawing preview. ProcessObliqueLine builds, for
 * each angled hole, a label holding its direction, size, depth and distances to the border. It
 * appends each label with the hole's start point to the shared _labels list. Distances run to the
 * nearer horizontal and vertical border, picked by comparing the start point with half of
 * borderWith and borderHeight. ProcessLine keeps only the lines whose two points share an X value
 * and hands them to AddMark.
 */
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Uility;
using MathNet.Numerics.LinearAlgebra;
using SkiaSharp;
using Svg;
using Svg.Transforms;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Fentavan.Drawing.Core.Services
{
	public partial class FXMPreviewService
	{
		#region 通孔
		/// <summary>
		/// Builds one text label per angled hole and appends it with the hole's start point to
		/// _labels. roomHeight is not read here.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ProcessObliqueLine(int roomHeight, List<LocalObliqueLine> noteObliqueLines, float borderWith, float borderHeight, float stringHeight)
		{
			// Each element adds exactly one entry to _labels, so an empty list adds nothing.
			foreach (var noteObiqueLine in noteObliqueLines)
			{
				float width = noteObiqueLine.GetWidth();
				float height = noteObiqueLine.GetHeight();
				// Swaps width and height when the integer angle isn't a multiple of 180: 90 gives
				// 90 % 180 = 90, so they swap; 180 gives 0, so they stay as they are.
				if (noteObiqueLine.GetAngle().CastTo<int>() % 180 != 0)
				{
					width = noteObiqueLine.GetHeight();
					height = noteObiqueLine.GetWidth();
				}
				PointF center_Start_Point, center_End_Point, start_Point, end_Point;
				SvgUnitCollection x_Axis_Start = new SvgUnitCollection();
				SvgUnitCollection y_Axis_Start = new SvgUnitCollection();
				SvgTransformCollection transform_Start_Rotate = new SvgTransformCollection();
				SvgUnitCollection x_Axis_End = new SvgUnitCollection();
				SvgUnitCollection y_Axis_End = new SvgUnitCollection();
				SvgTransformCollection transform_End_Rotate = new SvgTransformCollection();
				SvgUnitCollection x_Axis_Depth = new SvgUnitCollection();
				SvgUnitCollection y_Axis_Depth = new SvgUnitCollection();
				SvgTransformCollection transform_Depth_Rotate = new SvgTransformCollection();
				string margin = string.Empty;
				// Points in the upper half measure their vertical distance up to Y = 0; all others
				// measure down to borderHeight.
				if (noteObiqueLine.GetStartPoint().Y < borderHeight / 2)
				{
					// Points right of centre measure their horizontal distance from the hole's
					// right edge (X + width/2) to borderWith; the else branch measures from the
					// left edge (X - width/2) to 0.
					if (noteObiqueLine.GetStartPoint().X > borderWith / 2)
					{
						center_Start_Point = new PointF(noteObiqueLine.GetStartPoint().X, 0);
						center_End_Point = new PointF(noteObiqueLine.GetStartPoint().X, noteObiqueLine.GetStartPoint().Y - height / 2);
						start_Point = new PointF(noteObiqueLine.GetStartPoint().X + width / 2, noteObiqueLine.GetStartPoint().Y);
						end_Point = new PointF(borderWith, noteObiqueLine.GetStartPoint().Y);
						x_Axis_Start.Add((center_Start_Point.X + center_End_Point.X) / 2);
						y_Axis_Start.Add((center_Start_Point.Y + center_End_Point.Y) / 2);
						transform_Start_Rotate.Add(new SvgRotate(90, (center_Start_Point.X + center_End_Point.X) / 2, (center_Start_Point.Y + center_End_Point.Y) / 2));
						x_Axis_End.Add((start_Point.X + end_Point.X) / 2);
						y_Axis_End.Add((start_Point.Y + end_Point.Y) / 2);
						transform_Start_Rotate.Add(new SvgRotate(0, (start_Point.X + end_Point.X) / 2, (start_Point.Y + end_Point.Y) / 2));
						x_Axis_Depth.Add(noteObiqueLine.GetStartPoint().X);
						y_Axis_Depth.Add(noteObiqueLine.GetStartPoint().Y - height / 2 - 5);
						transform_Depth_Rotate.Add(new SvgRotate(0, noteObiqueLine.GetStartPoint().X, noteObiqueLine.GetStartPoint().Y - height / 2));
					}
					else
					{
						center_Start_Point = new PointF(noteObiqueLine.GetStartPoint().X, 0);
						center_End_Point = new PointF(noteObiqueLine.GetStartPoint().X, noteObiqueLine.GetStartPoint().Y - height / 2);
						start_Point = new PointF(noteObiqueLine.GetStartPoint().X - width / 2, noteObiqueLine.GetStartPoint().Y);
						end_Point = new PointF(0, noteObiqueLine.GetStartPoint().Y);
						x_Axis_Start.Add((center_Start_Point.X + center_End_Point.X) / 2);
						y_Axis_Start.Add((center_Start_Point.Y + center_End_Point.Y) / 2);
						transform_Start_Rotate.Add(new SvgRotate(90, (center_Start_Point.X + center_End_Point.X) / 2, (center_Start_Point.Y + center_End_Point.Y) / 2));
						x_Axis_End.Add((start_Point.X + end_Point.X) / 2);
						y_Axis_End.Add((start_Point.Y + end_Point.Y) / 2);
						transform_Start_Rotate.Add(new SvgRotate(0, (start_Point.X + end_Point.X) / 2, (start_Point.Y + end_Point.Y) / 2));
						x_Axis_Depth.Add(noteObiqueLine.GetStartPoint().X);
						y_Axis_Depth.Add(noteObiqueLine.GetStartPoint().Y - height / 2 - 5);
						transform_Depth_Rotate.Add(new SvgRotate(0, noteObiqueLine.GetStartPoint().X, noteObiqueLine.GetStartPoint().Y - height / 2));
					}
				}
				else
				{
					if (noteObiqueLine.GetStartPoint().X > borderWith / 2)
					{
						// Vertical distance here is borderHeight - (Y + height/2): with
						// borderHeight 600, Y 500 and height 40 it is 600 - 520 = 80.
						center_Start_Point = new PointF(noteObiqueLine.GetStartPoint().X, borderHeight);
						center_End_Point = new PointF(noteObiqueLine.GetStartPoint().X, noteObiqueLine.GetStartPoint().Y + height / 2);
						start_Point = new PointF(noteObiqueLine.GetStartPoint().X + width / 2, noteObiqueLine.GetStartPoint().Y);
						end_Point = new PointF(borderWith, noteObiqueLine.GetStartPoint().Y);
						x_Axis_Start.Add((center_Start_Point.X + center_End_Point.X) / 2);
						y_Axis_Start.Add((center_Start_Point.Y + center_End_Point.Y) / 2);
						transform_Start_Rotate.Add(new SvgRotate(90, (center_Start_Point.X + center_End_Point.X) / 2, (center_Start_Point.Y + center_End_Point.Y) / 2));
						x_Axis_End.Add((start_Point.X + end_Point.X) / 2);
						y_Axis_End.Add((start_Point.Y + end_Point.Y) / 2);
						transform_Start_Rotate.Add(new SvgRotate(0, (start_Point.X + end_Point.X) / 2, (start_Point.Y + end_Point.Y) / 2));
						x_Axis_Depth.Add(noteObiqueLine.GetStartPoint().X);
						y_Axis_Depth.Add(noteObiqueLine.GetStartPoint().Y - height / 2 - 5);
						transform_Depth_Rotate.Add(new SvgRotate(0, noteObiqueLine.GetStartPoint().X, noteObiqueLine.GetStartPoint().Y - height / 2));
					}
					else
					{
						center_Start_Point = new PointF(noteObiqueLine.GetStartPoint().X, borderHeight);
						center_End_Point = new PointF(noteObiqueLine.GetStartPoint().X, noteObiqueLine.GetStartPoint().Y + height / 2);
						start_Point = new PointF(noteObiqueLine.GetStartPoint().X - width / 2, noteObiqueLine.GetStartPoint().Y);
						end_Point = new PointF(0, noteObiqueLine.GetStartPoint().Y);
						x_Axis_Start.Add((center_Start_Point.X + center_End_Point.X) / 2);
						y_Axis_Start.Add((center_Start_Point.Y + center_End_Point.Y) / 2);
						transform_Start_Rotate.Add(new SvgRotate(90, (center_Start_Point.X + center_End_Point.X) / 2, (center_Start_Point.Y + center_End_Point.Y) / 2));
						x_Axis_End.Add((start_Point.X + end_Point.X) / 2);
						y_Axis_End.Add((start_Point.Y + end_Point.Y) / 2);
						transform_Start_Rotate.Add(new SvgRotate(0, (start_Point.X + end_Point.X) / 2, (start_Point.Y + end_Point.Y) / 2));
						x_Axis_Depth.Add(noteObiqueLine.GetStartPoint().X);
						y_Axis_Depth.Add(noteObiqueLine.GetStartPoint().Y - height / 2 - 5);
						transform_Depth_Rotate.Add(new SvgRotate(0, noteObiqueLine.GetStartPoint().X, noteObiqueLine.GetStartPoint().Y - height / 2));
					}
				}

				// Edge distances are written only for non-diameter holes, so a diameter label's
				// margin stays empty.
				if (!noteObiqueLine.IsDiameter())
				{
					if (noteObiqueLine.GetStartPoint().Y < borderHeight / 2)
					{
						// In the upper half the distance is |0 - (Y - height/2)|: with Y = 100 and
						// height = 40 it prints "80.0".
						margin += string.Format("{0} : {1}{2}", _localLanguage.Margin_Up, Math.Abs(center_Start_Point.Y - center_End_Point.Y).ToString("F1"), "\r\n");
					}
					else
					{
						margin += string.Format("{0} : {1}{2}", _localLanguage.Margin_Down, Math.Abs(center_Start_Point.Y - center_End_Point.Y).ToString("F1"), "\r\n");
					}

					// This reuses the left/right choice made above: with X = 50 and width = 20 on
					// the left it prints |40 - 0| = "40.0".
					if (noteObiqueLine.GetStartPoint().X < borderWith / 2)
					{
						margin += string.Format("{0} : {1}{2}", _localLanguage.Margin_Left, Math.Abs(start_Point.X - end_Point.X).ToString("F1"), "\r\n");
					}
					else
					{
						margin += string.Format("{0} : {1}{2}", _localLanguage.Margin_Right, Math.Abs(start_Point.X - end_Point.X).ToString("F1"), "\r\n");
					}
				}

				string direction = string.Empty;
				// Only the values 0 and 5 add a direction line; any other value leaves the
				// direction empty before the size text.
				if (noteObiqueLine.GetBackDentAngle() == 0)
				{
					direction += _localLanguage.Positive_Language + "\r\n";
				}
				else if (noteObiqueLine.GetBackDentAngle() == 5)
				{
					direction += _localLanguage.Opposite_Language + "\r\n";
				}

				string depth = string.Format("{0} : {1}{2}", _localLanguage.Depth_Language, noteObiqueLine.GetDepth().ToString("F1"), "\r\n");

				// A through hole keeps its depth line unless the depth is zero or less, or reaches
				// stringHeight. In that case the depth line is replaced by the through-all text.
				// With stringHeight 18 and a depth of 20, only the through-all text is shown.
				if (noteObiqueLine.GetThroughtType() == ThroughtType.THROUGH)
				{
					if (noteObiqueLine.GetDepth() >= stringHeight || noteObiqueLine.GetDepth() <= 0)
					{
						depth = "\r\n" + _localLanguage.ThroughAll_Language;
					}
				}
				else
				{
					// Holes that are not through also get a bottom-margin line taken from the
					// machining allowance.
					depth += string.Format("{0} : {1}{2}", _localLanguage.Margin_Bottom, noteObiqueLine.GetMachiningAllowance().ToString("F1"), "\r\n");
				}

				if (noteObiqueLine.IsDiameter())
				{
					// Diameter labels print the diameter, then the depth text, then the diameter
					// caption and the (empty) margin.
					direction += string.Format("{0}, {1}:{2}{3}", noteObiqueLine.GetDiameter().ToString("F1"), depth, _localLanguage.Diameter_Language, margin);
				}
				else
				{
					// Max and Min make the size read larger-first whether or not the angle swapped
					// width and height: a 30 × 10 hole prints "30.0 * 10.0" either way.
					direction += string.Format("{0} * {1}, {2}:{3}{4}:{5}", Math.Max(width, height).ToString("F1"), Math.Min(width, height).ToString("F1"), depth, _localLanguage.Length_Language, _localLanguage.Width_Language, margin);
				}

				// The label is anchored at the hole's start point, not at any of the computed
				// border points.
				_labels.Add(new Tuple<PointF, string>(noteObiqueLine.GetStartPoint(), direction));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ProcessLine(int roomHeight, List<Tuple<PointF, PointF, float, float, ThroughtType, int>> noteLines, float borderWith, float borderHeight)
		{
			// Only lines whose end point has the same X as the start point are passed on; every
			// other tuple is dropped before AddMark sees the list.
			AddMark(roomHeight, noteLines.Where(t => t.Item2.X == t.Item1.X).ToList(), borderWith, borderHeight);
		}
		#endregion
	}
}
