/*
 * Thin wrapper around PartCutLineManager. Each method builds a fresh instance from the already-cut
 * line list, contour item and point, then returns its same-part cut lines or same-part margin
 * lines. The class declares no fields, so calls are independent.
 */
using DataCutting.Entity.DataModel;
using NestingLibPort.Model;
using System.Collections.Generic;
using Utility.Algorithm;

namespace Utility.BLLAlgorithm
{
    public class BLLPartCutLineManager : BllAlgorithm
    {
        public List<CutAlreadyInfo> SamePartcutLinesList(List<CutAlreadyInfo> _cutTempAlreadyCNCLineList, ContourInfo item, float pointX, float pointY)
        {
            return new PartCutLineManager(_cutTempAlreadyCNCLineList, item, pointX, pointY).SamePartcutLinesList();
        }
        public List<CutAlreadyInfo> SamePartcutMarginLinesList(List<CutAlreadyInfo> _cutTempAlreadyCNCLineList, ContourInfo item, float pointX, float pointY)
        {
            return new PartCutLineManager(_cutTempAlreadyCNCLineList, item, pointX, pointY).SamePartcutMarginLinesList();
        }

    }
}
