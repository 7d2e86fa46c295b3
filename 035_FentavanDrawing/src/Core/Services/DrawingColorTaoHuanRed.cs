/*
 * Builds one fixed palette of SVG colour servers for drawing parts, dimensions, drills, slots,
 * milling, markers and text, exposed through the IDrawingColor properties. The static constructor
 * resolves the shared background colour once for the type. Each instance constructor then creates
 * its own set of SvgColourServer objects. Most of them come from HTML colour strings fetched from
 * ProtectedStrings by numeric key and parsed with ColorTranslator.FromHtml, and a few come from
 * fixed colour values. Every property is a plain get/set over its field, so a caller can swap a
 * single colour on one instance without touching any other instance. The background fill is copied
 * from the static colour only at construction, so BackgroundColor has to be set before an instance
 * is created for that instance to pick it up.
 */
using Fentavan.Drawing.Internal;
using Svg;
using System.Drawing;
using System.Runtime.CompilerServices;

#nullable disable
namespace Fentavan.Drawing.Core.Services
{
  public class DrawingColorTaoHuanRed : IDrawingColor
  {
    /// <summary>
    /// Shared by all instances. Color is a struct, so each instance takes a copy of this value when
    /// it is constructed and keeps no link to it afterwards.
    /// </summary>
    private static Color _backgroundColor;
    /// <summary>
    /// Unlike the other fields, this fill has no key of its own: it wraps whatever BackgroundColor
    /// held when the instance constructor ran.
    /// </summary>
    private SvgColourServer _backgroudFill;
    private SvgColourServer _partOutlineColor;
    private SvgColourServer _dimensionLineColor;
    private SvgColourServer _textDescriptionColor;
    private SvgColourServer _vertDrillTopStrokeColor;
    private SvgColourServer _vertDrillTopFillColor;
    private SvgColourServer _vertDrillButtonStrokeColor;
    private SvgColourServer _vertDrillButtonFillColor;
    private SvgColourServer _bohrHorizStrokeColor;
    private SvgColourServer _bohrHorizFillColor;
    private SvgColourServer _frontSlotStrokeNColor;
    private SvgColourServer _frontSlotStrokeYColor;
    private SvgColourServer _frontSlotFillColor;
    private SvgColourServer _backSlotStrokeNColor;
    private SvgColourServer _backSlotStrokeYColor;
    private SvgColourServer _backSlotFillColor;
    private SvgColourServer _horizontalSlotStrokeColor;
    private SvgColourServer _horizontalSlotFillColor;
    private SvgColourServer _millStrokeColor;
    private SvgColourServer _millFillColor;
    private SvgColourServer _cornerMarkerColor;
    private SvgColourServer _alertColor;
    private SvgColourServer _filterDrillColor;
    private SvgColourServer _grainArrowColor;
    private SvgColourServer _edgeTextColor;

    /// <summary>
    /// Static, so setting it changes the background for every instance constructed afterwards, but
    /// not the BackgroudFill of instances that already exist.
    /// </summary>
    public static Color BackgroundColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => DrawingColorTaoHuanRed._backgroundColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => DrawingColorTaoHuanRed._backgroundColor = value;
    }

