/*
 * Imports saw files into a virtual storage plan, and drives tab switching and row numbering for
 * the form's grids. In the task path, timerMethod runs UpdateWorkerMethod in a wait window. That
 * method reads middle-task rows for "1" and "-2", finds each named file under the configured saw
 * folder, imports it, moves it to a Finish or Error subfolder, and writes an optimize log and the
 * task's new status. The dialog path imports the files held in sfd, reloads results and, when
 * enabled, sends split requests per stack sequence. Both paths purge old data by the retain
 * setting before importing and call the service's stored procedure at the end.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using ELTATO.Client.ThirdPartyManagementPlugin.UI;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Fentavan.Optimization.ElneLio;
using Fentavan.SplitOrder;
using Model;
using ElneLio;
using Volo.Abp.DependencyInjection;


namespace ElneLio
{
    public partial class VirtualStorageBuildForm : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        private async void btn_save_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Handles each task in its own try block, so one failing file marks only that task as
        /// failed and the loop moves on to the next.
        /// </summary>
        private void UpdateWorkerMethod(object sender, WaitWindowEventArgs e)
        {
            Fentavan.Optimization.ElneLio.T_StackOptimizeLog stackOptimizeLog = null;
            string SawNo = "";
            GetConfig();
            var middleTaskTable = _middleTaskTable;
            // The two result lists are merged, so tasks that failed before (the catch below writes
            // status -2) are retried alongside the "1" rows.
            var result = _elneLioAppService.GetMiddleTask(middleTaskTable, "1").Result;
            var result1 = _elneLioAppService.GetMiddleTask(middleTaskTable, "-2").Result;
            result.AddRange(result1);
            foreach (dynamic item in result)
            {
                try
                {
                    
                    SawNo = item.SawNo;
                    stackOptimizeLog = new Fentavan.Optimization.ElneLio.T_StackOptimizeLog();
                    stackOptimizeLog.CreatedTime = DateTime.Now;
                    stackOptimizeLog.Id = Guid.NewGuid();
                    stackOptimizeLog.OptimizationRun = SawNo;

                    // The settings check sits inside the loop and returns from the whole method,
                    // so the current task and all later ones keep their status untouched.
                    if (string.IsNullOrEmpty(_sawPath) ||
                        string.IsNullOrEmpty(_timerMin) ||
                        string.IsNullOrEmpty(_maxHeight) ||
                        string.IsNullOrEmpty(_dllOptimizetype) ||
                        string.IsNullOrEmpty(_retainDate))
                    {
                        XtraMessageBox.Show("基本设置不正确！");
                        return;
                    }

                    // The purge runs once per task; a non-numeric retain setting makes
                    // Convert.ToInt32 throw, and the task is then logged as failed.
                    _elneLioAppService.ClearDataByRetainDate(Convert.ToInt32(_retainDate)).Wait();

                    InitialDirectory = _sawPath;
                    DirectoryInfo root = new DirectoryInfo(InitialDirectory);
                    // The match is exact and case-sensitive, extension included: a SawNo of
                    // "A1.saw" finds "A1.saw" but not "a1.saw" or "A1".
                    var fileInfos = root.GetFiles().Where(x => x.Name == SawNo).ToArray();
                    if (fileInfos.Length == 0)
                    {
                        throw new Exception("文件不存在“" + Path.Combine(InitialDirectory, SawNo) + "”");
                    }
                    var fi = fileInfos[0];

                    // A file without the .saw extension skips the import and the moves, and still
                    // falls through to the success logging below.
                    if (fi.Extension.Equals(".saw", StringComparison.OrdinalIgnoreCase)) //saw文件
                    {
                        var result4 = elneLioBll.ImportSawFile(InitialDirectory, fi.Name,
                            Convert.ToInt32(_maxHeight), _dllOptimizetype).Result;
                        // A null or unsuccessful import moves the file to Error and the task is
                        // logged as failed.
                        if (result4 != null && result4.Success)
                        {
                            string targetPath = Path.Combine(InitialDirectory, "Finish");
                            if (!Directory.Exists(targetPath))
                            {
                                Directory.CreateDirectory(targetPath);
                            }

                            // File.Move throws when the target exists, so an older file of the
                            // same name in Finish is deleted first; the Error branch does the
                            // same.
                            if (File.Exists(Path.Combine(targetPath, fi.Name)))
                                File.Delete(Path.Combine(targetPath, fi.Name));

                            File.Move(Path.Combine(InitialDirectory, fi.Name),
                                Path.Combine(targetPath, fi.Name)); //文件移动到处理完成文件夹
                        }
                        else
                        {

                            string targetPath = Path.Combine(InitialDirectory, "Error");
                            if (!Directory.Exists(targetPath))
                            {
                                Directory.CreateDirectory(targetPath);
                            }

                            if (File.Exists(Path.Combine(targetPath, fi.Name)))
                                File.Delete(Path.Combine(targetPath, fi.Name));

                            File.Move(Path.Combine(InitialDirectory, fi.Name),
                                Path.Combine(targetPath, fi.Name));
                            // Throwing after the move sends control to the catch block, which
                            // records the import message as the failure reason.
                            throw new Exception(result4?.Msg);
                        }
                    }

                    if (!string.IsNullOrEmpty(this.result.Msg))
                    {
                    }

                    stackOptimizeLog.UpdateStatus = "优化完成";
                    stackOptimizeLog.EndTime = DateTime.Now;
                    _elneLioAppService.AddNewOptimizeLogEntity(stackOptimizeLog).Wait();

                    // Status 2 matches neither "1" nor "-2", so a completed task is not fetched
                    // again on the next run.
                    item.Status = 2;
                    item.ErrorMsg = null;
                    _elneLioAppService.UpdateMiddleTask(middleTaskTable, item).Wait();
                }
                catch (Exception ex)
                {
                    // Failure path: the log is closed with the exception text, and the task gets
                    // -2 so the next run picks it up again.
                    stackOptimizeLog.UpdateStatus = "优化失败";
                    stackOptimizeLog.EndTime = DateTime.Now;
                    stackOptimizeLog.ExceptionMsg = ex.Message;
                    _elneLioAppService.AddNewOptimizeLogEntity(stackOptimizeLog).Wait();

                    item.Status = -2;
                    item.ErrorMsg = ex.Message;
                    _elneLioAppService.UpdateMiddleTask(middleTaskTable, item).Wait();
                }
            }

        }

        /// <summary>
        /// Imports the dialog's files one by one; the first failed import shows its message and
        /// returns, which skips the rest of the files, the enabling of btnSave and the stored
        /// procedure.
        /// </summary>
        private void UpdateWorkerMethod2(object sender, WaitWindowEventArgs e)
        {
            _elneLioAppService.ClearDataByRetainDate(Convert.ToInt32(_retainDate)).Wait();

            for (int i = 0; i < sfd.FileNames.Length; i++)
            {
                string filePath = sfd.FileNames[i];
                string fileName = sfd.SafeFileNames[i]; //文件名
                string file = sfd.FileNames[i];

                // Splits the full path at the first occurrence of the safe name: "D:\saw\A1.saw"
                // with "A1.saw" gives InitialDirectory "D:\saw\" and file "A1.saw".
                InitialDirectory = file.Substring(0, file.IndexOf(fileName));
                file = file.Substring(file.IndexOf(fileName));

                // SawNo drops the extension, so "A1.saw" becomes "A1"; it is used as the plan
                // number and as the prefix of the split file names.
                string SawNo = Path.GetFileNameWithoutExtension(file);


                var result4 = elneLioBll.ImportSawFile(InitialDirectory, file,
                    Convert.ToInt32(_maxHeight), _dllOptimizetype).Result;

                // Results are reloaded before the Success check, so this reload also runs after a
                // failed import.
                ResultReload(file).Wait();
                // Splitting needs three things: a successful import, the split-by-stack flag, and
                // a non-empty output path.
                if (result4.Success && _splitSawByStack && !string.IsNullOrEmpty(_splitSawOutputPath))
                {
                    dynamic getSawSequence(dynamic data)
                    {
                        return data.StackSequence;
                    }

                    dynamic getSawNo(dynamic data)
                    {
                        return data.OptimizationPlan;
                    }

                    // Joins the distinct OptimizationPlan values in order of first appearance;
                    // plans P1, P2, P1 give "P1_P2".
                    string getPictures(List<dynamic> datas)
                    {
                        return string.Join("_", datas.GroupBy(x => getSawNo(x)).Select(x => x.Key));
                    }


                    // Each StackSequence group becomes one split request; for SawNo "A1", sequence
                    // 3 yields the FileName "A1_3".
                    var seqs = (result4.Data.topStorageResult1.LoadMaterialDatas as List<dynamic>).GroupBy(x => getSawSequence(x)).ToList(); //同一排序图片按序号分组
                    foreach (var seqItem in seqs)
                    {
                        dynamic seq = seqItem.Key;
                        var datas = seqItem.ToList();

                        List<Detail> ds = new List<Detail>();
                        ds.Add(new Detail()
                        {

                            SawPathStr = Path.GetDirectoryName(Path.Combine("VirtualStorage", Path.GetFileName(filePath))),
                            SplitSawPathStr = _splitSawOutputPath,
                            PlanNo = SawNo,
                            Pictures = getPictures(datas),
                            FileName = string.Format("{0}_{1}", SawNo, seq)
                        });

                        SawSplitService sawSplitService = new SawSplitService();
                        List<I_SawFileSplit> sawFileSplits = new List<I_SawFileSplit>();

                        I_SawFileSplit sawFileSplit = new I_SawFileSplit()
                        {
                            ID = Guid.NewGuid().ToString(),
                            SawPLAN = SawNo,
                            StartTime = DateTime.Now.ToString("yyyy-MM-dd"),
                            SawType = "1",
                            SawPathStr = Path.Combine("VirtualStorage", Path.GetFileName(filePath)),
                            SplitSawPathStr = _splitSawOutputPath,
                            Details = ds.ToArray()
                        };

                        sawFileSplits.Add(sawFileSplit);

                        // Each request carries a list holding a single split record, so the
                        // service is called once per stack sequence.
                        sawSplitService.SawFileSplitRequest(sawFileSplits, true);
                    }
                }


                if (!result4.Success)
                {
                    XtraMessageBox.Show(result4.Msg);
                    return;
                }
            }

            // Only reached when every selected file imported successfully.
            btnSave.Enabled = true;

            try
            {
                _elneLioAppService.ExecuteSP();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btn_start_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Runs the task import inside a wait window, then refreshes the data. Errors from Reload
        /// are swallowed, and errors from the stored procedure are shown to the user.
        /// </summary>
        private void timerMethod()
        {
            string msg = "saw文件正在导入，请稍候！";
            WaitWindow.Show(UpdateWorkerMethod, msg);
            ReloadTranH("");

            try
            {
                Reload();
            }
            catch
            {
            }

            try
            {
                _elneLioAppService.ExecuteSP();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message);
            }
        }

        private void btn_stop_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// The push effects treat the pages as ordered fentavan, topStorage1, topStorage2. Moving
        /// left pushes from the left and moving right pushes from the right.
        /// </summary>
        private void btn_fentavan_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            (transitionManager.Transitions.Where(w => w.Control == xtraTabControl1).First()
                .TransitionType as DevExpress.Utils.Animation.PushTransition).Parameters.EffectOptions =
                DevExpress.Utils.Animation.PushEffectOptions.FromLeft;

            _orderType = OrderType.fentavan;

            transitionManager.StartTransition(xtraTabControl1);
            transitionManager.EndTransition();
            Reload();
        }

        private void btn_topStorage_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The effect direction depends on the page being left, following the order given on
            // btn_fentavan_DownChanged.
            var pushTransition = transitionManager.Transitions.Where(w => w.Control == xtraTabControl1).First()
                .TransitionType as DevExpress.Utils.Animation.PushTransition;
            // When topStorage1 is already current, neither branch runs and the effect set by the
            // last switch stays in place.
            if (_orderType == OrderType.topStorage2)
            {
                pushTransition.Parameters.EffectOptions = DevExpress.Utils.Animation.PushEffectOptions.FromLeft;
            }
            else if (_orderType == OrderType.fentavan)
            {
                pushTransition.Parameters.EffectOptions = DevExpress.Utils.Animation.PushEffectOptions.FromRight;
            }

            // The new order type is set before the transition calls and before Reload.
            _orderType = OrderType.topStorage1;

            transitionManager.StartTransition(xtraTabControl1);
            transitionManager.EndTransition();
            Reload();
        }

        private void btn_topStorage2_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            (transitionManager.Transitions.Where(w => w.Control == xtraTabControl1).First()
                .TransitionType as DevExpress.Utils.Animation.PushTransition).Parameters.EffectOptions =
                DevExpress.Utils.Animation.PushEffectOptions.FromRight;
            // topStorage2 is the rightmost page, so the push always comes from the right.
            _orderType = OrderType.topStorage2;
            transitionManager.StartTransition(xtraTabControl1);
            transitionManager.EndTransition();
            Reload();
        }

        private void gridView1_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Sets the width on every draw call, and shows 1-based row numbers: row handle 0
            // displays "1".
            this.gridView1.IndicatorWidth = 50;//50这个数值根据实际来设置的
            // Negative row handles, such as group rows, keep their default indicator text.
            if (e.Info.IsRowIndicator && ((DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs)e).RowHandle >= 0)
            {
                e.Info.DisplayText = (((DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs)e).RowHandle + 1).ToString();
            }
        }

        private void gridView4_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Same 1-based numbering as gridView1, applied to gridView4.
            this.gridView4.IndicatorWidth = 50;//50这个数值根据实际来设置的
            if (e.Info.IsRowIndicator && ((DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs)e).RowHandle >= 0)
            {
                e.Info.DisplayText = (((DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs)e).RowHandle + 1).ToString();
            }
        }

        private void gridView2_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Same 1-based numbering as gridView1, applied to gridView2.
            this.gridView2.IndicatorWidth = 50;//50这个数值根据实际来设置的
            if (e.Info.IsRowIndicator && ((DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs)e).RowHandle >= 0)
            {
                e.Info.DisplayText = (((DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventArgs)e).RowHandle + 1).ToString();
            }
        }
    }
}
