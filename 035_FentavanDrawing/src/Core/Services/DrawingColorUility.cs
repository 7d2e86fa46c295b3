/*
 * Holds the active IDrawingColor scheme. The scheme is picked once in the constructor from a
 * DrawingColorTheme through SelectColorTheme, and it can be replaced later through the
 * drawingColor property.
 */
using Fentavan.Drawing.Core.Enums;
using System.Runtime.CompilerServices;

#nullable disable
namespace Fentavan.Drawing.Core.Services
{
  public class DrawingColorUility
  {
    private IDrawingColor _currentDrawingColor;

    public IDrawingColor drawingColor
    {
      [MethodImpl(MethodImplOptions.NoInlining)] get => this._currentDrawingColor;
      [MethodImpl(MethodImplOptions.NoInlining)] set => this._currentDrawingColor = value;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public DrawingColorUility(DrawingColorTheme theme, IDrawingColor _drawingColor)
    {
      // Each construction creates a new scheme object, except for PersonalDrawingView, which keeps
      // the caller's instance.
      this.drawingColor = this.SelectColorTheme(theme, _drawingColor);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public IDrawingColor SelectColorTheme(DrawingColorTheme theme, IDrawingColor _drawingColor)
    {
      // Theme maps to a scheme: InitDrawingView, PersonalDrawingView, AlneviaRed, and every other
      // value to the default scheme.
      switch (theme)
      {
        case DrawingColorTheme.InitDrawingView:
          return new DrawingColorUility1();
        case DrawingColorTheme.PersonalDrawingView:
          // Only this branch uses _drawingColor. A null value falls back to the default scheme
          // rather than leaving drawingColor null.
          return _drawingColor ?? new DrawingColorDefaultUility();
        case DrawingColorTheme.AlneviaRed:
          return new DrawingColorTaoHuanRed();
        default:
          return new DrawingColorDefaultUility();
      }
    }
  }
}
