/*
 * Starts an external command-line program with no window, waits up to a timeout given in minutes,
 * and turns the outcome into an OperationResult. The first overload redirects all three standard
 * streams and drains output asynchronously. On timeout it kills the process and a fixed list of
 * helper processes by name. The second overload does no redirection; on a normal exit it counts
 * the run as successful only if the expected output file exists. Both overloads dispose the
 * Process in their finally block, so the caller never owns it.
 */
using Fentavan.Utility.Data;
using Fentavan.Utility.Diagnostics;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace ELTATO.DataTransform.Optimize
{
    public class CommandLineProgramProcess
    {
        /// <summary>
        /// 只启动给定参数的进程，并等待指定的最大时长
        /// </summary>
        public static OperationResult RunProgram(string command, string workingDirectory, string args, int timeout, List<Process> processes)
        {
            ProcessStartInfo processStartInfo = new ProcessStartInfo(command);
            processStartInfo.Arguments = args;
            processStartInfo.UseShellExecute = false;
            processStartInfo.CreateNoWindow = true;//不创建图形界面
            processStartInfo.WorkingDirectory = workingDirectory;
            processStartInfo.RedirectStandardInput = true;
            processStartInfo.RedirectStandardOutput = true;
            processStartInfo.RedirectStandardError = true;

            Process proc = Process.Start(processStartInfo);
            // Asynchronous reading drains redirected stdout and stderr even with no handlers
            // attached, so the child cannot stall on a full pipe buffer while this method waits.
            proc.BeginOutputReadLine();
            proc.BeginErrorReadLine();

            OperationResult result = new OperationResult(OperationResultType.Success);
            // These names are killed in addition to proc itself, because Process.Kill on the
            // started process does not end processes that it started.
            string[] process = { "nest2d_2022_w", "nest2d_2022_d", "zuschnitteoptimierung-cli", "zuoptim", "generateNCPrograms", "zuoptimd", "ZuOptimD" };

            DateTime importTime = System.DateTime.Now;
            try
            {
                // The timeout is converted from minutes to milliseconds, for example 5 becomes
                // 300000.
                proc.WaitForExit(timeout * 60 * 1000); //等待 timeout 分钟
                if (!proc.HasExited)
                {
                    TimeSpan seconds = System.DateTime.Now - importTime;
                    result.ResultType = OperationResultType.Failed;
                    // The reported duration is the Minutes component of the elapsed time; when
                    // that component is 0, the configured timeout is shown instead.
                    result.Message = "耗时过长，导入程序强制退出，大概耗时：{0} 分钟！".FormatWith(seconds.Minutes > 0 ? seconds.Minutes : timeout);
                    try
                    {
                        proc.Kill();
                        ProcessHelper.KillProcess(process);
                    }
                    catch { }
                    // Blocks until the killed process has really gone, so Close and Dispose do not
                    // act on a live process.
                    proc.WaitForExit();
                }
                proc.Close();
            }
            catch (Exception)
            {
                proc.Kill();
                TimeSpan seconds = System.DateTime.Now - importTime;
                result.ResultType = OperationResultType.Failed;
                result.Message = "耗时过长，导入程序强制退出，大概耗时：{0} 分钟！".FormatWith(seconds.Minutes);
            }
            finally
            {
                proc.Dispose();
            }

            return result;
        }

        public static OperationResult RunProgram(string command, string workingDirectory, string args, int timeout, string outputXml)
        {
            ProcessStartInfo processStartInfo = new ProcessStartInfo(command);
            processStartInfo.Arguments = args;
            processStartInfo.WorkingDirectory = workingDirectory;
            processStartInfo.UseShellExecute = false;
            processStartInfo.RedirectStandardOutput = false;
            processStartInfo.RedirectStandardError = false;
            processStartInfo.CreateNoWindow = true;//不创建图形界面
            Process proc = Process.Start(processStartInfo);

            OperationResult result = new OperationResult(OperationResultType.Success);
            try
            {
                // WaitForExit with a limit returns false when the process is still running after
                // the timeout.
                if (!proc.WaitForExit(timeout * 60 * 1000))
                {
                    try
                    {
                        proc?.Kill();
                        return new OperationResult(OperationResultType.Failed, "启动优化算法超过[{0}]分钟设置的最大时长,优化终止".FormatWith(timeout));
                    }
                    catch (Exception e)
                    {
                        return new OperationResult(OperationResultType.Failed, "终止优化程序NEST2D优化失败！错误信息-->{0}".FormatWith(e.Message));
                    }
                }
                else
                {
                    // A run that exits in time is judged only by whether the result file exists;
                    // the exit code is not checked.
                    if (!FileHelper.IsExistFile(outputXml))
                    {
                        return new OperationResult(OperationResultType.Failed, "NEST2D优化失败,没有找到优化结果文件！");
                    }
                }
            }
            catch (Exception e) { proc.Kill(); result.Message = "子程序运行异常，异常原因：{0}".FormatWith(e.Message); }
            finally { proc.Dispose(); }

            return result;
        }
    }
}
