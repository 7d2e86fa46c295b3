/*
 * Forwards the cutting header and template width and height to a new Dysmorphrim and returns the
 * PointF list it produces.
 */
using NestingLibPort.Model;
using System.Collections.Generic;
using Utility.Algorithm;

namespace Utility.BLLAlgorithm
{
    public class BLLDysmorphrim
    {
        public List<System.Drawing.PointF> GetDysmorhriSize(CuttingHeaderInfo CurrentCutHeader, float TemplateWidth, float TemplateHeight)
        {
            return new Dysmorphrim(CurrentCutHeader).GetDysmorhriSize(TemplateWidth, TemplateHeight);
        }
    }
}
