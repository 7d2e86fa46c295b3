/*
 * Builds one row per pairing of an offcut line and a cutting-pattern line that names it, and
 * stores the rows in OffcutViewModels. It reads the parallel string lists XBRD2List, PTNRList,
 * PTN2List and BRD2List, so they must be filled before the call. Each offcut's position selects
 * the pattern lines that mention it. Each pattern's position selects its PTN2 line, whose material
 * index leads to a BRD2 board line. Offcut and board sizes are then parsed from fixed
 * comma-separated columns.
 */
using Fentavan.Utility.Extensions;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Fentavan.iShare.Client.Core;
using Volo.Abp.DependencyInjection;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils.Extensions;
using DevExpress.XtraEditors;


namespace Fentavan.iShare.Client.Forms.WorkShop.WorkPieceFills
{
    /// <summary>
    /// Class WorkPieceFillView.
    /// Implements the <see cref="DevExpress.XtraEditors.XtraUserControl" />
    /// Implements the <see cref="Volo.Abp.DependencyInjection.ITransientDependency" />
    /// </summary>
    /// <seealso cref="DevExpress.XtraEditors.XtraUserControl" />
    /// <seealso cref="Volo.Abp.DependencyInjection.ITransientDependency" />
    public partial class WorkPieceFillView : XtraUserControl, ITransientDependency
    {
        /// <summary>
        /// 解析纵切文件
        /// </summary>
        /// <param name="lines">文件对应的字符串数组</param>
        public void AnalysisOffcutSaw(string[] lines)
        {

            // Replaced on every call, so rows from an earlier parse never mix with the new ones.
            OffcutViewModels = new List<dynamic>();
            for (int i = 0; i < XBRD2List.Count; i++)
            {
                string XBRD2Line = XBRD2List[i];
                // Pattern lines are matched on whole X tokens, so for i = 0 the token is "X1":
                // "X1,X12" matches, but "X12" alone does not.
                List<string> lookup = PTNRList.Where(x => { foreach (Match source in new Regex(@"X\d+").Matches(x)) { if (source.Value.Equals("X" + (i + 1).ToString())) return true; } return false; }).ToList();

                // An offcut that no pattern line names produces no row.
                if (lookup.Count == 0) continue;

                foreach (var PTNRLine in lookup)
                {
                    // IndexOf returns the first equal line, so identical pattern lines share one
                    // picture number; PTN2List is read at the same position.
                    int PictureNumber = PTNRList.IndexOf(PTNRLine) + 1;
                    string PTN2Line = PTN2List.ElementAt(PictureNumber - 1);
                    var INFO4SS = INFO4.Split(',');
                    string[] XBRD2Array = XBRD2Line.Split(',');
                    string[] PTN2Array = PTN2Line.Split(',');
                    string MaterialIndex = PTN2Array[1];//BRD第几条的索引
                    // PTN2 column 1 is 1-based, so "3" reads BRD2List[2]; non-numeric text throws,
                    // and an out-of-range index makes ElementAt throw.
                    int BRDIndex = Convert.ToInt32(MaterialIndex) - 1;
                    string[] BRD2Array = BRD2List.ElementAt(BRDIndex).Split(',');
                    string MatId = BRD2Array[1];
                    string MaterialCode =  BRD2Array[7];
                    float MaterialLength = Convert.ToSingle(BRD2Array[2])  ;
                    float MaterialWidth = Convert.ToSingle(BRD2Array[3]);                 
                    float MaterialThickness = Convert.ToSingle(BRD2Array[6]);
                    string OffcutName = XBRD2Array[1];
                    // IndexOf finds the first equal line, so this equals i unless an identical
                    // offcut line appears earlier.
                    int OffcutIndex = XBRD2List.IndexOf(XBRD2Line);//XBRD的索引
                    string Matgrid = XBRD2Array[10];
                    float OffcutLength = Convert.ToSingle(XBRD2Array[2]) ;
                    float OffcutWidth = Convert.ToSingle(XBRD2Array[3]) ;
                    float  OffcutThickness = Convert.ToSingle(XBRD2Array[6]);
                    var isStack = false;//纵切是否在堆垛边切割
                    var StackNum = 0;
                    // Pattern lines with both angle brackets only set the stack flag and parse a
                    // count from PTN2 column 3; they add no row, so added rows always carry
                    // IsStack false and StackNum 0.
                    if (PTNRLine.Contains("<") && PTNRLine.Contains(">"))
                    {
                        isStack = true;
                        StackNum = int.Parse(PTN2Array[3]);
                        
                    }
                    else
                    {
                        // A dynamic ExpandoObject lets each row carry named properties without a
                        // declared row class.
                        dynamic obj = new ExpandoObject();
                        obj.OffcutName = OffcutName;
                        obj.OffcutIndex = OffcutIndex;
                        obj.Matgrid = Matgrid;
                        obj.PictureNumber = PictureNumber;
                        obj.MaterialIndex = MaterialIndex;
                        obj.MatId = MatId;
                        obj.MaterialCode = MaterialCode;
                        obj.MaterialLength = MaterialLength;
                        obj.MaterialWidth = MaterialWidth;
                        obj.MaterialThickness = MaterialThickness;
                        obj.OffcutLength = OffcutLength;
                        obj.OffcutWidth = OffcutWidth;
                        obj.OffcutThickness = OffcutThickness;
                        obj.IsStack = isStack;
                        obj.StackNum = StackNum;
                        OffcutViewModels.Add(obj);

                    }
                }
            }


        }
    }
}
