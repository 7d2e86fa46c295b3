/*
 * Renders one horizontal layer of a packed box as a top-down plan and returns it as PNG bytes. The
 * two SvgDraw overloads do the same work for two package model types. Each keeps only packages
 * whose YCenter equals the requested layer. It then draws each one as a colour-coded rectangle
 * with a title and its two side lengths, and adds dimension lines for the box's own length and
 * width. The dimension lines point to arrowhead markers built by CreateStartMarker and
 * CreateEndMarker and stored in the document's defs. Each call builds its own SvgDocument, so no
 * state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels;
using Fentavan.iShare.Client.Forms.Package.Packages.ViewModels;
using Svg;
using Svg.Pathing;
using Svg.Transforms;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.PackageingSorting.Managers
{
    /// <summary>
    /// Holds no fields, so a fresh transient instance per resolution through ABP dependency
    /// injection carries nothing between calls.
    /// </summary>
    public class PackageManager : ITransientDependency
    {
        /// <summary>
        /// boxLength runs along the SVG x axis and boxWidth along the y axis. sequence is a
        /// by-value start number: it is incremented once per drawn package for the titles, and the
        /// caller's variable is not changed.
        /// </summary>
        public byte[] SvgDraw(IList<PackageDetailModel> list, float y, decimal boxWidth, decimal boxLength, Guid? packageDetailId, int sequence, int shelf, ILocalizationConfiguration L)
        {
            // This margin of 50 units goes on every side so labels and dimension lines outside the
            // box stay on the canvas. For a 1200 x 800 box the canvas is 1300 x 900, with the box
            // origin 50 units in from the top-left.
            float offset = 50;

            // This is the gap between a box edge and its dimension line. The extension ticks reach
            // twice this, 20 units out.
            var max = 10f;

            // The decimals become floats by formatting and re-parsing the text. Both steps use the
            // current culture.
            var boxLengthF = (float.Parse(boxLength.ToString()));
            var boxWidthF = (float.Parse(boxWidth.ToString()));

            // Only packages whose YCenter compares exactly equal to y are drawn; no tolerance is
            // applied. If none match, the image holds only the box dimension lines and texts.
            var bs = list.Where(s => s.YCenter == y).ToList();

            // 建立畫布
            SvgDocument doc = new SvgDocument();
            // Width and Height equal the ViewBox size, so the bitmap from Draw maps one unit to
            // one pixel.
            doc.ViewBox = new SvgViewBox(-offset, -offset, boxLengthF + offset * 2, boxWidthF + offset * 2);
            doc.Width = (new SvgUnit(boxLengthF + offset * 2));
            doc.Height = (new SvgUnit(boxWidthF + offset * 2));
            var defs = new SvgDefinitionList();
            defs.ID = "defsMap";
            doc.Children.Add(defs);
            // These IDs are what line1 and line2 put into their url(#...) marker references.
            // Renaming one without the other leaves the lines without arrowheads.
            var startArrow = CreateStartMarker("arrowMarker1");
            var endArrow = CreateEndMarker("arrowMarker2");
            defs.Children.Add(startArrow);
            defs.Children.Add(endArrow);


            foreach (var pack in bs)
            {
                // 加入要繪製的圖形 : 一個長方形
                var rect1 = new SvgRectangle();
                // A nonzero Rotation swaps the footprint. With Length 300 and Width 200, Rotation
                // 0 gives a rect 200 wide and 300 tall, and a rotated package gives 300 wide and
                // 200 tall.
                rect1.Height = pack.Rotation!=0 ? float.Parse(pack.Width.ToString()) : float.Parse(pack.Length.ToString());
                rect1.Width = pack.Rotation != 0 ? float.Parse(pack.Length.ToString()) : float.Parse(pack.Width.ToString());
                // XCenter and ZCenter become the rectangle's X and Y, which SVG treats as its
                // top-left corner. All label positions below are computed from this corner.
                rect1.X = float.Parse(pack.XCenter.ToString());
                rect1.Y = float.Parse(pack.ZCenter.ToString());

                // Highlighting checks the selected package first, so a selected package is orange
                // even when already scanned. Otherwise scanned packages are green and the rest
                // blue.
                if (pack.Id == packageDetailId)
                {
                    rect1.Stroke = new SvgColourServer(Color.White);
                    rect1.Fill = new SvgColourServer(Color.Orange);
                }
                else if(pack.IsScanComplete)
                {
                    rect1.Stroke = new SvgColourServer(Color.White);
                    rect1.Fill = new SvgColourServer(Color.Green);
                }
                else
                {
                    rect1.Stroke = new SvgColourServer(Color.White);
                    rect1.Fill = new SvgColourServer(Color.Blue);
                }

                // The title is translated to the rectangle's centre. A rect at (100, 50) sized 200
                // x 300 puts it at (200, 200).
                var bounds = rect1.Bounds;

                var transformCollection = new SvgTransformCollection();
                transformCollection.Add(new SvgTranslate(
                                    bounds.X + bounds.Width / 2,
                                    bounds.Y + bounds.Height / 2));


                // 加入要繪製的圖形 : 文字
                var wl = Math.Min((decimal)boxLengthF, (decimal)boxWidthF);
                // Font size is one fifteenth of the box's shorter side, truncated by integer
                // division, with a floor of 35. An 1200 x 800 box gives 800 / 15 = 53, and a 450 x
                // 400 box gives 26, which is raised to 35.
                var font = (int)wl / 15 > 35 ? ((int)wl / 15) : 35;

                // The title reads DetailName-{shelf}L-{sequence}, with sequence post-incremented.
                // For shelf 2 and sequence 5 it is "Name-2L-5", and the next package drawn gets 6.
                var text1 = new SvgText
                {
                    // Title
                    Text = $"{pack.DetailName}-{shelf.ToString() + "L"}-{sequence++}",
                    Transforms = transformCollection,
                    Stroke = new SvgColourServer(Color.White),
                    TextAnchor = SvgTextAnchor.Middle,
                    FontSize = new SvgUnit(float.Parse(font.ToString()))
                };

                // The text already holds this same transform collection, so adding the rotation
                // here still affects it. Translate comes first, so the title turns -90 degrees
                // about the rectangle's centre and runs upward along tall rectangles.
                if (bounds.Width < bounds.Height)
                {
                    transformCollection.Add(new SvgRotate(-90));
                }
                // Each rectangle is added before its title so the text paints on top. Packages
                // later in the list paint over earlier ones where they overlap.
                doc.Children.Add(rect1);
                doc.Children.Add(text1);


                // 加入要繪製的圖形 : 文字
                var widthLabel = new SvgText();
                widthLabel.Transforms = new SvgTransformCollection();
                // The rect width is shown centred horizontally, 6 units above its bottom edge. For
                // the rect at (100, 50) sized 200 x 300 this is (200, 344).
                widthLabel.Text = rect1.Width.ToString();
                widthLabel.TextAnchor = SvgTextAnchor.Middle;
                widthLabel.FontSize = 20;
                widthLabel.Stroke = new SvgColourServer(Color.Black);
                widthLabel.Transforms.Add(new SvgTranslate((float)rect1.X + (float)rect1.Width / 2, (float)rect1.Y + (float)rect1.Height - 6));
                doc.Children.Add(widthLabel);

                var heightLabel = new SvgText();
                heightLabel.Transforms = new SvgTransformCollection();
                heightLabel.Text = rect1.Height.ToString();
                heightLabel.TextAnchor = SvgTextAnchor.Middle;
                heightLabel.FontSize = 20;
                heightLabel.Stroke = new SvgColourServer(Color.Black);
                // The rect height is shown 6 units left of the right edge at mid-height, then
                // rotated -90 to read upward. For the same rect this is (294, 200).
                heightLabel.Transforms.Add(new SvgTranslate((float)rect1.X + (float)rect1.Width - 6, (float)rect1.Y + (float)rect1.Height / 2));
                heightLabel.Transforms.Add(new SvgRotate(-90));
                doc.Children.Add(heightLabel);
            }


            // This is the box-length dimension line, 10 units below the box, spanning x 0 to
            // boxLength with arrowheads at both ends.
            var line1 = new SvgLine { StartX = 0, StartY = boxWidthF + max, EndX = boxLengthF, EndY = boxWidthF + max };
            line1.Stroke = new SvgColourServer(Color.Black);
            line1.StrokeWidth = 3;
            line1.MarkerStart = new Uri(string.Format("url(#{0})", startArrow.ID), UriKind.Relative);
            line1.MarkerEnd = new Uri(string.Format("url(#{0})", endArrow.ID), UriKind.Relative);
            doc.Children.Add(line1);
            // This is the box-width dimension line, 10 units right of the box, spanning y 0 to
            // boxWidth.
            var line2 = new SvgLine { StartX = boxLengthF + max, StartY = 0, EndX = boxLengthF + max, EndY = boxWidthF };
            line2.Stroke = new SvgColourServer(Color.Black);
            line2.StrokeWidth = 3;
            line2.MarkerStart = new Uri(string.Format("url(#{0})", startArrow.ID), UriKind.Relative);
            line2.MarkerEnd = new Uri(string.Format("url(#{0})", endArrow.ID), UriKind.Relative);
            doc.Children.Add(line2);

            // line3 and line4 run from the right-hand corners out to boxLength + 20, framing
            // line2. line5 and line6 drop from the bottom corners to boxWidth + 20, framing line1.
            var line3 = new SvgLine { StartX = boxLengthF, StartY = 0, EndX = boxLengthF + max * 2, EndY = 0 };
            line3.Stroke = new SvgColourServer(Color.Black);
            line3.StrokeWidth = 3;
            doc.Children.Add(line3);
            var line4 = new SvgLine { StartX = boxLengthF, StartY = boxWidthF, EndX = boxLengthF + max * 2, EndY = boxWidthF };
            line4.Stroke = new SvgColourServer(Color.Black);
            line4.StrokeWidth = 3;
            doc.Children.Add(line4);
            var line5 = new SvgLine { StartX = 0, StartY = boxWidthF, EndX = 0, EndY = boxWidthF + max * 2 };
            line5.Stroke = new SvgColourServer(Color.Black);
            line5.StrokeWidth = 3;
            doc.Children.Add(line5);
            var line6 = new SvgLine { StartX = boxLengthF, StartY = boxWidthF, EndX = boxLengthF, EndY = boxWidthF + max * 2 };
            line6.Stroke = new SvgColourServer(Color.Black);
            line6.StrokeWidth = 3;
            doc.Children.Add(line6);

            var lengthText = new SvgText();
            lengthText.Transforms = new SvgTransformCollection();
            lengthText.Text = boxLengthF.ToString();
            lengthText.TextAnchor = SvgTextAnchor.Middle;
            lengthText.FontSize = 20;
            // The length value sits 30 units below line1. For an 1200 x 800 box this is (600,
            // 840), inside the 850 bottom of the canvas.
            lengthText.Transforms.Add(new SvgTranslate(boxLengthF / 2, boxWidthF + max + 30));
            doc.Children.Add(lengthText);

            var widthText = new SvgText();
            widthText.Transforms = new SvgTransformCollection();
            widthText.Text = boxWidthF.ToString();
            widthText.TextAnchor = SvgTextAnchor.Middle;
            widthText.FontSize = 20;
            // The width value sits 5 units right of line2 and is rotated +90 to read downward, the
            // opposite direction to the per-package height labels.
            widthText.Transforms.Add(new SvgTranslate(boxLengthF + max + 5, boxWidthF / 2));
            widthText.Transforms.Add(new SvgRotate(90));
            doc.Children.Add(widthText);

            // Draw rasterises at the document's Width and Height, and the bitmap is encoded as PNG
            // into memory.
            var bitmap = doc.Draw();
            var stream = new MemoryStream();
            bitmap.Save(stream, ImageFormat.Png);

            byte[] img = stream.GetBuffer();
            stream.Close();

            return img;
        }

        /// <summary>
        /// Same drawing as the PackageDetailModel overload for PackageDetailViewModel items. Any
        /// change to layout, colours or labels has to be made in both methods to keep the images
        /// alike.
        /// </summary>
        public byte[] SvgDraw(IList<PackageDetailViewModel> list, float y, decimal boxWidth, decimal boxLength, Guid? packageDetailId, int sequence, int shelf, ILocalizationConfiguration L)
        {
            float offset = 50;

            var max = 10f;

            var boxLengthF = (float.Parse(boxLength.ToString()));
            var boxWidthF = (float.Parse(boxWidth.ToString()));

            // As in the other overload, the layer is chosen by exact equality with YCenter.
            var bs = list.Where(s => s.YCenter == y).ToList();

            // 建立畫布
            SvgDocument doc = new SvgDocument();
            doc.ViewBox = new SvgViewBox(-offset, -offset, boxLengthF + offset * 2, boxWidthF + offset * 2);
            doc.Width = (new SvgUnit(boxLengthF + offset * 2));
            doc.Height = (new SvgUnit(boxWidthF + offset * 2));
            var defs = new SvgDefinitionList();
            defs.ID = "defsMap";
            doc.Children.Add(defs);
            var startArrow = CreateStartMarker("arrowMarker1");
            var endArrow = CreateEndMarker("arrowMarker2");
            defs.Children.Add(startArrow);
            defs.Children.Add(endArrow);


            foreach (var pack in bs)
            {
                // 加入要繪製的圖形 : 一個長方形
                var rect1 = new SvgRectangle();
                rect1.Height = pack.Rotation != 0 ? float.Parse(pack.Width.ToString()) : float.Parse(pack.Length.ToString());
                rect1.Width = pack.Rotation != 0 ? float.Parse(pack.Length.ToString()) : float.Parse(pack.Width.ToString());
                rect1.X = float.Parse(pack.XCenter.ToString());
                rect1.Y = float.Parse(pack.ZCenter.ToString());

                // Colour precedence is the same: selected is orange, then scanned is green, then
                // everything else is blue.
                if (pack.Id == packageDetailId)
                {
                    rect1.Stroke = new SvgColourServer(Color.White);
                    rect1.Fill = new SvgColourServer(Color.Orange);
                }
                else if (pack.IsScanComplete)
                {
                    rect1.Stroke = new SvgColourServer(Color.White);
                    rect1.Fill = new SvgColourServer(Color.Green);
                }
                else
                {
                    rect1.Stroke = new SvgColourServer(Color.White);
                    rect1.Fill = new SvgColourServer(Color.Blue);
                }

                var bounds = rect1.Bounds;

                var transformCollection = new SvgTransformCollection();
                transformCollection.Add(new SvgTranslate(
                                    bounds.X + bounds.Width / 2,
                                    bounds.Y + bounds.Height / 2));


                // 加入要繪製的圖形 : 文字
                var wl = Math.Min((decimal)boxLengthF, (decimal)boxWidthF);
                // Same font rule: the shorter box side divided by 15, never below 35.
                var font = (int)wl / 15 > 35 ? ((int)wl / 15) : 35;

                var text1 = new SvgText
                {
                    // Title
                    Text = $"{pack.DetailName}-{shelf.ToString() + "L"}-{sequence++}",
                    Transforms = transformCollection,
                    Stroke = new SvgColourServer(Color.White),
                    TextAnchor = SvgTextAnchor.Middle,
                    FontSize = new SvgUnit(float.Parse(font.ToString()))
                };

                // The rotation is added to the collection the title already holds, so it still
                // applies after construction.
                if (bounds.Width < bounds.Height)
                {
                    transformCollection.Add(new SvgRotate(-90));
                }
                doc.Children.Add(rect1);
                doc.Children.Add(text1);


                // 加入要繪製的圖形 : 文字
                var widthLabel = new SvgText();
                widthLabel.Transforms = new SvgTransformCollection();
                widthLabel.Text = rect1.Width.ToString();
                widthLabel.TextAnchor = SvgTextAnchor.Middle;
                widthLabel.FontSize = 20;
                widthLabel.Stroke = new SvgColourServer(Color.Black);
                widthLabel.Transforms.Add(new SvgTranslate((float)rect1.X + (float)rect1.Width / 2, (float)rect1.Y + (float)rect1.Height - 6));
                doc.Children.Add(widthLabel);

                var heightLabel = new SvgText();
                heightLabel.Transforms = new SvgTransformCollection();
                heightLabel.Text = rect1.Height.ToString();
                heightLabel.TextAnchor = SvgTextAnchor.Middle;
                heightLabel.FontSize = 20;
                heightLabel.Stroke = new SvgColourServer(Color.Black);
                heightLabel.Transforms.Add(new SvgTranslate((float)rect1.X + (float)rect1.Width - 6, (float)rect1.Y + (float)rect1.Height / 2));
                heightLabel.Transforms.Add(new SvgRotate(-90));
                doc.Children.Add(heightLabel);
            }


            var line1 = new SvgLine { StartX = 0, StartY = boxWidthF + max, EndX = boxLengthF, EndY = boxWidthF + max };
            line1.Stroke = new SvgColourServer(Color.Black);
            line1.StrokeWidth = 3;
            line1.MarkerStart = new Uri(string.Format("url(#{0})", startArrow.ID), UriKind.Relative);
            line1.MarkerEnd = new Uri(string.Format("url(#{0})", endArrow.ID), UriKind.Relative);
            doc.Children.Add(line1);
            var line2 = new SvgLine { StartX = boxLengthF + max, StartY = 0, EndX = boxLengthF + max, EndY = boxWidthF };
            line2.Stroke = new SvgColourServer(Color.Black);
            line2.StrokeWidth = 3;
            line2.MarkerStart = new Uri(string.Format("url(#{0})", startArrow.ID), UriKind.Relative);
            line2.MarkerEnd = new Uri(string.Format("url(#{0})", endArrow.ID), UriKind.Relative);
            doc.Children.Add(line2);

            var line3 = new SvgLine { StartX = boxLengthF, StartY = 0, EndX = boxLengthF + max * 2, EndY = 0 };
            line3.Stroke = new SvgColourServer(Color.Black);
            line3.StrokeWidth = 3;
            doc.Children.Add(line3);
            var line4 = new SvgLine { StartX = boxLengthF, StartY = boxWidthF, EndX = boxLengthF + max * 2, EndY = boxWidthF };
            line4.Stroke = new SvgColourServer(Color.Black);
            line4.StrokeWidth = 3;
            doc.Children.Add(line4);
            var line5 = new SvgLine { StartX = 0, StartY = boxWidthF, EndX = 0, EndY = boxWidthF + max * 2 };
            line5.Stroke = new SvgColourServer(Color.Black);
            line5.StrokeWidth = 3;
            doc.Children.Add(line5);
            var line6 = new SvgLine { StartX = boxLengthF, StartY = boxWidthF, EndX = boxLengthF, EndY = boxWidthF + max * 2 };
            line6.Stroke = new SvgColourServer(Color.Black);
            line6.StrokeWidth = 3;
            doc.Children.Add(line6);

            var lengthText = new SvgText();
            lengthText.Transforms = new SvgTransformCollection();
            lengthText.Text = boxLengthF.ToString();
            lengthText.TextAnchor = SvgTextAnchor.Middle;
            lengthText.FontSize = 20;
            lengthText.Transforms.Add(new SvgTranslate(boxLengthF / 2, boxWidthF + max + 30));
            doc.Children.Add(lengthText);

            var widthText = new SvgText();
            widthText.Transforms = new SvgTransformCollection();
            widthText.Text = boxWidthF.ToString();
            widthText.TextAnchor = SvgTextAnchor.Middle;
            widthText.FontSize = 20;
            widthText.Transforms.Add(new SvgTranslate(boxLengthF + max + 5, boxWidthF / 2));
            widthText.Transforms.Add(new SvgRotate(90));
            doc.Children.Add(widthText);

            // Rendering and PNG encoding match the first overload.
            var bitmap = doc.Draw();
            var stream = new MemoryStream();
            bitmap.Save(stream, ImageFormat.Png);

            byte[] img = stream.GetBuffer();
            stream.Close();

            return img;
        }


        // 產生標記結構
        public SvgMarker CreateStartMarker(string arrowID)
        {
            // RefX 0 and RefY 10 pin the path point (0, 10) to the line's end. Orient auto turns
            // the marker with the line's direction. With the SVG default markerUnits of
            // strokeWidth, the 5 x 3 size is scaled by the stroke width of 3.
            var marker = new SvgMarker();
            marker.ID = arrowID;
            marker.ViewBox = new SvgViewBox(0, 0, 20, 20);
            marker.RefX = 0;
            marker.RefY = 10;
            marker.Orient = new SvgOrient(true);
            marker.Overflow = SvgOverflow.Visible;
            marker.Fill = new SvgColourServer(Color.Black);
            marker.MarkerWidth = 5;
            marker.MarkerHeight = 3;
            var path = new SvgPath();
            SvgPathSegmentList points = new SvgPathSegmentList();
            // The triangle (0,10)-(20,0)-(20,20) has its tip at the reference point and its body
            // toward +x. At a line's start this makes it point outward, away from the line.
            points.Add(new SvgMoveToSegment(false, new System.Drawing.PointF(0, 10)));
            points.Add(new SvgLineSegment(false, new System.Drawing.PointF(20, 0)));
            points.Add(new SvgLineSegment(false, new System.Drawing.PointF(20, 20)));
            points.Add(new SvgClosePathSegment(false));
            path.PathData = points;
            path.Fill = new SvgColourServer(Color.Black);
            marker.Children.Add(path);

            return marker;
        }


        // 產生標記結構
        public SvgMarker CreateEndMarker(string arrowID)
        {
            // This uses the same reference point, orientation and size as the start marker, so
            // both ends of a line get equal arrowheads.
            var marker = new SvgMarker();
            marker.ID = arrowID;
            marker.ViewBox = new SvgViewBox(0, 0, 20, 20);
            marker.RefX = 0;
            marker.RefY = 10;
            marker.Orient = new SvgOrient(true);
            marker.Overflow = SvgOverflow.Visible;
            marker.Fill = new SvgColourServer(Color.Black);
            marker.MarkerWidth = 5;
            marker.MarkerHeight = 3;

            var path = new SvgPath();
            SvgPathSegmentList points = new SvgPathSegmentList();
            // The triangle (-20,0)-(0,10)-(-20,20) has its tip at the reference point and its body
            // at negative x, outside the 0..20 ViewBox. Visible overflow is what keeps it from
            // being clipped, and it points outward past the line's end.
            points.Add(new SvgMoveToSegment(false, new System.Drawing.PointF(-20, 0)));
            points.Add(new SvgLineSegment(false, new System.Drawing.PointF(0, 10)));
            points.Add(new SvgLineSegment(false, new System.Drawing.PointF(-20, 20)));
            points.Add(new SvgClosePathSegment(false));
            path.PathData = points;
            path.Fill = new SvgColourServer(Color.Black);
            marker.Children.Add(path);

            return marker;
        }
    }
}
