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
  private List<CutLineNode> items;
  private CutGeometry geometry;
  private int currentIndex;
  private bool skipMarked;
  public DoubleColumn gclass123_0;
  public DoubleColumn gclass123_1;
  public int int_1;
  public double double_0;

  /// <summary>
  /// An empty cut result, with the defaults that Init sets (no current element, marked elements
  /// left out).
  /// </summary>
  public CutResult()
  {
    this.items = new List<CutLineNode>();
    this.geometry = new CutGeometry();
    this.gclass123_0 = new DoubleColumn();
    this.gclass123_1 = new DoubleColumn();
    this.Init();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public double method_0()
  {
    // An index outside the offset list, including the -1 set by Init, gives an offset of 0.0
    // instead of throwing.
    return this.int_1 < 0 || this.int_1 >= this.gclass123_0.method_27() ? 0.0 : this.gclass123_0.method_32(this.int_1);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public double method_1()
  {
    return this.int_1 < 0 || this.int_1 >= this.gclass123_1.method_27() ? 0.0 : this.gclass123_1.method_32(this.int_1);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private bool HasExtent(CutLineNode item)
  {
    if (!item.bool_0)
      return false;
    if (item.genum5_0 == FentavanGEnum5.const_3)
      return true;
    // Counts as having extent only when the two end points are more than 1E-08 apart, so
    // zero-length elements are left out of the drawing.
    return Math.Sqrt(Math.Pow(item.gstruct0_0.X - item.gstruct0_1.X, 2.0) + Math.Pow(item.gstruct0_0.Y - item.gstruct0_1.Y, 2.0)) > 1E-08;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void AddToGeometry(CutLineNode item)
  {
    if (item == null)
      return;
    // Elements for which method_6 is true are left out while skipMarked is on, which Init makes
    // the default.
    if (item.method_6() && this.method_18())
      return;
    if (this.HasExtent(item))
    {
      FentavanGEnum5 kind = item.genum5_0;
      if (kind == FentavanGEnum5.const_1)
        this.geometry.method_1(this.currentIndex, item.gstruct0_0.X, item.gstruct0_0.Y, item.gstruct0_1.X, item.gstruct0_1.Y);
      else if (kind == FentavanGEnum5.const_3)
        this.geometry.method_2(this.currentIndex, item.gstruct0_0.X, item.gstruct0_0.Y);
    }
    // Walks the elements reached through method_10 and method_7, each under the same part index; a
    // cycle among them would recurse without end.
    if (item.method_10() != null)
      this.AddToGeometry(item.method_10());
    if (item.method_7() != null)
      this.AddToGeometry(item.method_7());
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void BuildGeometry()
  {
    this.geometry.Init();
    this.geometry.method_10(this.method_16());
    for (int i = 0; i < this.method_16(); ++i)
    {
      this.currentIndex = i;
      // int_1 is set as well as currentIndex, so method_0 and method_1 read the offsets of the
      // part being added.
      this.int_1 = i;
      this.AddToGeometry(this.method_12(i));
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void ResetGeometry()
  {
    this.geometry.Init();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public int method_6(CutLineNode item)
  {
    this.items.Add(item);
    this.ResetGeometry();
    return this.items.Count - 1;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void method_7(int count)
  {
    this.items.Clear();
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
    this.gclass123_0.method_13();
    this.gclass123_1.method_13();
    this.currentIndex = 0;
    // int_1 set to -1 means no element is current, so both offset getters return 0.0.
    this.int_1 = -1;
    this.skipMarked = true;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void method_9(CutResult source)
  {
    this.Init();
    for (int i = 0; i < source.items.Count; ++i)
      this.method_6(source.method_12(i).method_0());
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  private void PrepareBindings(FentavanPartItem part)
  {
    // Both offset lists are emptied first so that entry i lines up with element i, for example
    // three elements give three widths and three heights.
    this.gclass123_0.method_28(0);
    this.gclass123_1.method_28(0);
    for (int i = 0; i < this.method_16(); ++i)
    {
      part.InitPartBind(i);
      this.gclass123_0.method_29(part.GetPartWidth());
      this.gclass123_1.method_29(part.GetPartHeight());
    }
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void method_11(double x, double y, double size, FentavanPartItem part)
  {
    this.PrepareBindings(part);
    // sx is half the size, negated; a size of 10 gives -5.
    double sx = -size / 2.0;
    for (int i = 0; i < this.method_16(); ++i)
    {
      part.InitPartBind(i);
      this.int_1 = i;
      this.method_12(i).method_2(x, y, sx, this.method_0(), this.method_1());
      this.method_12(i).method_3();
    }
    // Moving the elements leaves the drawing stale, so it is cleared and rebuilt on the next
    // method_17 call.
    this.ResetGeometry();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public CutLineNode method_12(int index)
  {
    return this.items[index];
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void method_13(int index, CutLineNode item)
  {
    this.items[index] = item;
    this.ResetGeometry();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void method_14(int index, int newIndex)
  {
    // newIndex refers to positions after the removal, so moving forward lands one place before the
    // old index of the target.
    CutLineNode item = this.items[index];
    this.items.RemoveAt(index);
    this.items.Insert(newIndex, item);
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void method_15()
  {
    for (int i = 0; i < this.method_16(); ++i)
      this.method_12(i).method_5();
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public int method_16()
  {
    return this.items.Count;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public CutGeometry method_17()
  {
    // The drawing is built lazily, only while it holds nothing; anything that changes the elements
    // should reset it so it gets rebuilt.
    if (this.geometry.method_9() == 0)
      this.BuildGeometry();
    return this.geometry;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public bool method_18()
  {
    return this.skipMarked;
  }

  [MethodImpl(MethodImplOptions.NoInlining)]
  public void method_19(bool value)
  {
    this.skipMarked = value;
  }
}
