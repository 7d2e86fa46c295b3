/*
 * Builds the text labels for drilled holes in a preview. Holes are grouped by the second to fifth
 * items of their tuples, and each group becomes one label. ToDescribeList searches for a spot near
 * one of the group's holes by stepping the shared fields _offsetX and _offsetY. GetPositions reads
 * those fields, so its results change as the search advances. When remark-conflict checking is on,
 * a path of still-free drawing area accepts a spot only if the label box fits inside it.
 * AddDrillDescription then turns each result into a caption and appends it, with the chosen hole
 * position, to _labels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using Fentavan.Drawing.Domain.Dtos;
using Fentavan.Drawing.Domain.Enums;
using SkiaSharp;

namespace Fentavan.Drawing.Core.Services {
  public partial class FXMPreviewService {
    /// <summary>
    /// Adds the drill descriptions.
    /// </summary>
    /// <param name="points">The points.</param>
    /// <param name="drawSize">Size of the draw.</param>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddDrillDescriptions(List<Tuple<PointF, float, DrillTYPEDescibe, float, float>> points,
                                      Tuple<float, float, float> drawSize
    ) {
      // ToDescribeList runs once for the whole point list, so all groups share one free-space
      // path, and each group adds exactly one entry to _labels.
      foreach (var item in ToDescribeList(points,
                                          drawSize)) {
        AddDrillDescription(item,
                            DescribeLocationType.LeftTop);
      }
    }

    /// <summary>
    /// Gets the positions.
    /// </summary>
    /// <param name="position">The position point.</param>
    /// <param name="locationType">The location type.</param>
    /// <returns>Tuple&lt;PointF, PointF&gt;.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private Tuple<PointF, PointF> GetPositions(PointF position,
                                               DescribeLocationType locationType) {
      // The result depends on the current _offsetX and _offsetY. The same position gives different
      // points as ToDescribeList changes those fields between calls.
      var posPoint = position;
      switch (locationType) {
        // Left types add _offsetX and Right types subtract it; Top types subtract _offsetY and
        // Button types add it. Example: position (100,50), offsets 10 and 20, _padding 40 gives
        // LeftTop (110,30)→(150,30) and RightButton (90,70)→(50,70).
        case DescribeLocationType.LeftTop:
          // point1 sits diagonally off the hole by the two current offsets. point2 extends
          // horizontally from it by _padding, away from the hole.
          var point1 = new PointF(posPoint.X + _offsetX,
                                  posPoint.Y - _offsetY);
          var point2 = new PointF(point1.X + _padding,
                                  point1.Y);
          return new Tuple<PointF, PointF>(point1,
                                           point2);
        case DescribeLocationType.RightTop:
          var point3 = new PointF(posPoint.X - _offsetX,
                                  posPoint.Y - _offsetY);
          var point4 = new PointF(point3.X - _padding,
                                  point3.Y);
          return new Tuple<PointF, PointF>(point3,
                                           point4);
        case DescribeLocationType.LeftButton:
          var point5 = new PointF(posPoint.X + _offsetX,
                                  posPoint.Y + _offsetY);
          var point6 = new PointF(point5.X + _padding,
                                  point5.Y);
          return new Tuple<PointF, PointF>(point5,
                                           point6);
        case DescribeLocationType.RightButton:
          var point7 = new PointF(posPoint.X - _offsetX,
                                  posPoint.Y + _offsetY);
          var point8 = new PointF(point7.X - _padding,
                                  point7.Y);
          return new Tuple<PointF, PointF>(point7,
                                           point8);
        // Any other enum value yields two origin points instead of throwing.
        default:
          return new Tuple<PointF, PointF>(new PointF(0,
                                                      0),
                                           new PointF(0,
                                                      0));
      }
    }
    /// <summary>
    /// Picks a caption word from _localLanguage by drill type and the view flags, formats it with
    /// the group's values, and stores it anchored at describe.pos, the hole the search chose.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void AddDrillDescription(DrillDescribe describe,
                                     DescribeLocationType locationType) {
      var posPoint = describe.pos;
      var text = string.Empty;
      if (!_isFromXml) {
        // Front view: bottom-family types read Opposite, top-family types and the enum's default
        // value read Positive, and every other type reads Horizontal.
        if (!_isBack) {
          text = describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSDRILL_VB
                 || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXB
                 || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXYB
                 || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VYB
                     ? _localLanguage.Opposite_Language
                     : describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSDRILL_VT
                       || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXT
                       || describe.DriilType == default(DrillTYPEDescibe)
                       || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VYT
                           ? _localLanguage.Positive_Language
                           : _localLanguage.Horizontal_Language;
        } else {
          // Back view: every vertical type from both families, including the default value, reads
          // Opposite; only the rest read Horizontal.
          text = describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSDRILL_VB
                 || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXB
                 || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXYB
                 || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VYB
                 || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSDRILL_VT
                 || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXT
                 || describe.DriilType == default(DrillTYPEDescibe)
                 || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VYT
                     ? _localLanguage.Opposite_Language
                     : _localLanguage.Horizontal_Language;
        }
      } else {
        // The XML branch ignores _isBack and uses the same mapping as the front view.
        text = describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSDRILL_VB
               || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXB
               || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXYB
               || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VYB
                   ? _localLanguage.Opposite_Language
                   : describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSDRILL_VT
                     || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VXT
                     || describe.DriilType == default(DrillTYPEDescibe)
                     || describe.DriilType == DrillTYPEDescibe.PARTMACHININGITEMSMDR_VYT
                         ? _localLanguage.Positive_Language
                         : _localLanguage.Horizontal_Language;
      }
      // Depth is appended only when the caption equals Horizontal_Language. Example: 3 holes with
      // Dia 8, DE 12 and Depth 20 give "(3) <text> Ø8 DE12 Z20" when horizontal, and the same
      // without " Z20" otherwise.
      var item = text == _localLanguage.Horizontal_Language
                     ? $"({describe.Number}) {text} Ø{describe.Dia} DE{describe.DE} Z{describe.Depth}"
                     : $"({describe.Number}) {text} Ø{describe.Dia} DE{describe.DE}";
      _labels.Add(new Tuple<PointF, string>(posPoint,
                                               item));
    }

    /// <summary>
    /// To the describe lst.
    /// </summary>
    /// <param name="points">The points.</param>
    /// <param name="drawSize">Size of the draw.</param>
    /// <returns>List&lt;DrillDescribe&gt;.</returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private List<DrillDescribe> ToDescribeList(
        IEnumerable<Tuple<PointF, float, DrillTYPEDescibe, float, float>> points,
        Tuple<float, float, float> drawSize
    ) {
      // Half width and half height split the drawing into four quadrants; a hole's quadrant
      // decides which side its label goes to.
      var num = drawSize.Item1 / 2;
      var num2 = drawSize.Item2 / 2;
      // skPath starts as the full drawing rectangle and stands for space still free for labels.
      // Accepted boxes are carved out of it during this call, so earlier groups get first pick.
      var skPath = new SKPath();
      var tr = new SKRect(0,
                          0,
                          drawSize.Item1,
                          drawSize.Item2);
      skPath.AddRect(tr);
      var list = new List<DrillDescribe>();
      // The position (item 1) is not part of the key, so holes at different places with equal key
      // values share one label.
      foreach (var item4 in from x in points
                            group x by new DrillDescriptionKey<float, DrillTYPEDescibe, float, float>(x.Item2,
                                                                                                                             x.Item3,
                                                                                                                             x.Item4,
                                                                                                                             x.Item5)) {
        // item is this group's result; Number is the count of holes in the group.
        var item = new DrillDescribe {
                                         DE = item4.Key.DE(),
                                         Dia = item4.Key.Dia(),
                                         DriilType = item4.Key.DrillType(),
                                         Number = item4.Count(),
                                         Depth = item4.Key.Depth()
                                     };
        // drillDescribe keeps the first candidate tried (num4 == 0) as a fallback for when no spot
        // passes the free-space test.
        var drillDescribe = new DrillDescribe();
        Tuple<PointF, PointF> tuple = null;
        var pointers = new PointF(0f, 0f);
        var num4 = 0;
        // flag turns true once a spot is accepted and ends all the nested loops.
        var flag = false;
        // The outer loop steps the X offset and the inner loop the Y offset. At each offset pair
        // every hole of the group is tried, and the first one whose box fits wins.
        for (var i = 0; i < drawSize.Item1 / _margin; i++) {
          if (flag) {
            break;
          }

          // The offset grows cumulatively, by _margin * i each step. With a step of 5 the added
          // amounts are 0, 5, 10, 15, so the total offset runs +0, +5, +15, +30 from its start
          // value.
          _offsetX += _margin * i;
          for (var j = 0; j < drawSize.Item2 / _margin; j++) {
            if (flag) {
              break;
            }

            // _offsetY is not reset when i advances, so it keeps growing across rows. With _margin
            // 5 and three j steps, each row adds 0+5+10 = 15, for 15 after one row and 30 after
            // two.
            _offsetY += _margin * j;
            foreach (var item2 in item4) {
              var item3 = item2.Item1;
              // A hole at or left of half width gets +_offsetX and one right of it gets −_offsetX.
              // A hole with Y at or under num2 gets +_offsetY, and one over num2 gets −_offsetY.
              // Each pair of tests is complementary, so ordinary coordinates always hit one
              // branch.
              if (num >= item3.X
                  && num2 >= item3.Y) {
                tuple = GetPositions(item3,
                                     DescribeLocationType.LeftButton);
                // pointers is the top-left corner of a box _padding wide and _alpha tall, whose
                // bottom edge lies on point1.Y. For Right types it is moved left by _padding, so
                // the box spans from point2 to point1.
                pointers = new PointF(tuple.Item1.X,
                                      tuple.Item1.Y - _alpha);
              } else if (num < item3.X
                         && num2 >= item3.Y) {
                tuple = GetPositions(item3,
                                     DescribeLocationType.RightButton);
                pointers = new PointF(tuple.Item1.X - _padding,
                                      tuple.Item1.Y - _alpha);
              } else if (num >= item3.X
                         && num2 < item3.Y) {
                tuple = GetPositions(item3,
                                     DescribeLocationType.LeftTop);
                pointers = new PointF(tuple.Item1.X,
                                      tuple.Item1.Y - _alpha);
              } else if (num < item3.X
                         && num2 < item3.Y) {
                tuple = GetPositions(item3,
                                     DescribeLocationType.RightTop);
                pointers = new PointF(tuple.Item1.X - _padding,
                                      tuple.Item1.Y - _alpha);
              }

              // Only the first candidate of this pass is stored as the fallback.
              if (num4 == 0) {
                drillDescribe.pos = item3;
                drillDescribe.point1 = tuple.Item1;
                drillDescribe.point2 = tuple.Item2;
                drillDescribe.point3 = pointers;
              }

              // item always holds the latest candidate, so it ends on the last one tried unless it
              // is replaced later.
              item.pos = item3;
              item.point1 = tuple.Item1;
              item.point2 = tuple.Item2;
              item.point3 = pointers;
              // Without conflict checking, the first hole at the starting offsets is accepted at
              // once and no space is reserved.
              if (!_fileParameter.IsCheckRemarkConflict) {
                flag = true;
                break;
              }
              var skPath2 = new SKPath();
              var tr2 = SKRect.Create(pointers.X,
                                      pointers.Y,
                                      _padding,
                                      _alpha);
              skPath2.AddRect(tr2);
              // The region is rebuilt from skPath on each try, so it reflects every box already
              // carved out.
              var region = new SKRegion(skPath);
              if (region.Contains(skPath2)) {
                // Subtracting the accepted box keeps later labels in this call from being placed
                // over it.
                skPath = skPath.Op(skPath2,
                                   SKPathOp.Difference);
                flag = true;
                break;
              }

              num4++;
            }
          }
        }

        // The second pass runs only if the first accepted nothing. It restarts 30 units below the
        // default offsets with a step of 5.
        if (!flag) {
          tuple = null;
          pointers = new PointF(0f, 0f);
          num4 = 0;
          flag = false;
          _offsetX = _defaultOffsetX - 30;
          _offsetY = _defaultOffsetY - 30;
          _margin = 5;
          for (var k = 0; k < drawSize.Item1 / _margin; k++) {
            if (flag) {
              break;
            }

            _offsetX += _margin * k;
            // This pass takes twice as many vertical steps, and the Y offset shrinks toward the
            // other side of the hole. Starting from d−30 it runs d−30, d−35, d−45, d−60.
            for (var l = 0; l < drawSize.Item2 / _margin * 2f; l++) {
              if (flag) {
                break;
              }

              _offsetY -= _margin * l;
              // Same quadrant and box rules as the first pass, except that the free-space test is
              // always applied here.
              foreach (var item5 in item4) {
                var item6 = item5.Item1;
                if (num >= item6.X
                    && num2 >= item6.Y) {
                  tuple = GetPositions(item6,
                                       DescribeLocationType.LeftButton);
                  pointers = new PointF(tuple.Item1.X,
                                        tuple.Item1.Y - _alpha);
                } else if (num < item6.X
                           && num2 >= item6.Y) {
                  tuple = GetPositions(item6,
                                       DescribeLocationType.RightButton);
                  pointers = new PointF(tuple.Item1.X - _padding,
                                        tuple.Item1.Y - _alpha);
                } else if (num >= item6.X
                           && num2 < item6.Y) {
                  tuple = GetPositions(item6,
                                       DescribeLocationType.LeftTop);
                  pointers = new PointF(tuple.Item1.X,
                                        tuple.Item1.Y - _alpha);
                } else if (num < item6.X
                           && num2 < item6.Y) {
                  tuple = GetPositions(item6,
                                       DescribeLocationType.RightTop);
                  pointers = new PointF(tuple.Item1.X - _padding,
                                        tuple.Item1.Y - _alpha);
                }

                // num4 was reset, so the fallback becomes the first candidate of this second pass.
                if (num4 == 0) {
                  drillDescribe.pos = item6;
                  drillDescribe.point1 = tuple.Item1;
                  drillDescribe.point2 = tuple.Item2;
                  drillDescribe.point3 = pointers;
                }

                item.pos = item6;
                item.point1 = tuple.Item1;
                item.point2 = tuple.Item2;
                item.point3 = pointers;
                
                var skPath2 = new SKPath();
                var tr2 = SKRect.Create(pointers.X,
                                        pointers.Y,
                                        _padding,
                                        _alpha);
                skPath2.AddRect(tr2);
                var region = new SKRegion(skPath);
                if (region.Contains(skPath2)) {
                  skPath = skPath.Op(skPath2,
                                     SKPathOp.Difference);
                  flag = true;
                  break;
                }

                num4++;
              }
            }
          }

          // If neither pass found free space, the label uses the fallback position even though it
          // may overlap other labels.
          if (!flag) {
            item.pos = drillDescribe.pos;
            item.point1 = drillDescribe.point1;
            item.point2 = drillDescribe.point2;
            item.point3 = drillDescribe.point3;
          }
        }

        // One describe per group, in grouping order.
        list.Add(item);
        // The offsets are restored so each group's search starts from the defaults and not from
        // where the previous group stopped.
        _offsetX = _defaultOffsetX;
        _offsetY = _defaultOffsetY;
      }

      return list;
    }
  }
}
