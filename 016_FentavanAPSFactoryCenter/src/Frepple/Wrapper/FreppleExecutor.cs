/*
 * Runs frepple as an external process against a script file, passing it with the -validate
 * argument. There is a blocking variant and an asynchronous variant with a timeout.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;

namespace Fentavan.APSFactoryCenter.Frepple.Wrapper
{
    public class FreppleExecutor
    {
        /// <summary>
        /// In the blocking variant, every failure, including a non-zero exit code, is caught and
        /// written to the console. The caller therefore gets neither an exception nor a result.
        /// </summary>
        public static void ExecuteFrepple(string exePath, string pythonFilePath)
        {
            try
            {
                var startInfo = new ProcessStartInfo
                {
                    FileName = exePath,
                    Arguments = $"-validate \"{pythonFilePath}\"",
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    CreateNoWindow = true
                };

                using (var process = new Process { StartInfo = startInfo })
                {
                    process.Start();

                    // Stderr is drained in the background while stdout is read, so neither
                    // pipe can fill and block the child.
                    var errorTask = process.StandardError.ReadToEndAsync();
                    string output = process.StandardOutput.ReadToEnd();
                    string error = errorTask.GetAwaiter().GetResult();

                    // After both streams are read to the end, this waits for the process to finish
                    // so that ExitCode can be read.
                    process.WaitForExit();

                    if (process.ExitCode != 0)
                    {
                        throw new Exception($"frepple.exe 执行失败 (ExitCode={process.ExitCode}):\n{error}");
                    }

                    Console.WriteLine($"执行成功！输出:\n{output}");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"错误: {ex.Message}");
            }
        }

        /// <summary>
        /// The asynchronous variant uses a default timeout of 30000 ms and redirects only standard
        /// output. Unlike the blocking variant, it lets its exceptions reach the caller:
        /// TimeoutException after killing the process, or an Exception carrying a non-zero exit
        /// code.
        /// </summary>
        public static async Task ExecuteFreppleAsync(string exePath, string pythonFilePath, int timeoutMs = 30000)
        {
            using (Process process = new Process())
            {
                process.StartInfo.FileName = exePath;
                process.StartInfo.Arguments = $"-validate \"{pythonFilePath}\"";
                process.StartInfo.UseShellExecute = false;
                process.StartInfo.RedirectStandardOutput = true;

                // 异步读取输出，防止死锁
                var outputBuilder = new System.Text.StringBuilder();
                process.OutputDataReceived += (sender, e) => outputBuilder.AppendLine(e.Data);

                process.Start();
                process.BeginOutputReadLine();

                // 带超时的异步等待
                bool exited = await Task.Run(() => process.WaitForExit(timeoutMs));

                if (!exited)
                {
                    process.Kill();
                    throw new TimeoutException("frepple.exe 执行超时");
                }

                if (process.ExitCode != 0)
                {
                    throw new Exception($"ExitCode: {process.ExitCode}");
                }

                Console.WriteLine(outputBuilder.ToString());
            }
        }



    }
}
