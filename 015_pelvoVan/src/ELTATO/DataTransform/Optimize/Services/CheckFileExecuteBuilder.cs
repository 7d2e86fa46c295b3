/*
 * Inspects the optimizer work folder after a run for diagnostic files in a fixed order:
 * Message.txt, iContessaMsg.txt, school_log.txt, any *crashdump files, then ZOP_Diag_Output.txt.
 * Each file found marks the result Failed and adds its lines to the message, with commas turned
 * into line breaks. The file is then deleted so a later check does not report it again. Sections
 * that assign a header replace the message built so far, so the last of them found wins.
 * school_log.txt has no header and appends to whatever is already there. An optional completeness
 * check on nine result files runs last, and the final message is capped at 3990 characters.
 */
using Fentavan.Utility.Data;
using Fentavan.Utility.IO;
using Fentavan.Utility.Extensions;
using ELTATO.DataTransform.Optimize.Contracts;
using ELTATO.DataTransform.ViewModels;
using System.IO;
using System;
using System.Collections.Generic;
using pelvoVan.Application.Configurations;

namespace ELTATO.DataTransform.Optimize.Services
{
    /// <summary>
    /// 检查优化算法执行过程中发生的错误信息
    /// </summary>
    public class CheckFileExecuteBuilder : IOptimizeFileExecuteBuilder
    {
        public OperationResult BuildUp(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OperationResult operationResult = new OperationResult(OperationResultType.Success);
            string messageFilePath = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "Message.txt");
            if (FileHelper.IsExistFile(messageFilePath))
            {
                operationResult.ResultType = OperationResultType.Failed;
                operationResult.Message = "优化算法运行错误,出错信息：\n";
                // A null read replaces the header with a generic failure message; the file is
                // still deleted below.
                string[] messages = FileHelper.ReadArrayFromFile(messageFilePath);
                if (messages != null)
                {
                    foreach (string message in messages)
                    {
                        // Each line is split on commas, with empty parts dropped, and rejoined
                        // with newlines. Lines are appended with no separator between them, so
                        // lines "a,,b" and "c" give "a\nbc".
                        operationResult.Message += string.Join("\n", message.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                    }
                }
                else
                {
                    operationResult.Message = "生成优化结果失败,请联系技术支持人员！";
                }
                FileHelper.DeleteFile(messageFilePath, false);
            }

            // The header assignment below overwrites any message produced from Message.txt.
            messageFilePath = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "iContessaMsg.txt");
            if (FileHelper.IsExistFile(messageFilePath))
            {
                operationResult.ResultType = OperationResultType.Failed;
                operationResult.Message = "优化算法导入异常,出错信息：\n";
                string[] messages = FileHelper.ReadArrayFromFile(messageFilePath);
                if (messages != null)
                {
                    foreach (string message in messages)
                    {
                        operationResult.Message += string.Join("\n", message.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                    }
                }
                else
                {
                    operationResult.Message = "生成优化结果失败,请联系技术支持人员！";
                }
                FileHelper.DeleteFile(messageFilePath, false);
            }

            // This section sets no header, so its text is appended to the existing message; a null
            // Message simply acts as empty in the concatenation.
            messageFilePath = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "school_log.txt");
            if (FileHelper.IsExistFile(messageFilePath))
            {
                operationResult.ResultType = OperationResultType.Failed;
                string[] messages = FileHelper.ReadArrayFromFile(messageFilePath);
                if (messages != null)
                {
                    foreach (string message in messages)
                    {
                        operationResult.Message += string.Join("\n", message.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                    }
                }
                else
                {
                    operationResult.Message = "生成优化结果失败,请联系技术支持人员！";
                }
                FileHelper.DeleteFile(messageFilePath, false);
            }

            // Each key is used as a file path for reading and deleting. The header is set once,
            // then every dump is appended; unreadable dumps add nothing but are still deleted.
            Dictionary<string, string> files = FileHelper.GetAllFile(optimizeParameterViewModel.OptimizeWorkDir, "*crashdump");
            if (files.Count > 0)
            {
                operationResult.ResultType = OperationResultType.Failed;
                operationResult.Message = "优化算法运行错误,出错信息：\n";
                foreach (var item in files)
                {
                    string[] messages = FileHelper.ReadArrayFromFile(item.Key);
                    if (messages != null)
                    {
                        foreach (string message in messages)
                        {
                            operationResult.Message += string.Join("\n", message.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                        }
                    }
                    FileHelper.DeleteFile(item.Key, false);
                }
            }

            // Found last among the diagnostic files, its header replaces all text gathered from
            // the earlier files.
            messageFilePath = Path.Combine(optimizeParameterViewModel.OptimizeWorkDir, "ZOP_Diag_Output.txt");
            if (FileHelper.IsExistFile(messageFilePath))
            {
                operationResult.ResultType = OperationResultType.Failed;
                operationResult.Message = "优化算法导入异常,出错信息：\n";
                string[] messages = FileHelper.ReadArrayFromFile(messageFilePath);
                if (messages != null)
                {
                    foreach (string message in messages)
                    {
                        operationResult.Message += string.Join("\n", message.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries));
                    }
                }
                else
                {
                    operationResult.Message = "生成优化结果失败,请联系技术支持人员！";
                }
                FileHelper.DeleteFile(messageFilePath, false);
            }

            // Runs after the diagnostics, so a missing result file replaces any diagnostic text
            // with this message.
            if (optimizeParameterViewModel.CheckResultOfOptimization)
            {
                if (!CheckResultFileOfOptimization(optimizeParameterViewModel))
                {
                    operationResult.ResultType = OperationResultType.Failed;
                    operationResult.Message = "优化算法运行完成,优化结果中缺少必要的优化文件！";
                }
            }

            // Only the first 3990 characters are kept; a null message is left as is.
            if (operationResult.Message != null && operationResult.Message.Length > 3990)
            {
                operationResult.Message = operationResult.Message.Substring(0, 3990);
            }

            return operationResult;
        }

        /// <summary>
        /// Returns true only when the configuration has entries and all nine result files exist in
        /// AssemblyDirectory; an empty configuration gives false. For example, job1.csv requires
        /// job1Z.storageallocation.xml through job1Z.erp.solution.xml.
        /// </summary>
        private bool CheckResultFileOfOptimization(OptimizeParameterViewModel optimizeParameterViewModel)
        {
            OptimizeConfiguration optimizeConfiguration = new OptimizeConfiguration(optimizeParameterViewModel.OptimizeWorkDir);
            var data = optimizeConfiguration.ReadConfigurationFile();
            if (data.Count > 0)
            {
                string[] fileExtensions = { "Z.storageallocation.xml", "Z.assemblies.xml", "Z.clusterattachment.xml",
                        "Z.optsizes.xml", "Z.producttypes.xml", "Z.erp.panel.xml", "Z.erp.out.panel.xml", "Z.cutsizetemplates.xml","Z.erp.solution.xml" };

                foreach (var item in fileExtensions)
                {
                    // Stops at the first missing file without checking the rest.
                    if (!File.Exists(Path.Combine(data["AssemblyDirectory"], Path.GetFileNameWithoutExtension(optimizeParameterViewModel.OptimizeCsvFile) + item)))
                    {
                        return false;
                    }
                }
                return true;
            }

            return false;
        }
    }
}
