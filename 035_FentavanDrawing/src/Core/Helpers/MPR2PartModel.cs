/*
 * Loads a program file through MPRProcessHelper and turns its contour element lists into lists of
 * Contour line and arc segments. The constructor builds a table of header variables and collects
 * the coordinate-system processings. GetContours walks each element list in order while tracking a
 * current point, an origin and a rotation. KP elements move the current point and can switch
 * coordinate system, KL and KA elements emit segments that start at that point, and arcs get their
 * center computed. Parameter text becomes numbers by substituting header variables and evaluating
 * expressions with DataTable.Compute.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Fentavan.Drawing.Domain.Enums;
using Fentavan.Drawing.Uility;
using ProcessingType = Fentavan.Drawing.Domain.Enums.ProcessingType;

namespace Fentavan.Drawing.Core.Helpers
{
    public class MPR2PartModel
    {
        private readonly MPRProcessHelper _mprProcessHelper;
        /// <summary>
        /// Header variable names mapped to their raw text values, which ReplaceText substitutes
        /// into contour parameters; only the first Header processing is read, and the table is null
        /// when there is none.
        /// </summary>
        private readonly Dictionary<string, string> _mainParameters;
        /// <summary>
        /// Coordinate-system processings; a KP element's KN value is matched against each one's KP
        /// parameter to pick the origin and rotation.
        /// </summary>
        private readonly List<MPRProcessHelper.Process> _coordinateProcessings;

        public MPR2PartModel(string path)
        {
            _mprProcessHelper = new MPRProcessHelper(path);
            _mainParameters = _mprProcessHelper?.Processing?
                .FirstOrDefault(a => a.Type == ProcessingType.Header)?
                .Parameters?.ToDictionary(a => a.Key, a => a.Value);

            _coordinateProcessings = _mprProcessHelper?.Processing.Where(a => a.Type == ProcessingType.Koordinatensystem).ToList();
        }

        /// <summary>
        /// شکل ها را تولید می کند
        /// مجموعه ای از کانتور ها
        /// </summary>
        /// <returns></returns>
        private List<List<Contour>> GetContourSets()
        {
            // One inner list per contour element list, in the same order; a set with no KL or KA
            // elements still adds an empty list.
            List<List<Contour>> contourSets = new List<List<Contour>>();

            if (_mprProcessHelper == null)
                return contourSets;

            foreach (var contourElements in _mprProcessHelper.ContourElements)
            {
                string coordinate = string.Empty;
                List<Contour> contours = new List<Contour>();
                // Holds the end point the next KL or KA starts from; KP elements write a new point
                // into it and each emitted segment takes its place.
                var lastFreeFormContour = new Contour();
                // The origin (x, y) and rotation angle in degrees reset for every contour set and
                // persist across its elements, so one KP with KN affects all later elements of
                // that set.
                float angle = 0;
                float x = 0, y = 0;

                for (int i = 0; i < contourElements.Count; i++)
                {
                    var contour = new Contour();
                    switch (contourElements[i].Type)
                    {
                        // These element types emit no segment and leave the current point, origin
                        // and angle unchanged.
                        case ContourMoveType.KR:
                            continue;
                        case ContourMoveType.KF:
                            continue;
                        case ContourMoveType.KSL:
                            continue;
                        case ContourMoveType.KDA:
                            continue;
                        case ContourMoveType.KL:
                        case ContourMoveType.KA:
                            contour.StartX = lastFreeFormContour.EndX;
                            contour.StartY = lastFreeFormContour.EndY;
                            contour.StartZ = lastFreeFormContour.EndZ;

                            // Polar form: with last end (5, 0), DP=90, DL=10 and angle 0, the end
                            // is (5 + 10·cos 90°, 0 + 10·sin 90°) ≈ (5, 10), measured from the
                            // previous end and not from the origin.
                            if (contourElements[i].Parameters.ContainsKey("DP"))
                            {
                                var drpAngle = GetFloat(contourElements[i].Parameters.FirstOrDefault(a => a.Key == "DP").Value);
                                var drpLength = GetFloat(contourElements[i].Parameters.FirstOrDefault(a => a.Key == "DL").Value);
                                contour.EndX = lastFreeFormContour.EndX +
                                               drpLength * (float)Math.Cos((drpAngle + angle) * (Math.PI / 180.0));
                                contour.EndY = lastFreeFormContour.EndY +
                                               drpLength * (float)Math.Sin((drpAngle + angle) * (Math.PI / 180.0));
                            }
                            else
                            {
                                // Cartesian form: IX/IY are rotated by angle and then shifted by
                                // the origin; IX=10, IY=0, angle=90, origin (100, 0) gives (100,
                                // 10).
                                var localX = GetFloat(contourElements[i].Parameters.FirstOrDefault(a => a.Key == "IX").Value);
                                var localY = GetFloat(contourElements[i].Parameters.FirstOrDefault(a => a.Key == "IY").Value);

                                contour.EndX = (float)(localX * Math.Cos(angle * (Math.PI / 180.0)) -
                                           localY * Math.Sin(angle * (Math.PI / 180.0)) + x);
                                contour.EndY = (float)(localY * Math.Cos(angle * (Math.PI / 180.0)) +
                                           localX * Math.Sin(angle * (Math.PI / 180.0)) + y);
                            }

                            // A missing key yields a default pair with a null value, which
                            // GetFloat turns into 0, so Z defaults to 0.
                            contour.EndZ = GetFloat(contourElements[i].Parameters.FirstOrDefault(a => a.Key == "DQ").Value);
                            if (contourElements[i].Type == ContourMoveType.KA)
                            {
                                contour.Radius = GetFloat(contourElements[i].Parameters.FirstOrDefault(a => a.Key == "BA_R").Value);
                                // DB sets two flags: 0 gives small and clockwise, 1 small and CCW,
                                // 2 large and clockwise, 3 large and CCW.
                                var dybDyrClass = GetFloat(contourElements[i].Parameters.FirstOrDefault(a => a.Key == "DB").Value).CastTo<int>();
                                contour.IsSmallSize = dybDyrClass < 2;
                                contour.IsCCW = dybDyrClass%2 == 1;
                                // The center needs Start, End, Radius and both flags, so it must
                                // run after all of them are set.
                                CalculateCircleCenter(contour);
                            }
                            
                            lastFreeFormContour = contour;
                            contours.Add(contour);
                            break;
                        //مختصات
                        case ContourMoveType.KP:
                            // When no coordinate system matches KN, the previous origin and angle
                            // stay in force.
                            if (contourElements[i].Parameters.ContainsKey("KN"))
                            {
                                //GET KOORDINATEN
                                contourElements[i].Parameters.TryGetValue("KN", out coordinate);
                                var coordinateElement = _coordinateProcessings.FirstOrDefault(a => a.Parameters.ContainsKey("KP") && a.Parameters["KP"] == coordinate);
                                if (coordinateElement != null)
                                {
                                    coordinateElement.Parameters.TryGetValue("DP", out var angleParameter);
                                    coordinateElement.Parameters.TryGetValue("IX", out var localX);
                                    coordinateElement.Parameters.TryGetValue("IY", out var localY);

                                    // These values are evaluated directly with DataTable.Compute,
                                    // without the header substitution that GetFloat applies.
                                    x = new DataTable().Compute(localX, "").ToString().CastTo < float>();
                                    y = new DataTable().Compute(localY, "").ToString().CastTo<float>();
                                    angle = new DataTable().Compute(angleParameter, "").ToString().CastTo<float>();
                                }
                            }

                            // IX and IY are a local point transformed exactly as in the Cartesian
                            // line case; the result only moves the current point and adds no
                            // segment.
                            var length = GetFloat(contourElements[i].Parameters.FirstOrDefault(a => a.Key == "IX").Value);
                            var angle_ = GetFloat(contourElements[i].Parameters.FirstOrDefault(a => a.Key == "IY").Value);
                            lastFreeFormContour.EndZ = GetFloat(contourElements[i].Parameters.FirstOrDefault(a => a.Key == "DQ").Value);
                            lastFreeFormContour.EndX = (float)(length * Math.Cos(angle * (Math.PI / 180.0)) - angle_ * Math.Sin(angle * (Math.PI / 180.0)) + x);
                            lastFreeFormContour.EndY = (float)(angle_ * Math.Cos(angle * (Math.PI / 180.0)) + length * Math.Sin(angle * (Math.PI / 180.0)) + y);
                            break;
                    }
                }
                contourSets.Add(contours);
            }

            return contourSets;
        }

        /// <summary>
        /// تبدیل به فلوت و فرمول بندی رشته ها و متغیر های یکسان با نقشه 
        /// </summary>
        /// <param name="s"></param>
        /// <returns></returns>
        private float GetFloat(string s)
        {
            // Null or empty text, including a parameter that is absent, reads as 0.
            if (string.IsNullOrEmpty(s))
                return 0;
            s = ReplaceText(s);
            // Because IsNumber matches any text containing a digit, DataTable.Compute runs only on
            // text that has no digit at all.
            if (!IsNumber(s))
            {
                var dt = new DataTable();
                s = dt.Compute(s, "").ToString();
            }

            return s.CastTo<float>();
        }

        private string ReplaceText(string s)
        {
            // The operators are all mapped to '-' only to cut the text into operand tokens; the
            // original s keeps its real operators for later evaluation.
            var splitter = s.Replace("−", "-").Replace("–", "-").Replace("+", "-").Replace("*", "-")
                .Split("-", false);

            // A lone numeric token needs no substitution and is returned as it is.
            if (splitter.Length == 1)
                if (IsNumber(s))
                    return s;

            foreach (var item in splitter)
            {
                if (string.IsNullOrEmpty(item)) continue;
                var temp = item;
                if (!IsNumber(temp))
                {
                    if (_mainParameters.ContainsKey(temp.Trim()) ||
                        _mainParameters.ContainsKey(temp.Trim().ToLower()) ||
                        _mainParameters.ContainsKey(temp.Trim().ToUpper()))
                    {
                        // Lookup tries the untrimmed token first, then the trimmed lower-case and
                        // upper-case forms, keeping the first non-empty value.
                        _mainParameters.TryGetValue(item, out temp);
                        if (string.IsNullOrEmpty(temp))
                            _mainParameters.TryGetValue(item.Trim().ToLower(), out temp);
                        if (string.IsNullOrEmpty(temp))
                            _mainParameters.TryGetValue(item.Trim().ToUpper(), out temp);
                    }
                }

                // A substituted value may refer to other variables, so it is resolved recursively;
                // with L="W-20" and W="500", token L becomes "500-20".
                if (temp != item)
                    temp = ReplaceText(temp);

                // string.Replace swaps every occurrence of the token's text in s, not just the one
                // at this token's position.
                s = s.Replace(item, temp);
            }
            return s;
        }


        private static bool IsNumber(string text)
        {
            // The pattern is not anchored, so it matches anywhere in the text: "L-10" passes
            // because of its digits.
            return Regex.IsMatch(text, "[+-]?([0-9]*[.])?[0-9]+");
        }

        public List<List<Contour>> GetContours()
        {
            // Each call rebuilds the segment lists from the parsed elements and returns new lists.
            return GetContourSets();
        }

        public void CalculateCircleCenter(Contour contour)
        {
            // Start and end are passed as double pairs, and direction as "+" for CCW or "-"
            // otherwise, with 0 for a small arc and 1 for a large one; the first two returned
            // values are stored as the center.
            var center = AngleHelper.GetCenterPoint(new[] { (double)contour.StartX, contour.StartY },
                new[] { (double)contour.EndX, contour.EndY }, contour.Radius, contour.IsCCW ? "+" : "-", contour.IsSmallSize ? 0 : 1);
            contour.CenterX = (float)center[0];
            contour.CenterY = (float)center[1];
        }
    }
}
