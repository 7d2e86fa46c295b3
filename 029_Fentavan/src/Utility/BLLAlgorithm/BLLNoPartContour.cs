/*
 * Thin wrapper around NoPartContour. Each call builds a fresh instance from the cut-line list,
 * contour item and point coordinates, then returns either its plain or its margin contour list. No
 * state is kept between calls.
 */
using DataCutting.Entity.DataModel;
using NestingLibPort.Model;
using System.Collections.Generic;
using Utility.Algorithm;

namespace Utility.BLLAlgorithm
{
    public class BLLNoPartContour: BllAlgorithm
    {
        public List<ContourInfo> GetNoPartContour(List<CutAlreadyInfo> _samePartCuttingLineList, ContourInfo _item, float _pointX, float _pointY)
        {
            return new NoPartContour(_samePartCuttingLineList, _item, _pointX, _pointY).GetNoPartContour();
        }


        public List<ContourInfo> GetNoPartMarginContour(List<CutAlreadyInfo> _samePartCuttingLineList, ContourInfo _item, float _pointX, float _pointY)
        {
            return new NoPartContour(_samePartCuttingLineList, _item, _pointX, _pointY).GetNoPartMarginContour();
        }
    }
}
