using System.Collections.Generic;
using DevExpress.XtraEditors;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine;

public partial class OptimizeInternalTestingTool : XtraUserControl, ITransientDependency
{
    /// <summary>
    /// Sorts a saw file's lines by their record type for the pattern analysis (AnalysisPicture): the boards
    /// (BRD2, and XBRD2 apart), the panels (PNL2), the patterns (PTN2 and PTNR, both also in PTNList) and the
    /// last INFO4 line. The lists are started again on each call, so each file is read on its own.
    /// </summary>
    private void AnalysisMatSaw(string[] sawlines)
    {
        BRD2List = new List<string>();
        XBRD2List = new List<string>();
        PNL2List = new List<string>();
        PTN2List = new List<string>();
        PTNRList = new List<string>();
        PTNList = new List<string>();
        INFO4 = "";
        foreach (var line in sawlines)
        {
            if (line.StartsWith("XBRD2"))
            {
                XBRD2List.Add(line);
            }
            else if (line.StartsWith("BRD2"))
            {
                BRD2List.Add(line);
            }
            if (line.StartsWith("PNL2"))
            {
                PNL2List.Add(line);
            }
            if (line.StartsWith("PTN2"))
            {
                PTN2List.Add(line);
                PTNList.Add(line);
            }
            if (line.StartsWith("PTNR"))
            {
                PTNRList.Add(line);
                PTNList.Add(line);
            }
            if (line.StartsWith("INFO4"))
            {
                INFO4 = line;
            }
        }
    }
}