    /// <summary>
    /// Setting this replaces the fill on this instance only, and a null value is stored as given.
    /// </summary>
    public SvgColourServer BackgroudFill
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._backgroudFill;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._backgroudFill = value;
    }

    public SvgColourServer PartOutlineColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._partOutlineColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._partOutlineColor = value;
    }

    public SvgColourServer DimensionLineColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._dimensionLineColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._dimensionLineColor = value;
    }

    public SvgColourServer TextDescriptionColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._textDescriptionColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._textDescriptionColor = value;
    }

    public SvgColourServer VertDrillTopStrokeColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._vertDrillTopStrokeColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._vertDrillTopStrokeColor = value;
    }

    public SvgColourServer VertDrillTopFilllColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._vertDrillTopFillColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._vertDrillTopFillColor = value;
    }

    public SvgColourServer VertDrillButtonStrokeColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._vertDrillButtonStrokeColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._vertDrillButtonStrokeColor = value;
    }

    public SvgColourServer VertDrillButtonFilllColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._vertDrillButtonFillColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._vertDrillButtonFillColor = value;
    }

    public SvgColourServer BohrHorizStrokeColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._bohrHorizStrokeColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._bohrHorizStrokeColor = value;
    }

    public SvgColourServer BohrHorizFilllColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._bohrHorizFillColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._bohrHorizFillColor = value;
    }

    public SvgColourServer FrontSlotStrokeNColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._frontSlotStrokeNColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._frontSlotStrokeNColor = value;
    }

    public SvgColourServer FrontSlotStrokeYColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._frontSlotStrokeYColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._frontSlotStrokeYColor = value;
    }

    public SvgColourServer FrontSlotFilllColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._frontSlotFillColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._frontSlotFillColor = value;
    }

    public SvgColourServer BackSlotStrokeNColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._backSlotStrokeNColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._backSlotStrokeNColor = value;
    }

    public SvgColourServer BackSlotStrokeYColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._backSlotStrokeYColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._backSlotStrokeYColor = value;
    }

    public SvgColourServer BackSlotFilllColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._backSlotFillColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._backSlotFillColor = value;
    }

    public SvgColourServer HorizontalSolotStrokeColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._horizontalSlotStrokeColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._horizontalSlotStrokeColor = value;
    }

    public SvgColourServer HorizontalSolotFilllColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._horizontalSlotFillColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._horizontalSlotFillColor = value;
    }

    public SvgColourServer MillStrokeColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._millStrokeColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._millStrokeColor = value;
    }

    public SvgColourServer MillFilllColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._millFillColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._millFillColor = value;
    }

    public SvgColourServer CounerMarkerColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._cornerMarkerColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._cornerMarkerColor = value;
    }

    public SvgColourServer AlertColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._alertColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._alertColor = value;
    }

    public SvgColourServer FilterDrillColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._filterDrillColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._filterDrillColor = value;
    }

    public SvgColourServer GrainArrowColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._grainArrowColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._grainArrowColor = value;
    }

    public SvgColourServer EdgeTextColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._edgeTextColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._edgeTextColor = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DrawingColorTaoHuanRed()
    {
      // The runtime runs the static constructor before any instance constructor, so
      // BackgroundColor is already resolved when it is read here.
      this._backgroudFill = new SvgColourServer(DrawingColorTaoHuanRed.BackgroundColor);
      // Fields fetched with the same key get equal colours but separate SvgColourServer objects.
      // Key 4354 is shared by the outline, both vertical drill stroke and fill pairs, the
      // horizontal drill stroke, the N slot strokes, the horizontal slot stroke, the mill stroke
      // and the corner marker.
      this._partOutlineColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4354)));
      // Key 4372 is also used for the description text and the filter drill, so these three
      // colours start out equal.
      this._dimensionLineColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4372)));
      this._textDescriptionColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4372)));
      this._vertDrillTopStrokeColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4354)));
      this._vertDrillTopFillColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4354)));
      this._vertDrillButtonStrokeColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4354)));
      this._vertDrillButtonFillColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4354)));
      this._bohrHorizStrokeColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4354)));
      // Key 4390 is shared with the front slot fill, so horizontal drill holes and front slots
      // start with the same fill.
      this._bohrHorizFillColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4390)));
      this._frontSlotStrokeNColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4354)));
      // An alpha of 127 out of 255 gives red at about half opacity, so whatever lies beneath still
      // shows through. The back slot Y stroke uses the same value.
      this._frontSlotStrokeYColor = new SvgColourServer(Color.FromArgb(127, 255, 0, 0));
      this._frontSlotFillColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4390)));
      this._backSlotStrokeNColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4354)));
      this._backSlotStrokeYColor = new SvgColourServer(Color.FromArgb(127, 255, 0, 0));
      // Key 4318 also fills horizontal slots, giving back slots and horizontal slots the same
      // starting fill.
      this._backSlotFillColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4318)));
      this._horizontalSlotStrokeColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4354)));
      this._horizontalSlotFillColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4318)));
      this._millStrokeColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4354)));
      // The mill fill and the grain arrow each use a key that no other field uses, so they are the
      // only colours that can differ from all the others.
      this._millFillColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4408)));
      this._cornerMarkerColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4354)));
      // The alert and edge text colours use the fully opaque Color.Red constant instead of a
      // fetched string, unlike the half-transparent red of the Y slot strokes.
      this._alertColor = new SvgColourServer(Color.Red);
      this._filterDrillColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4372)));
      this._grainArrowColor = new SvgColourServer(ColorTranslator.FromHtml(ProtectedStrings.Get(4426)));
      this._edgeTextColor = new SvgColourServer(Color.Red);
    }

    /// <summary>
    /// Runs once, before the type is first used. If fetching or parsing the string throws here, the
    /// type fails to initialise and no instance can be created.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static DrawingColorTaoHuanRed() => DrawingColorTaoHuanRed._backgroundColor = ColorTranslator.FromHtml(ProtectedStrings.Get(4336));
  }
}
