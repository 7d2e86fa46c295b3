/*
 * Builds a comma-joined string of machining parameters from a parsed program file and sets flags
 * on the assembly record. It also runs a script that derives a file path from an order's
 * properties, and it copies an order's folder tree, optionally renaming files by order id. The
 * string builder reads everything through MprHelperForProcess. It groups processing entries by
 * type and appends them in a fixed section order: contour moves, drilling, pockets and contour
 * milling, raw contour elements, then remaining types. The three private members share no state,
 * and only GetFilePath uses the injected script service.
 */
using CSScriptLibrary;
using Fentavan.iShare.Client.Forms.Shared.Extensions;
using Fentavan.IShare.Client.Forms.Shared.Scripts;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers;
using Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels;
using Fentavan.iShare.Client.Forms.SplitOrder.ViewModels;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ELTATO;
using Volo.Abp.DependencyInjection;
using static Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Helpers.MprHelperForProcess;
using PropertyDescriptor = System.ComponentModel.PropertyDescriptor;
using File = System.IO.File;
using Directory = System.IO.Directory;
using Volo.Abp.Http.Client;
using FileHelper = Fentavan.Utility.IO.FileHelper;
using DirectoryHelper = Fentavan.Utility.IO.DirectoryHelper;
using Fentavan.Package.Packages;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public partial class ImportedOrderCustomizeProjectManager : ITransientDependency
    {
        /// <summary>
        /// Returns each entry's parameter values serialized as JSON and joined by commas, and fills
        /// HasZeroLineDrillH or Isdig on assemblyinfo as it goes.
        /// </summary>
        private static string getLanleVikPxmdrFxmString(Fentavan.CustomizeProject.BomDatas.BomDataCreateDto assemblyinfo, string mprFilepath,string directory, bool Is220 = false)
        {
            // Stays empty in the Is220 branch, so callers using that mode get "" back and only the
            // flag on assemblyinfo changes.
            string mprInfoStr = "";
            MprHelperForProcess mpr = new MprHelperForProcess(mprFilepath);
            var q = mpr.Processing.GroupBy(grp => grp.Type);

            // In this mode only horizontal drilling is inspected, to flag whether any hole sits on
            // the YA zero line.
            if (Is220)
            {
                // Regrouping the already grouped sequence by key yields at most one outer group,
                // whose single inner group holds every BohrHoriz entry.
                var qProfileHoriz2 = q.Where(w => w.Key == ProcessingType.BohrHoriz).GroupBy(i => i.Key);
                if (qProfileHoriz2.Count() > 0)
                {
                    foreach (var item2 in qProfileHoriz2.First())
                    {
                        var item3s = item2.OrderBy(i => i.Parameters["XA"]).ThenBy(i => i.Parameters["YA"]);
                        foreach (var item3 in item3s)
                        {
                            // This is an exact text comparison, so a value written as "0.0" does
                            // not set the flag.
                            if (item3.Parameters["YA"].ToString() == "0")
                            {
                                assemblyinfo.HasZeroLineDrillH = true;

                            }
                        }
                    }
                }
            }
            else
            {

                List<MprHelperForProcess.Move> smpm = GetContour(mpr.Processing, mpr.ContourElements);
                // Starts at index 1, so the first contour move is left out; because every append
                // prefixes a comma, any non-empty result begins with ",".
                for (int i = 1; i < smpm.Count(); i++)
                {
                    mprInfoStr = mprInfoStr + "," + smpm[i].Parameters.Values.ToJsonString();
                }
                var qProfileVert2 = q.Where(w => w.Key == ProcessingType.BohrVert || w.Key == ProcessingType.BohrHoriz || w.Key == ProcessingType.BohrUniv || w.Key == ProcessingType.UfluBohr || w.Key == ProcessingType.BohrVert).GroupBy(i => i.Key);
                if (qProfileVert2.Count() > 0)
                {
                    foreach (var item2 in qProfileVert2.ToList())
                    {
                        foreach (var item2s in item2)
                        {
                            // Within each drilling type, holes are appended ordered by their raw
                            // XA and then YA values.
                            var item3s = item2s.OrderBy(i => i.Parameters["XA"]).ThenBy(i => i.Parameters["YA"]);
                            foreach (var item3 in item3s)
                            {
                                mprInfoStr = mprInfoStr + "," + item3.Parameters.Values.ToJsonString();
                            }
                        }
                    }
                }

                var qProfileContour2 = q.Where(w => w.Key == ProcessingType.FreiFormTasche || w.Key == ProcessingType.konturfraesen || w.Key == ProcessingType.Tasche || w.Key == ProcessingType.UflurTasche).GroupBy(i => i.Key);
                // Three states: false means no deep cut was seen, true means one was, and null
                // means a contour-milling Z was not above zero.
                bool? Isdig = false;
                if (qProfileContour2.Count() > 0)
                {
                    foreach (var item in qProfileContour2.ToList())
                    {
                        foreach (var item2 in item)
                        {
                            foreach (var item3 in item2)
                            {
                                // Once Isdig turns null, every later pocket or contour item is
                                // skipped entirely, including its append to the string.
                                if (Isdig != null)
                                {
                                    mprInfoStr = mprInfoStr + "," + item3.Parameters.Values.ToJsonString();
                                    if (item.Key == ProcessingType.konturfraesen)
                                    {
                                        if (item3.Parameters["TNO"].ToString().TrimEnd() != "1")
                                        {
                                            // EA holds a contour reference such as "3:…"; the part
                                            // before the colon is a 1-based index, so "3" selects
                                            // ContourElements[2].
                                            var p = item3.Parameters["EA"].Split(":")[0].CastTo<int>();
                                            // Z may contain T for the board thickness; with Fthk
                                            // 18, a Z of "T" becomes 18, which is above zero, so
                                            // Isdig becomes true, while "0" makes it null.
                                            if (decimal.Parse(mpr.ContourElements[p - 1][0].Parameters["Z"].Replace("T", assemblyinfo.Fthk.ToString())) > 0)
                                            {
                                                Isdig = true;
                                            }
                                            else
                                            {
                                                Isdig = null;
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Non-milling pocket types mark Isdig true whenever their
                                        // T_ value is not "1", and never set it to null.
                                        if (item3.Parameters["T_"].ToString().TrimEnd() != "1")
                                        {
                                            Isdig = true;
                                        }

                                    }

                                }
                            }
                        }
                    }
                }

                if (Isdig == null)
                {
                    assemblyinfo.Isdig = null;
                }
                else
                {
                    assemblyinfo.Isdig = Isdig;
                }

                // Every raw contour element is appended in stored order; contours with no elements
                // add nothing.
                foreach (var item in mpr.ContourElements)
                {
                    if (item.Count() > 0)
                    {
                        foreach (var item1 in item)
                        {
                            mprInfoStr = mprInfoStr + "," + item1.Parameters.Values.ToJsonString();
                        }
                    }
                }

                // Appends each remaining processing type that the exclusions here do not filter
                // out.
                var qOther = q.Where(w => w.Key != ProcessingType.BohrVert && w.Key != ProcessingType.BohrHoriz && w.Key != ProcessingType.BohrUniv && w.Key != ProcessingType.UfluBohr && w.Key != ProcessingType.BohrVert && w.Key != ProcessingType.FreiFormTasche && w.Key != ProcessingType.konturfraesen).GroupBy(i => i.Key);
                foreach (var item4 in qOther.ToList())
                {
                    foreach (var item5 in item4)
                    {
                        foreach (var mpr1 in item5)
                        {
                            mprInfoStr = mprInfoStr + "," + mpr1.Parameters.Values.ToJsonString();
                        }
                    }
                }
            }

            return mprInfoStr;
        }

        private string GetFilePath(string transferFile, ProadminViewModel order)
        {

            // Type.GetProperties returns public instance and static properties, and each one's
            // current value is copied onto the expando by name.
            var propertyDescriptors = order.GetType().GetProperties();
            dynamic expando = new ExpandoObject();
            IDictionary<string, object> propertyValues = expando as IDictionary<string, object>;
            foreach (var propertyDescriptor in propertyDescriptors)
            {
                var propertyName = propertyDescriptor.Name;
                var val = propertyDescriptor.GetValue(order);
                // IDictionary.Add throws if two properties share a name, for example one hidden by
                // a derived class with new.
                propertyValues.Add(propertyName, val);
            }
            var code = this._scriptService.VarLoadCode(transferFile);

            // The script sees the order's properties as dynamic members, and the msg field of its
            // result is returned as the path.
            var result = code.ExecuteScript(expando);
            return result.msg;
        }


        /// <summary>
        /// Recursively mirrors orderDirectory into neworderDirectory, first creating subfolders
        /// through recursion and then copying this level's files.
        /// </summary>
        private void CopyOrderFile(string orderDirectory, string neworderDirectory, string orderId = null, string newOrderId = null)
        {
            // A source folder that does not exist makes the call do nothing, not even create the
            // target.
            if (DirectoryHelper.IsExistDirectory(orderDirectory))
            {
                DirectoryHelper.CreateDirectory(neworderDirectory);
                // Target subfolder paths come from replacing every occurrence of orderDirectory in
                // the path text, not only the leading prefix.
                foreach (var item in DirectoryHelper.GetDirInfo(orderDirectory))
                {
                    //递归调用
                    CopyOrderFile(item.Key, item.Key.Replace(orderDirectory, neworderDirectory), orderId, newOrderId);
                }

                foreach (var item in FileHelper.GetAllFile(orderDirectory, "*.*"))
                {
                    if (!string.IsNullOrEmpty(orderId))
                    {
                        var dir = Path.GetDirectoryName(item.Key);
                        var filename = Path.GetFileName(item.Key);
                        // With orderId "A12" and newOrderId "B34", "A12_part.mpr" becomes
                        // "B34_part.mpr"; folder names keep the old id, and a null newOrderId
                        // removes the id from the name instead.
                        filename = filename.Replace(orderId, newOrderId);
                        var target = Path.Combine(dir.Replace(orderDirectory, neworderDirectory), filename);

                        FileHelper.CopyFile(item.Key, target, false);
                    }
                    else
                    {
                        // Without an orderId, files keep their names and only the folder part of
                        // the path is remapped.
                        var target = item.Key.Replace(orderDirectory, neworderDirectory);
                        FileHelper.CopyFile(item.Key, target, false);
                    }
                }
            }
        }
    }
}
