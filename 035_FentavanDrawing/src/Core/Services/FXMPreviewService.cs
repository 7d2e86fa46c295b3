/*
 * Builds an SVG preview of a part from the settings in a FileParameter. The constructor sets
 * default sizes and colors, copies the settings, then calls InitializeDocument, which creates the
 * document, its groups and a definitions block holding a hatch pattern and, unless marks are
 * ignored, arrow markers. Contour lines, contour arcs and vertical drill circles go into
 * _partGroup. Length texts, radius leader lines and radius texts are added straight to the
 * document's children. Drills are also recorded in a list of tuples. The active color set, the
 * font sizes and the document are shared by every drawing method, so the colors must be resolved
 * before any marker or shape is built.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Linq;
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Core.Enums;
using Fentavan.Drawing.Core.Maths;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Domain.Models;
using Fentavan.Drawing.Uility;
using Fentavan.Drawing.ViewModels;
using MathNet.Numerics;
using Newtonsoft.Json;
using SkiaSharp;
using Svg;
using Svg.Pathing;
using Svg.Transforms;

namespace Fentavan.Drawing.Core.Services;

public partial class FXMPreviewService
{
    /// <summary>
    /// Color set resolved by InitializeColors from the theme and the personal colors; the markers,
    /// drill circles and arc texts read their colors from it.
    /// </summary>
    private IDrawingColor _drawingColor;
    
    /// <summary>
    /// Root of the preview, created in InitializeDocument; its first child is the definitions
    /// block, and contour texts and arc leader lines are appended to it directly rather than to a
    /// group.
    /// </summary>
    private SvgDocument _document;

    /// <summary>
    /// Holds the part's outline lines, arcs and drill circles.
    /// </summary>
    private SvgGroup _partGroup;

    private SvgGroup _topGroup;

    private SvgGroup _bottomGroup;

    private SvgGroup _sideGroup;
    
    private SvgGroup _labelGroup;

    private SvgPatternServer _hatchPattern;

    private List<Tuple<PointF, PointF, int, bool>> _lineSegments;

    private List<Tuple<PointF, float, DrillTYPEDescibe, float, float>> _verticalDrills;

    private List<Tuple<PointF, float, DrillTYPEDescibe, float, float>> _horizontalDrills;

    private List<Tuple<PointF, PointF, float, float, ThroughtType, int>> _throughCuts;

    private List<Tuple<PointF, string>> _labels;

    private List<Tuple<float, Vector, Vector, int, Color>> _dimensionSet1;

    private List<Tuple<float, Vector, Vector, int, Color>> _dimensionSet2;

    private List<Tuple<float, Vector, Vector, int, Color>> _dimensionSet3;

    private List<Tuple<float, Vector, Vector, int, Color>> _dimensionSet4;

    private List<Tuple<float, Vector, Vector, int, Color>> _dimensionSet5;

    private List<Tuple<float, Vector, Vector, int, Color>> _dimensionSet6;

    private List<Tuple<float, Vector, Vector, int, Color>> _dimensionSet7;

    private List<Tuple<float, Vector, Vector, int, Color>> _dimensionSet8;

    private List<Tuple<PointF, float>> _circleMarks;


    
    private List<GrainLineDto> _grainLines;

    /// <summary>
    /// Readonly, so it can be set only in the constructor, where it is assigned after
    /// InitializeDocument has built the document.
    /// </summary>
    private readonly SvgPatternServer _defaultPattern;

    private SKPath _outlinePath;
    
    private float _textFontSize;

    private float _opacity;

    /// <summary>
    /// Static, so the value is shared by all instances; each constructor copies it and the Y value
    /// into the per-instance offsets.
    /// </summary>
    private static float _defaultOffsetX;

    private static float _defaultOffsetY;
    
    private int _alpha;

    private float _offsetX;

    private float _offsetY;

    private float _margin;

    private float _padding;

    /// <summary>
    /// Base size of contour and arc texts, 15 until ScaleTextSizes multiplies it by the part's size
    /// factor.
    /// </summary>
    private float _fontSize;

    private float _scaledSize;

    private int _boundLeft;

    private int _boundTop;

    private int _boundRight;

    private int _boundBottom;

    /// <summary>
    /// Set by DrawContourArc to the arc's end point after negative coordinates are clamped to zero.
    /// </summary>
    private float _lastX;

    private float _lastY;

    private SvgColourServer _outlineColor;

    private int _strokeWidth;

    private SvgColourServer _markerColor;

    private SvgColourServer _alertColor;
    
    private LanguagesType _language;

    /// <summary>
    /// Uids of drills to be drawn in the alert color, matched by exact string equality in
    /// DrawVerticalDrill.
    /// </summary>
    private List<string> _alertUids;

    /// <summary>
    /// Set only when _isIgnoreMark is false; otherwise this and _endMarkerUri stay null.
    /// </summary>
    private Uri _startMarkerUri;

    private Uri _endMarkerUri;
    
    private bool _isBack;

    private bool _isFromXml;

    private bool _isIgnoreMark;

    private float _degree;

    private bool _isIgnoreMillMark;

    private bool _enableContourMark;

    private Dictionary<string, DataInfo> _dataInfos;

    private bool _usedGrainDirection;

    private GrainDirection _grainDirection;

    private int _index;

    private DrawingColorTheme _colorTheme;

    private IDrawingColor _personalDrawingColor;

    private readonly FileParameter _fileParameter;

    private float _scaleRatio;

    private float _width;

    private float _height;

    private LocalLanguagePart _localLanguage;

    private int _rightgrCutNum;

    private List<LocalObliqueLine> drawingHelperModels;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public FXMPreviewService(FileParameter fileParameter)
    {
        // The lists must exist before InitializeDocument runs, because it clears _lineSegments and
        // _verticalDrills and would throw on null lists.
        _lineSegments = new();
        _verticalDrills = new();
        _horizontalDrills = new();
        _throughCuts = new();
        _labels = new();
        _dimensionSet1 = new();
        _dimensionSet2 = new();
        _dimensionSet3 = new();
        _dimensionSet4 = new();
        _dimensionSet5 = new();
        _dimensionSet6 = new();
        _dimensionSet7 = new();
        _dimensionSet8 = new();
        _circleMarks = new();
        _grainLines = new();
        drawingHelperModels = new();
        _outlinePath = new SKPath();
        _textFontSize = 20f;
        _opacity = 1f;
        _alpha = 20;
        _offsetX = _defaultOffsetX;
        _offsetY = _defaultOffsetY;
        _margin = 10f;
        _padding = 100f;
        _fontSize = 15f;
        // One row of stacked dimensions or edge texts is one dimension text high.
        _scaledSize = 20f;
        // Fallback colors; InitializeColors replaces all three from the resolved color set during
        // InitializeDocument.
        _outlineColor = new SvgColourServer(Color.Sienna);
        _strokeWidth = 2;
        _markerColor = new SvgColourServer(Color.Blue);
        _alertColor = new SvgColourServer(Color.Red);
        // A default is set here, then replaced by the value from fileParameter further down.
        _personalDrawingColor = new DrawingColorDefaultUility();
        _scaleRatio = 0.5f;
        _localLanguage = new LocalLanguagePart();

        // The settings are copied before InitializeDocument, because InitializeColors reads
        // _colorTheme and _personalDrawingColor, and marker creation depends on _isIgnoreMark.
        _colorTheme = fileParameter.DrawingColorTheme;
        _usedGrainDirection = fileParameter.UsedGrainDirection;
        _dataInfos = fileParameter.DataInfos;
        _grainDirection = fileParameter.grainDirection;
        _isIgnoreMillMark = fileParameter.IsIgnoreMillMark;
        _degree = fileParameter.Degree;
        _language = fileParameter.languagesType;
        _isBack = fileParameter.IsBack;
        _isFromXml = fileParameter.IsFromXML;
        _isIgnoreMark = fileParameter.IsIgnoreMark;
        _enableContourMark = fileParameter.EnableContourMark;
        _alertUids = fileParameter.AlertUids;
        _personalDrawingColor = fileParameter.PersonalDrawingColor;
        _fileParameter = fileParameter;

        InitializeDocument();
        // Runs after InitializeDocument, so the document, groups and colors already exist when the
        // pattern is created.
        _defaultPattern = CreateThroughPattern();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeDocument()
    {
        // Must run first, since CreateStartMarker and CreateEndMarker read
        // _drawingColor.DimensionLineColor.
        InitializeColors();

        TranslateLanguagePart();

        _document = new SvgDocument()
        {
            Transforms = new SvgTransformCollection(),
        };
        _partGroup = new SvgGroup();
        _topGroup = new SvgGroup();
        _bottomGroup = new SvgGroup();
        _sideGroup = new SvgGroup();
        _labelGroup = new SvgGroup();
        // Clearing here makes a call on an already used instance start from empty line and drill
        // lists; the other lists keep their contents.
        _lineSegments.Clear();
        _verticalDrills.Clear();
        var svgTransformCollection = new SvgTransformCollection()
        {
            new SvgRotate(45),
        };
        var definitionList = new SvgDefinitionList();
        // Plain alias of this; the pattern is stored through it exactly as through this.
        var service = this;
        // The hatch is rotated 45 degrees and tiles 10 by 10 in user-space units, so it repeats
        // across each shape it fills.
        var patternServer = new SvgPatternServer()
        {
            ID = StringTable.Get(4462),
            PatternTransform = svgTransformCollection,
            PatternUnits = SvgCoordinateUnits.UserSpaceOnUse,
            Width = 10,
            Height = 10,
            X = 0,
            Y = 0
        };
        service._hatchPattern = patternServer;
        definitionList.Children.Add(_hatchPattern);
        // With marks ignored, no markers are defined and the marker URIs stay unset, so nothing
        // can refer to them.
        if (!_isIgnoreMark)
        {
            var markerP = StringTable.Get(4472);
            var markerK = CreateStartMarker(markerP);
            // The URI is built by placing the marker's ID into a format string, so the reference
            // always names the ID the marker was given.
            var str = string.Format(StringTable.Get(4496), markerP);
            _startMarkerUri = new Uri(str, UriKind.Relative);
            var markerQ = StringTable.Get(4518);
            var markerL = CreateEndMarker(markerQ);
            var str1 = string.Format(StringTable.Get(4496), markerQ);
            _endMarkerUri = new Uri(str1, UriKind.Relative);
            definitionList.Children.Add(markerK);
            definitionList.Children.Add(markerL);
        }
        // Added before any shape, so the pattern and markers are defined ahead of the elements
        // that use them.
        _document.Children.Add(definitionList);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void InitializeColors()
    {
        var drawingColorUility = new DrawingColorUility(_colorTheme, _personalDrawingColor);
        _drawingColor = drawingColorUility.drawingColor;
        _alertColor = _drawingColor.AlertColor;
        _outlineColor = _drawingColor.PartOutlineColor;
        _markerColor = _drawingColor.CounerMarkerColor;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ScaleTextSizes()
    {
        // The factor is the larger side over 500, so sizes are relative to a 500-unit part.
        // Example: width 1000 and height 400 give 2, turning 15 into 30 and 20 into 40. Each call
        // multiplies the current values, so a second call would give 4 times the defaults.
        var mathF = Math.Max(_width, _height) / 500.0f;
        _fontSize = mathF * _fontSize;
        _scaledSize = mathF * _scaledSize;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private SvgMarker CreateStartMarker(string id)
    {
        // The triangle's tip is at (0,10), which is also RefX and RefY, so the tip sits on the
        // line's start point. The auto orientation turns it along the line, and it is drawn 5 by 3
        // user units.
        var marker = new SvgMarker()
        {
            ID = id,
            ViewBox = new SvgViewBox(0, 0, 20, 20),
            RefX = 0f,
            RefY = 10f,
            Orient = new SvgOrient(true),
            Overflow = SvgOverflow.Hidden,
            Fill = _drawingColor.DimensionLineColor,
            Stroke = _drawingColor.DimensionLineColor,
            MarkerWidth = new SvgUnit(SvgUnitType.User,5f),
            MarkerHeight = new SvgUnit(SvgUnitType.User,3f),
        };
        var path = new SvgPath();
        var svgPathSegmentList = new SvgPathSegmentList()
        {
            new SvgMoveToSegment(new PointF(0, 10)),      //基准点,左下角
            new SvgLineSegment(false, new PointF(20, 0)),      //右上角
            new SvgLineSegment(false, new PointF(20, 20)),               //右下角
            new SvgClosePathSegment(false),
        };
        path.PathData = svgPathSegmentList;
        path.Fill = _drawingColor.DimensionLineColor;
        path.Stroke = _drawingColor.DimensionLineColor;
        marker.Children.Add(path);
        return marker;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private SvgMarker CreateEndMarker(string id)
    {
        // Mirror of the start marker: the viewBox spans -20 to 0, and the tip at (0,10) is the
        // reference point, so the arrow ends exactly on the line's end point.
        var marker = new SvgMarker()
        {
            ID = id,
            ViewBox = new SvgViewBox(-20, 0, 20, 20),
            RefX = 0f,
            RefY = 10f,
            Orient = new SvgOrient(true),
            Overflow = SvgOverflow.Hidden,
            Fill = _drawingColor.DimensionLineColor,
            Stroke = _drawingColor.DimensionLineColor,
            MarkerWidth = new SvgUnit(SvgUnitType.User,5f),
            MarkerHeight = new SvgUnit(SvgUnitType.User,3f),
        };
        var path = new SvgPath();
        var svgPathSegmentList = new SvgPathSegmentList()
        {
            new SvgMoveToSegment(new PointF(-20, 0)),    //右上角
            new SvgLineSegment(false, new PointF(0, 10)),          //基准点
            new SvgLineSegment(false, new PointF(-20, 20)),       //右下角
            new SvgClosePathSegment(false),
        };
        path.PathData = svgPathSegmentList;
        path.Fill = _drawingColor.DimensionLineColor;
        path.Stroke = _drawingColor.DimensionLineColor;
        marker.Children.Add(path);
        return marker;
    }

	[MethodImpl(MethodImplOptions.NoInlining)]
	private void DrawContourLine(PARTCONTOURLINE line, string name)
	{
		// The SVG line runs from END_PT to START_PT, so the angle and midpoint below use that
		// reversed direction.
		SvgLine svgLine = new SvgLine()
		{
			StartX = line.END_PT.X,
			StartY = line.END_PT.Y,
			EndX = line.START_PT.X,
			EndY = line.START_PT.Y,
		};
		svgLine.StrokeWidth = _strokeWidth;
		svgLine.Stroke = _outlineColor;
		var svgLine2 = svgLine;
		var midPoint = new PointF()
		{
			X = ((float)svgLine2.StartX + (float)svgLine2.EndX) / 2,
			Y = ((float)svgLine2.StartY + (float)svgLine2.EndY) / 2,
		};
		var svgUnitCollection = new SvgUnitCollection()
		{
			midPoint.X.CastTo<float>(),
		};
		var svgUnitCollection2 = new SvgUnitCollection()
		{
			midPoint.Y.CastTo<float>(),
		};
		var svgTransformCollection = new SvgTransformCollection();
		// Angle in degrees of the reversed line, used to turn the length text along it. Example:
		// START_PT (0,0) and END_PT (100,0) give atan2(0,-100) = 180, which is set to 0 so the
		// text is not upside down. Other angles, such as -90, are kept.
		var num = Math.Atan2((float)svgLine2.EndY - (float)svgLine2.StartY, (float)svgLine2.EndX - (float)svgLine2.StartX) * 180 / Math.PI;
		num = (num == 180.0) ? 0.0 : num;
		svgTransformCollection.Add(new SvgRotate(num.CastTo<float>(), midPoint.X.CastTo<float>(), midPoint.Y.CastTo<float>()));
		var vector = new Vector((float)svgLine2.StartX, (float)svgLine2.StartY);
		var vector2 = new Vector((float)svgLine2.EndX, (float)svgLine2.EndY);
		// Length of the segment. Example: (0,0) to (30,40) gives 50, formatted with the table's
		// number format.
		var num2 = VectorUtil.Distance(vector, vector2);
		//　線距離数値
		if (_enableContourMark)
		{
			// The text goes into the document itself, outside _partGroup, and is centered on the
			// midpoint by the middle anchor.
			var children = _document.Children;
			var text = new SvgText()
			{
				X = svgUnitCollection,
				Y = svgUnitCollection2,
				Text = num2.ToString(StringTable.Get(4538)),
				Stroke = _markerColor,
				Fill = _markerColor,
				FontSize = _fontSize,
				Transforms = svgTransformCollection,
				TextAnchor = SvgTextAnchor.Middle
			};
			children.Add(text);
		}
		_partGroup.Children.Add(svgLine2);
	}
	
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DrawContourArc(PARTCONTOURARC arc)
    {
        var x = arc.START_PT.X;
        var y = arc.START_PT.Y;
        var x2 = arc.END_PT.X;
        var y2 = arc.END_PT.Y;
        var x3 = arc.CENTRE.X;
        var y3 = arc.CENTRE.Y;
        // Only the start and end points are clamped to zero; the center is not. The radius is
        // taken from the clamped start point. Example: start (-2,5) with center (0,0) becomes
        // (0,5), giving radius 5.
        x = ((x < 0.0) ? 0f : x);
        y = ((y < 0.0) ? 0f : y);
        x2 = ((x2 < 0.0) ? 0f : x2);
        y2 = ((y2 < 0.0) ? 0f : y2);
        //半径
        var num = (float)Math.Sqrt((x - x3) * (x - x3) + (y - y3) * (y - y3));
        // The path starts at the end point and arcs back to the start point.
        var svgPathSegmentList = new SvgPathSegmentList()
        {
            new SvgMoveToSegment(new PointF(x2, y2)),
        };
        // A DIR equal to the table string gives a negative sweep, and any other value gives a
        // positive one. ArcSize 0 picks the small arc, and any other value picks the large one.
        if (arc.DIR == StringTable.Get(4548))
        {
            if (arc.ArcSize == 0)
            {
                svgPathSegmentList.Add(new SvgArcSegment(new PointF(x2, y2), num, num, 0f, SvgArcSize.Small,
                    SvgArcSweep.Negative, new PointF(x, y)));
            }
            else
            {
                svgPathSegmentList.Add(new SvgArcSegment(new PointF(x2, y2), num, num, 0f, SvgArcSize.Large,
                    SvgArcSweep.Negative, new PointF(x, y)));
            }
        }
        else if (arc.ArcSize == 0)
        {
            svgPathSegmentList.Add(new SvgArcSegment(new PointF(x2, y2), num, num, 0f, SvgArcSize.Small,
                SvgArcSweep.Positive, new PointF(x, y)));
        }
        else
        {
            svgPathSegmentList.Add(new SvgArcSegment(new PointF(x2, y2), num, num, 0f, SvgArcSize.Large,
                SvgArcSweep.Positive, new PointF(x, y)));
        }

        var path0 = new SvgPath { PathData = svgPathSegmentList, Stroke = _outlineColor, StrokeWidth = _strokeWidth, FillOpacity = 0f };
        _partGroup.Children.Add(path0);
        _lastX = x2;
        _lastY = y2;
        // The leader runs from the midpoint of the chord to a point 5 units right and 5 units down
        // from the center.
        var vector = new Vector((x + x2) / 2f, (y + y2) / 2f);
        var vector3 = new Vector(x3 + 5, y3 + 5);
        var children = _document.Children;
        var line = new SvgLine
        {
            StartX = vector.X.CastTo<float>(),
            StartY = vector.Y.CastTo<float>(),
            EndX = vector3.X.CastTo<float>(),
            EndY = vector3.Y.CastTo<float>(),
            Stroke = _drawingColor.PartOutlineColor,
            StrokeOpacity = _opacity
        };
        children.Add(line);
        // The radius text is centered 20 units left of the leader's end, so it sits beside the
        // leader rather than on it.
        var vector4 = new Vector(vector3.X - 20.0, vector3.Y);
        var svgUnitCollection = new SvgUnitCollection()
        {
            vector4.X.CastTo<float>(),
        };
        var svgUnitCollection2 = new SvgUnitCollection()
        {
            vector4.Y.CastTo<float>(),
        };
        var svgTransformCollection = new SvgTransformCollection();
        var str = StringTable.Get(4558) + num.ToString(StringTable.Get(4538));       //半径
        
        var children2 = _document.Children;
        var text = new SvgText()
        {
            X = svgUnitCollection,
            Y = svgUnitCollection2,
            Text = str.ToString(),
            Stroke = _drawingColor.CounerMarkerColor,
            Fill = _drawingColor.CounerMarkerColor,
            FontSize = _fontSize,
            Transforms = svgTransformCollection,
            TextAnchor = SvgTextAnchor.Middle
        };
        children2.Add(text);
    }
    
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DrawVerticalDrill(PARTMACHININGITEMSDRILL_VB drill)
    {
        // A drill is an alert if its Uid is listed or FILTERED is exactly -1; alerts use the alert
        // color for both stroke and fill.
        var flag = _alertUids.Exists(b => b == drill.Uid) || drill.FILTERED == -1f;
        float x = drill.IP.X;
        float y = drill.IP.Y;
        float dia = drill.DIA;
        float depth = drill.DE;
        //变量 顶部钻孔绘制
        _partGroup.Children.Add(new SvgCircle
        {
            CenterX = x,
            CenterY = y,
            Radius = dia / 2f,
            Stroke = (flag ? _alertColor : _drawingColor.VertDrillButtonStrokeColor),
            Fill = (flag ? _alertColor : _drawingColor.VertDrillButtonFilllColor)
        });
        if (!_isFromXml)
        {
            if (!_isBack)
            {
                DrawDrillLabel(x, y, dia, depth, flag);
            }
            else
            {
                DrawDrillLabel(x, y, dia, depth, flag);
            }
        }
        else
        {
            DrawDrillLabel(x, y, dia, depth, flag);
        }
    }

    /// <summary>
    /// Records a bottom drill for the drill descriptions, as the other drill methods record
    /// theirs.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void DrawDrillLabel(float x, float y, float dia, float depth, bool isAlert)
    {
        // Stores the center, the diameter, the drill type, the depth and a fixed 0 as the last
        // value.
        _horizontalDrills.Add(new Tuple<PointF, float, DrillTYPEDescibe, float, float>(new PointF(x, y), dia, DrillTYPEDescibe.PARTMACHININGITEMSDRILL_VB, depth, 0));
    }

    /// <summary>
    /// Whether a language table is the one of the preview's language.
    /// </summary>
    private bool IsCurrentLanguage(LanguagesDIC languages)
    {
        return languages.languagesType == _language;
    }
}
