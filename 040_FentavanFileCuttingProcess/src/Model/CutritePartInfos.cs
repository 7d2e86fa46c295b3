/*
 * Wraps a public list of CutritePartInfoDetail entries, created empty in the constructor so
 * callers can add immediately.
 */
using System.Collections.Generic;
using Fentavan.FileCuttingProcess.Enums;

namespace Fentavan.FileCuttingProcess.Model
{
    public class CutritePartInfos
    {
        public System.Collections.Generic.List<CutritePartInfoDetail> CutritPartsIndexs;
        public CutritePartInfos()
		{
			CutritPartsIndexs = new System.Collections.Generic.List<CutritePartInfoDetail>();
		}
    }
}
