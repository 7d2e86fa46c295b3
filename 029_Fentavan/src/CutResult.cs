/*
 * Keeps an ordered list of cut-line element trees and a drawing of them in a CutGeometry that is
 * built lazily. GetGeometry rebuilds the drawing when its group count is zero. AddItem, SetItem,
 * OffsetItems and Init clear it with ResetGeometry, so the next call rebuilds it. BuildGeometry
 * gives each top-level element its own group and walks that element's tree, adding lines or points
 * under the group index. OffsetItems first fills partWidths and partHeights with one entry per
 * element from the part's bindings, then shifts each element by its own part's size through
 * partIndex.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Fentavan.DataCutting.Items;

[DefaultMember("Item")]
[ComVisible(false)]
public sealed class CutResult
{
  /// <summary>
  /// Top-level elements; the index of each is its group number in the geometry and its slot in
  /// partWidths and partHeights.
  /// </summary>
  private List<CutLineNode> items;
  /// <summary>
  /// Cached drawing; a group count of zero marks it as needing a rebuild.
  /// </summary>
  private CutGeometry geometry;
  private int currentIndex;
  private bool skipMarked;
  public DoubleColumn partWidths;
  public DoubleColumn partHeights;
  public int partIndex;
  public double multiple;

  /// <summary>
  /// An empty cut result, with the defaults that Init sets (no current element, marked elements
  /// left out).
  /// </summary>
  public CutResult()
  {
    this.items = new List<CutLineNode>();
    this.geometry = new CutGeometry();
    this.partWidths = new DoubleColumn();
    this.partHeights = new DoubleColumn();
    this.Init();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public double GetCurrentPartWidth()
  {
    // An out-of-range partIndex gives 0.0: with two widths stored, a partIndex of 2 or -1 reads as
    // 0.0.
    return this.partIndex < 0 || this.partIndex >= this.partWidths.GetSize() ? 0.0 : this.partWidths.Get(this.partIndex);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public double GetCurrentPartHeight()
  {
    return this.partIndex < 0 || this.partIndex >= this.partHeights.GetSize() ? 0.0 : this.partHeights.Get(this.partIndex);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private bool HasExtent(CutLineNode item)
  {
    if (!item.active)
      return false;
    if (item.kind == FentavanGEnum5.const_3)
      return true;
    // Non-point elements must have endpoints more than 1E-08 apart: a segment from (0,0) to (3,4)
    // has length 5 and is drawn, while a zero-length segment is not.
    return Math.Sqrt(Math.Pow(item.start.X - item.end.X, 2.0) + Math.Pow(item.start.Y - item.end.Y, 2.0)) > 1E-08;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void AddToGeometry(CutLineNode item)
  {
    if (item == null)
      return;
    // Elements for which IsLeaf is true are left out while skipMarked is on, which Init makes
    // the default.
    if (item.IsLeaf() && this.GetSkipMarked())
      return;
    // Without extent, only this element is skipped; its children are still walked below.
    if (this.HasExtent(item))
    {
      FentavanGEnum5 kind = item.kind;
      if (kind == FentavanGEnum5.const_1)
        this.geometry.AddLine(this.currentIndex, item.start.X, item.start.Y, item.end.X, item.end.Y);
      else if (kind == FentavanGEnum5.const_3)
        this.geometry.AddPoint(this.currentIndex, item.start.X, item.start.Y);
    }
    // Walks the elements reached through GetSecondChild and GetFirstChild, each under the same part index; a
    // cycle among them would recurse without end.
    if (item.GetSecondChild() != null)
      this.AddToGeometry(item.GetSecondChild());
    if (item.GetFirstChild() != null)
      this.AddToGeometry(item.GetFirstChild());
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void BuildGeometry()
  {
    this.geometry.Init();
    // One group per top-level element, so group numbers 0 to count-1 line up with item indexes.
    this.geometry.SetGroupCount(this.GetItemCount());
    for (int i = 0; i < this.GetItemCount(); ++i)
    {
      this.currentIndex = i;
      // partIndex is set as well as currentIndex, so GetCurrentPartWidth and GetCurrentPartHeight read the offsets of the
      // part being added.
      this.partIndex = i;
      this.AddToGeometry(this.GetItem(i));
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void ResetGeometry()
  {
    this.geometry.Init();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public int AddItem(CutLineNode item)
  {
    this.items.Add(item);
    this.ResetGeometry();
    // The new element's index; for a list that was empty this is 0.
    return this.items.Count - 1;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void InitItems(int count)
  {
    this.items.Clear();
    // A zero or negative count leaves the list empty.
    while (count > 0)
    {
      this.items.Add(new CutLineNode());
      --count;
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void Init()
  {
    this.items.Clear();
    this.ResetGeometry();
    this.partWidths.ClearValues();
    this.partHeights.ClearValues();
    this.currentIndex = 0;
    // partIndex set to -1 means no element is current, so both offset getters return 0.0.
    this.partIndex = -1;
    this.skipMarked = true;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void CopyFrom(CutResult source)
  {
    // Init also sets skipMarked back to true and clears the part sizes; these are not taken from
    // source.
    this.Init();
    for (int i = 0; i < source.items.Count; ++i)
      this.AddItem(source.GetItem(i).CloneTree());
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void PrepareBindings(FentavanPartItem part)
  {
    this.partWidths.SetSize(0);
    this.partHeights.SetSize(0);
    for (int i = 0; i < this.GetItemCount(); ++i)
    {
      // InitPartBind(i) comes before the reads, so entry i of both columns holds the size bound to
      // element i.
      part.InitPartBind(i);
      this.partWidths.Add(part.GetPartWidth());
      this.partHeights.Add(part.GetPartHeight());
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void OffsetItems(double x, double y, double size, FentavanPartItem part)
  {
    this.PrepareBindings(part);
    // Half the size, negated: a size of 10 gives -5.
    double sx = -size / 2.0;
    for (int i = 0; i < this.GetItemCount(); ++i)
    {
      part.InitPartBind(i);
      this.partIndex = i;
      // partIndex was set just above, so the getters return this element's part size; after the
      // loop it stays at the last index.
      this.GetItem(i).Shift(x, y, sx, this.GetCurrentPartWidth(), this.GetCurrentPartHeight());
      this.GetItem(i).ClearOverflowNodes();
    }
    // Moving the elements leaves the drawing stale, so it is cleared and rebuilt on the next
    // GetGeometry call.
    this.ResetGeometry();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public CutLineNode GetItem(int index)
  {
    return this.items[index];
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void SetItem(int index, CutLineNode item)
  {
    this.items[index] = item;
    this.ResetGeometry();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void MoveItem(int index, int newIndex)
  {
    CutLineNode item = this.items[index];
    this.items.RemoveAt(index);
    // newIndex counts positions after the removal: MoveItem(0, 2) on [A, B, C] gives [B, C, A].
    this.items.Insert(newIndex, item);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void SwapAxes()
  {
    for (int i = 0; i < this.GetItemCount(); ++i)
      this.GetItem(i).SwapAxes();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public int GetItemCount()
  {
    return this.items.Count;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public CutGeometry GetGeometry()
  {
    // Built only on demand, so repeated calls reuse the same geometry until a reset clears it.
    if (this.geometry.GetGroupCount() == 0)
      this.BuildGeometry();
    return this.geometry;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public bool GetSkipMarked()
  {
    return this.skipMarked;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void SetSkipMarked(bool value)
  {
    this.skipMarked = value;
  }
}
