/*
 * Shows a part drawing built from part XML in a zoomable picture editor and exports its top and
 * bottom faces to a DXF file. ProcessFileFactory turns the XML into SVG markup using one shared
 * FileParameter, the Svg library parses that markup, and the result is drawn as a bitmap into
 * pictureEdit1; the ribbon buttons redraw it for the default, top or bottom face. For export,
 * GetSvgDoc renders each face with the print theme, SvgToDxf walks each SVG tree recursively and
 * builds netDxf lines, circles, texts, arcs and polylines, and the two faces are stacked
 * vertically with red labels. The constructor creates the FileParameter synchronously, so Init can
 * be called as soon as the dialog exists.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using Fentavan.Drawing;
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Core.Helpers;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.ViewModels;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Newtonsoft.Json;
using netDxf;
using netDxf.Entities;
using netDxf.Tables;
using Svg;
using Svg.Pathing;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Volo.Abp.DependencyInjection;
using TextAlignment = netDxf.Entities.TextAlignment;

namespace Fentavan.galteDor.Client.Forms.SplitOrder.Audit.AuditOrders
{
    public partial class PartXmlSvgViewerDialog : XtraForm, ITransientDependency
    {
        /// <summary>
        /// Source of the current culture, read once in InitBand to choose the drawing language.
        /// </summary>
        private readonly IApplicationConfigurationProvider _applicationConfigurationProvider;
        /// <summary>
        /// Drawing language derived from the culture name; it keeps its default value until the
        /// awaited configuration call returns.
        /// </summary>
        private LanguagesType _languagesType;
        private ILocalizationConfiguration L;
        /// <summary>
        /// Shared render settings for every SVG conversion. DrawSvg sets its face, and GetSvgDoc
        /// changes three of its fields for one render and then restores them.
        /// </summary>
        private FileParameter _fileParameter;
        public PartXmlSvgViewerDialog(
            IApplicationConfigurationProvider applicationConfigurationProvider,
            ILocalizationConfiguration l)
        {
            _applicationConfigurationProvider = applicationConfigurationProvider;
            L = l;
            // InitializeComponent must run before InitBand, because InitBand styles the form's
            // controls and sets the ribbon button texts and images.
            InitializeComponent();
            InitBand();
        }
        /// <summary>
        /// Runs as async void from the constructor. The code before the await runs during
        /// construction; the rest resumes after the culture lookup and is not awaited by anyone.
        /// </summary>
        public async void InitBand()
        {
            this.SetFormControlsStyle(string.Empty, L, "SplitOrder", "", true, true, true, true);
            // The render parameters are created before the await so Init and DrawSvg can run at
            // once; the drawing is redrawn when the language is known.
            _fileParameter = new FileParameter()
            {
                Width = 2400,
                Height = 1200,
                languagesType = _languagesType,
                IsCutSize = false,
                AlertUids = new List<string>(),
            };
            // When the lookup completes, the language is written into the existing parameter
            // object rather than a new one, so alert ids that Init already added are kept.
            _languagesType = (await _applicationConfigurationProvider.GetApplicationLocalizationConfigurationDtoAsync())
                .CurrentCulture.CultureName.GetDrawingLanguage();
            _fileParameter.languagesType = _languagesType;
            // Redraws only if Init supplied part XML before the culture arrived. It uses the face
            // already chosen, so the user's selection is kept.
            if (!string.IsNullOrEmpty(_partXml))
            {
                DrawSvg(_fileParameter.DisplayMachingFace);
            }
            // Captions and images come from localization keys. These calls run after the await, so
            // the buttons show their designer captions until the lookup finishes.
            btnShowDefault.InitImageAndLanguage("SplitOrder::PartXmlSvgViewerDialog:btnShowDefault", L);
            btnShowTop.InitImageAndLanguage("SplitOrder::PartXmlSvgViewerDialog:btnShowTop", L);
            btnShowBottom.InitImageAndLanguage("SplitOrder::PartXmlSvgViewerDialog:btnShowBottom", L);
            btnExportDxf.InitImageAndLanguage("SplitOrder::PartXmlSvgViewerDialog:btnExportDxf", L);
        }
        /// <summary>
        /// XML of the displayed part. It is empty until Init runs, and InitBand skips its redraw
        /// while it is empty.
        /// </summary>
        private string _partXml = "";
        /// <summary>
        /// Called by the owner: sets the title, stores the XML, replaces the alert list and shows
        /// the default face.
        /// </summary>
        public void Init(string title, string partXml, string errorUid)
        {
            Text = title;
            _partXml = partXml;
            // Clearing first stops alerts from a previously shown part from carrying over when the
            // dialog is reused.
            _fileParameter.AlertUids.Clear();
            if (!string.IsNullOrWhiteSpace(errorUid))
            {
                // errorUid is a JSON array of strings, so ["a","b"] adds two ids. Empty or
                // whitespace input leaves the list empty, and malformed JSON throws from
                // JsonConvert.
                _fileParameter.AlertUids.AddRange(JsonConvert.DeserializeObject<List<string>>(errorUid));
            }
            DrawSvg(DisplayMachingFace.Default);
        }
        /// <summary>
        /// Renders one face to a bitmap. The buttons are updated first and the face is written into
        /// the shared parameter. The XML is then converted to SVG text, loaded into an XmlDocument,
        /// opened as an SvgDocument and drawn.
        /// </summary>
        public void DrawSvg(DisplayMachingFace displayMachingFace)
        {
            SwitchBtnState(displayMachingFace);
            _fileParameter.DisplayMachingFace = displayMachingFace;
            var svgStr = ProcessFileFactory.ConvertPxmPartStringDrawSVGString(_partXml, _fileParameter);
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(svgStr);
            // The SVG is opened from the XmlDocument rather than from the string, so malformed SVG
            // text fails earlier, at LoadXml.
            SvgDocument svgDocument = SvgDocument.Open(xmlDocument);
            pictureEdit1.Image = svgDocument.Draw();
        }

        /// <summary>
        /// Disables the button for the face being shown, so it cannot be pressed again, and enables
        /// the other two.
        /// </summary>
        private void SwitchBtnState(DisplayMachingFace displayMachingFace)
        {
            btnShowDefault.Enabled = displayMachingFace != 0;
            btnShowTop.Enabled = displayMachingFace != DisplayMachingFace.Top;
            btnShowBottom.Enabled = displayMachingFace != DisplayMachingFace.Bottom;
        }

        private void btnShowDefault_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrawSvg(DisplayMachingFace.Default);
        }

        private void btnShowTop_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrawSvg(DisplayMachingFace.Top);
        }

        private void btnShowBottom_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrawSvg(DisplayMachingFace.Bottom);
        }

        /// <summary>
        /// Builds a DXF of both faces. The top face is placed above the bottom face with a gap,
        /// each face gets a red label, and the user may then open the target folder. Nothing is
        /// written if the save dialog is cancelled.
        /// </summary>
        private void btnExportDxf_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            // Suggests the window title as the file name; Init set the title to the caller's
            // title.
            saveFileDialog.FileName = this.Text + ".dxf";
            saveFileDialog.DefaultExt = "dxf";
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                var filePath = saveFileDialog.FileName;
                // Both faces are rendered fresh with the print theme. The on-screen image and the
                // chosen face are left as they are.
                var topSvgDoc = GetSvgDoc(DisplayMachingFace.Top);
                var bottomSvgDoc = GetSvgDoc(DisplayMachingFace.Bottom);
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.LoadXml(_partXml);
                // The vertical offset is based on the depth attribute of
                // pxmPart/description/dimension. A missing node or attribute gives null through
                // the null-conditional chain.
                var height = xmlDocument.SelectSingleNode("/pxmPart/description/dimension")?.Attributes["depth"]?.Value;
                if (height == null)
                {
                    // The fallback is the height of the bottom face's SVG bounds. It is written
                    // with the invariant culture so the parse below reads it back the same way.
                    height = bottomSvgDoc.Bounds.Size.Height.ToString(CultureInfo.InvariantCulture);
                }
                // Parsed with the invariant culture, so a value like "18.5" reads correctly under
                // cultures that use a comma as the decimal separator. A non-numeric value throws
                // here.
                float _partHeiht = float.Parse(height, CultureInfo.InvariantCulture);
                DxfDocument dxf = new DxfDocument();
                var entityObjects = SvgToDxf(dxf, topSvgDoc.Children);
                foreach (var svgElement in entityObjects)
                {
                    // Every top-face entity is shifted up by the height plus 210. For a height of
                    // 600, each is moved up by 810, which leaves room for the top label at y 700.
                    svgElement.TransformBy(Matrix4.Translation(0, _partHeiht + 210, 0));
                }
                var text0 = new netDxf.Entities.Text();
                // The label sits 100 units above the height, between the bottom face and the
                // shifted top face.
                text0.Position = new Vector3(0, _partHeiht + 100, 0);
                text0.Value = L["SplitOrder::PartXmlSvgViewerDialog:TopFace"];
                text0.Height = 10;
                text0.Style = GetTextStyle(dxf);
                text0.Color = AciColor.Red;
                dxf.Entities.Add(text0);
                // Bottom-face entities are converted after the top ones have been moved, so they
                // keep their SVG coordinates.
                entityObjects.AddRange(SvgToDxf(dxf, bottomSvgDoc.Children));
                var text1 = new netDxf.Entities.Text();
                // The bottom label is placed 100 units below the origin, under the bottom face.
                text1.Position = new Vector3(0, -100, 0);
                text1.Value = L["SplitOrder::PartXmlSvgViewerDialog:BottomFace"];
                text1.Height = 10;
                text1.Style = GetTextStyle(dxf);
                text1.Color = AciColor.Red;
                dxf.Entities.Add(text1);
                // The entities of both faces are added in one call, after the two labels.
                dxf.Entities.Add(entityObjects);
                dxf.Save(filePath);
                // Asks whether to open the folder; Yes starts Explorer with the directory of the
                // saved file.
                if (XtraMessageBox.Show(L["SplitOrder::PartXmlSvgViewerDialog:ExportSuccess"], L["galteDor::Actions"], MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Process.Start(new ProcessStartInfo()
                    {
                        FileName = "explorer.exe",
                        Arguments = Path.GetDirectoryName(filePath),
                    });
                }
            }
        }

        /// <summary>
        /// Looks up the text style by name among the document's styles. If none is found, it
        /// creates a regular simsun style with that name.
        /// </summary>
        private TextStyle GetTextStyle(DxfDocument dxfDoc)
        {
            TextStyle dxfTextStyle = dxfDoc.TextStyles.FirstOrDefault(x => x.Name == "Fentavan_HoleImg_Text");
            if (dxfTextStyle == null)
            {
                dxfTextStyle = new TextStyle("simsun", netDxf.Tables.FontStyle.Regular);
                dxfTextStyle.Name = "Fentavan_HoleImg_Text";
            }
            return dxfTextStyle;
        }
        /// <summary>
        /// Renders one face as an SvgDocument for export. The shared parameter's face, colour theme
        /// and coordinate flag are saved and then set to the requested face, the print theme and
        /// false. They are used for one conversion and then restored, so DrawSvg's later renders
        /// are unaffected.
        /// </summary>
        private SvgDocument GetSvgDoc(DisplayMachingFace displayMachingFace)
        {
            var faceTemp = _fileParameter.DisplayMachingFace;
            var themeTemp = _fileParameter.DrawingColorTheme;
            var isSvgCoordinateTemp = _fileParameter.IsSvgCoordinate;
            _fileParameter.DisplayMachingFace = displayMachingFace;
            _fileParameter.DrawingColorTheme = DrawingColorTheme.PrintDrawingView;
            _fileParameter.IsSvgCoordinate = false;
            var face0String = ProcessFileFactory.ConvertPxmPartStringDrawSVGString(_partXml, _fileParameter);
            // The fields are restored before parsing, so the shared parameter is back to its
            // earlier state even if LoadXml or Open below throws.
            _fileParameter.DisplayMachingFace = faceTemp;
            _fileParameter.DrawingColorTheme = themeTemp;
            _fileParameter.IsSvgCoordinate = isSvgCoordinateTemp;
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(face0String);
            return SvgDocument.Open(xmlDocument);
        }

        /// <summary>
        /// Converts an SVG element tree to DXF entities recursively. An element with children
        /// recurses first and then applies its own transform to every returned entity, so inner
        /// transforms are applied before outer ones. Leaves become lines, circles, texts, arcs or
        /// polylines coloured by their stroke.
        /// </summary>
        private List<EntityObject> SvgToDxf(DxfDocument dxfDoc, SvgElementCollection svgElementCollection)
        {
            List<EntityObject> entityObjects = new List<EntityObject>();
            foreach (var _element in svgElementCollection)
            {
                // System.Drawing matrix of the element's own transforms, or null when it has none.
                // Its Elements array holds the four linear terms followed by the two offsets.
                Matrix _elementMatrix = _element.Transforms?.GetMatrix();
                float[] elements = _elementMatrix?.Elements;
                if (_element.HasChildren())
                {
                    var _entityObjects = SvgToDxf(dxfDoc, _element.Children);
                    if (_elementMatrix != null)
                    {
                        foreach (var entityObject in _entityObjects)
                        {
                            // The 2x2 linear part fills the upper-left of a 3x3 matrix, and the
                            // offsets are passed as a separate translation. For translate(10,20)
                            // the elements are 1,0,0,1,10,20, giving an identity linear part and a
                            // shift of (10,20).
                            Matrix3 _matrix3 = new Matrix3(elements[0], elements[1], 0, elements[2], elements[3], 0, 0, 0, 0);
                            entityObject.TransformBy(_matrix3, new Vector3(_elementMatrix.OffsetX, _elementMatrix.OffsetY, 0));
                        }
                    }

                    entityObjects.AddRange(_entityObjects);
                }
                else
                {
                    EntityObject entityObject = null;
                    // The stroke is cast directly to a colour server, so a stroke of another
                    // server type throws here.
                    SvgColourServer dxfColor = (SvgColourServer)_element.Stroke;
                    if (_element is SvgLine svgLine)
                    {
                        PointF[] pointFs = {
                            new PointF((float)svgLine.StartX,(float)svgLine.StartY),
                            new PointF((float)svgLine.EndX, (float)svgLine.EndY),
                        };
                        entityObject = new Line()
                        {
                            StartPoint = new Vector3(pointFs[0].X, pointFs[0].Y, 0),
                            EndPoint = new Vector3(pointFs[1].X, pointFs[1].Y, 0),
                            Color = new AciColor(dxfColor.Colour),
                        };
                        if (_elementMatrix != null)
                        {
                            Matrix3 _matrix3 = new Matrix3(elements[0], elements[1], 0, elements[2], elements[3], 0, 0, 0, 0);
                            entityObject.TransformBy(_matrix3, new Vector3(_elementMatrix.OffsetX, _elementMatrix.OffsetY, 0));
                        }
                    }
                    else if (_element is SvgCircle svgCircle)
                    {
                        entityObject = new Circle()
                        {
                            Radius = (float)svgCircle.Radius,
                            Center = new Vector3((float)svgCircle.CenterX, (float)svgCircle.CenterY, 0),
                            Color = new AciColor(dxfColor.Colour),
                        };
                        if (_elementMatrix != null)
                        {
                            Matrix3 _matrix3 = new Matrix3(elements[0], elements[1], 0, elements[2], elements[3], 0, 0, 0, 0);
                            entityObject.TransformBy(_matrix3, new Vector3(_elementMatrix.OffsetX, _elementMatrix.OffsetY, 0));
                        }
                    }
                    else if (_element is SvgText textElement)
                    {
                        // Text height is 70 percent of the SVG font size, so font size 20 gives
                        // height 14.
                        entityObject = new netDxf.Entities.Text()
                        {
                            Value = textElement.Text,
                            Height = (float)textElement.FontSize * 0.7f,
                            Style = GetTextStyle(dxfDoc),
                            Color = new AciColor(dxfColor.Colour),
                        };

                        // A start anchor maps to top-left and a middle anchor to top-centre; any
                        // other anchor keeps netDxf's default alignment.
                        switch (textElement.TextAnchor)
                        {
                            case SvgTextAnchor.Start:
                                ((netDxf.Entities.Text)entityObject).Alignment = TextAlignment.TopLeft;
                                break;
                            case SvgTextAnchor.Middle:
                                ((netDxf.Entities.Text)entityObject).Alignment = TextAlignment.TopCenter;
                                break;
                        }
                        if (_elementMatrix != null)
                        {
                            Matrix3 _matrix3 = new Matrix3(elements[0], elements[1], 0, elements[2], elements[3], 0, 0, 0, 0);
                            // With a transform, the linear part is applied and the text's first x
                            // and first y, minus 5, are used as the translation instead of the
                            // matrix offsets. Without a transform they set the position directly,
                            // so x 40 and y 30 place the text at (40, 25).
                            entityObject.TransformBy(_matrix3, new Vector3(textElement.X.FirstOrDefault().Value, textElement.Y.FirstOrDefault().Value - 5, 0));
                        }
                        else
                        {
                            ((netDxf.Entities.Text)entityObject).Position = new Vector3(textElement.X.FirstOrDefault().Value, textElement.Y.FirstOrDefault().Value - 5, 0);
                        }
                    }
                    else if (_element is SvgPath svgPath)
                    {
                        // Paths whose parent is an SvgMarker are skipped and produce no entity.
                        if (svgPath.Parent is SvgMarker)
                            continue;
                        var polyline2d = new netDxf.Entities.Polyline2D()
                        {
                            Color = new AciColor(dxfColor.Colour),
                        };
                        entityObject = polyline2d;
                        // Start of the current subpath; a close segment returns to this point.
                        Vector2 _pathStart = new Vector2(0, 0);
                        // Move and line segments gather into the current polyline. Each arc
                        // becomes its own Arc entity and splits the polyline around it. Other
                        // segment kinds, such as curves, add nothing.
                        foreach (var path in svgPath.PathData)
                        {
                            if (path is SvgMoveToSegment moveToSegment)
                            {
                                _pathStart = new Vector2(moveToSegment.End.X, moveToSegment.End.Y);
                                polyline2d.Vertexes.Add(new Polyline2DVertex(moveToSegment.End.X, moveToSegment.End.Y));
                            }
                            else if (path is SvgClosePathSegment)
                            {
                                // A run that starts at the path start closes itself; a run that
                                // begins after an arc is ended at the path start instead.
                                if (polyline2d.Vertexes.Count > 0 && polyline2d.Vertexes[0].Position.Equals(_pathStart))
                                {
                                    polyline2d.IsClosed = true;
                                }
                                else
                                {
                                    polyline2d.Vertexes.Add(new Polyline2DVertex(_pathStart.X, _pathStart.Y));
                                }
                            }
                            else if (path is SvgLineSegment svgLineSegment)
                            {
                                polyline2d.Vertexes.Add(new Polyline2DVertex(svgLineSegment.End.X, svgLineSegment.End.Y));
                            }
                            else if (path is SvgArcSegment svgArcSegment)
                            {
                                // The arc starts at the last vertex of the current polyline, or at
                                // the origin when no vertex exists yet.
                                double[] _start = new double[2];
                                if (polyline2d.Vertexes.Count > 0)
                                {
                                    var lastVertex = polyline2d.Vertexes[polyline2d.Vertexes.Count - 1];
                                    _start[0] = lastVertex.Position.X;
                                    _start[1] = lastVertex.Position.Y;
                                }
                                // Sweep flag 0 maps to clockwise and 1 to counter-clockwise for
                                // the helper. Only RadiusX is passed, together with the large-arc
                                // size as an int.
                                string _ordination = svgArcSegment.Sweep == 0 ? "CW" : "CCW";
                                double[] _end = { svgArcSegment.End.X, svgArcSegment.End.Y };
                                var _center = AngleHelper.GetCenterPoint(_start, _end, svgArcSegment.RadiusX, _ordination, (int)svgArcSegment.Size);
                                var _angles = AngleHelper.GetStartAndEndRadian(_start[0], _start[1], svgArcSegment.End.X, svgArcSegment.End.Y, _center[0], _center[1], _ordination);
                                // The helper returns radians, which are converted to degrees for
                                // netDxf, so pi/2 becomes 90.
                                double _start_angle = _angles[0] * 180 / Math.PI;
                                double _end_angle = _angles[1] * 180 / Math.PI;
                                var arcEntityObject = new Arc(new Vector2(_center[0], _center[1]), svgArcSegment.RadiusX, _start_angle, _end_angle);
                                if (_elementMatrix != null)
                                {
                                    Matrix3 _matrix3 = new Matrix3(elements[0], elements[1], 0, elements[2], elements[3], 0, 0, 0, 0);
                                    arcEntityObject.TransformBy(_matrix3, new Vector3(_elementMatrix.OffsetX, _elementMatrix.OffsetY, 0));
                                }
                                entityObjects.Add(arcEntityObject);
                                // The straight run so far ends at the arc start; a new run begins
                                // at the arc end.
                                if (polyline2d.Vertexes.Count > 1)
                                {
                                    if (_elementMatrix != null)
                                    {
                                        Matrix3 _matrix3 = new Matrix3(elements[0], elements[1], 0, elements[2], elements[3], 0, 0, 0, 0);
                                        polyline2d.TransformBy(_matrix3, new Vector3(_elementMatrix.OffsetX, _elementMatrix.OffsetY, 0));
                                    }
                                    // Only a run with at least two vertices is kept, so a lone
                                    // vertex before the arc is dropped.
                                    entityObjects.Add(polyline2d);
                                }
                                // A fresh polyline starts the run after the arc. It is seeded with
                                // the arc end, so the next line segment continues from there.
                                polyline2d = new netDxf.Entities.Polyline2D()
                                {
                                    Color = new AciColor(dxfColor.Colour),
                                };
                                entityObject = polyline2d;
                                polyline2d.Vertexes.Add(new Polyline2DVertex(svgArcSegment.End.X, svgArcSegment.End.Y));
                            }
                        }
                        // The last run is transformed here and added by the common code below;
                        // earlier runs were transformed when they were split off.
                        if (_elementMatrix != null)
                        {
                            Matrix3 _matrix3 = new Matrix3(elements[0], elements[1], 0, elements[2], elements[3], 0, 0, 0, 0);
                            entityObject.TransformBy(_matrix3, new Vector3(_elementMatrix.OffsetX, _elementMatrix.OffsetY, 0));
                        }
                    }
                    else if (_element is SvgPolygon || _element is SvgPolyline)
                    {
                        // Both kinds are read through SvgPolygon, and the closed flag tells them
                        // apart: polygons are closed, polylines stay open.
                        SvgPolygon svgPolyline = (SvgPolygon)_element;
                        var polyline2d = new netDxf.Entities.Polyline2D();
                        polyline2d.IsClosed = !(_element is SvgPolyline);
                        polyline2d.Color = new AciColor(dxfColor.Colour);
                        entityObject = polyline2d;
                        // Points is a flat list of alternating x and y values. Stepping by 2 while
                        // i < Count - 1 reads whole pairs, so 5 values give 2 vertices and the odd
                        // last value is ignored.
                        for (int i = 0; i < svgPolyline.Points.Count - 1; i += 2)
                        {
                            SvgUnit xUnit = svgPolyline.Points[i];
                            SvgUnit yUnit = svgPolyline.Points[i + 1];
                            polyline2d.Vertexes.Add(new Polyline2DVertex((float)xUnit, (float)yUnit));
                        }
                        if (_elementMatrix != null)
                        {
                            Matrix3 _matrix3 = new Matrix3(elements[0], elements[1], 0, elements[2], elements[3], 0, 0, 0, 0);
                            entityObject.TransformBy(_matrix3, new Vector3(_elementMatrix.OffsetX, _elementMatrix.OffsetY, 0));
                        }
                    }

                    // Leaf types that match no branch leave entityObject null and add nothing.
                    if (entityObject != null)
                    {
                        entityObjects.Add(entityObject);
                    }
                }
            }
            return entityObjects;
        }
    }
}
