/*
 * Copies an order's folder into configured target directories for up to two independent file sets:
 * the Imorder folder found under the version's Imorder path, and the MPR folder found under a
 * configured source path. For each enabled set, the folder is zipped into the system temp folder
 * and the archive is copied into the target. The order's existing folder at the target is then
 * removed, the archive is extracted there, and the copied archive is deleted. Outcomes go into a
 * single OperationResult that starts as success; a missing directory or a failed copy sets it to
 * error with a localized message naming the order.
 */
using ELTATO.Helpers;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using ELTATO.Version;
using Fentavan.iShare.Client.Core.Localizations;
using Fentavan.SplitOrder.Orders;
using Fentavan.SplitOrder.Settings;
using System;
using System.IO;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.Managers
{
    public class FileSyncManager : ITransientDependency
    {
        /// <summary>
        /// Looked up with "SplitOrder::" resource keys; every message read from it is formatted
        /// with the order id.
        /// </summary>
        private readonly ILocalizationConfiguration L;
        public FileSyncManager(ILocalizationConfiguration l)
        {
            L = l;
        }

        /// <summary>
        /// The Imorder and MPR sections run one after the other and write to the same result. If
        /// both fail, the MPR message overwrites the Imorder one, so only the last error text is
        /// returned. If neither flag is enabled, the initial success result comes back unchanged.
        /// </summary>
        public OperationResult SyncFile(OrderCreateDto orderDto, SplitOrderSettingDto splitSettingDto, IJudgeVersion version)
        {
            OperationResult result = new OperationResult(OperationResultType.Success);
            try
            {
                if (splitSettingDto.FileSyncSettingDto.EnableImorderPath)
                {
                    if (DirectoryHelper.IsExistDirectory(splitSettingDto.FileSyncSettingDto.TargetImorderPath))
                    {
                        // The source folder is named after the order id; for example, order "A1"
                        // with Imorder path P gives P\A1.
                        string ImorderFilePath = Path.Combine(version.GetImorderPath, orderDto.OrderId);
                        if (DirectoryHelper.IsExistDirectory(ImorderFilePath))
                        {
                            // The archive is written to the temporary folder, outside the folder
                            // being compressed, and it stays there after the sync. Only the copy
                            // at the target is deleted.
                            string zipFilePath = Path.Combine(Path.GetTempPath(), orderDto.OrderId + ".zip");
                            ZipUtils.CompressFile(ImorderFilePath, zipFilePath, "");
                            // The copy keeps the archive's file name, so for order "A1" it lands
                            // at target\A1.zip.
                            string copyfilepath = Path.Combine(splitSettingDto.FileSyncSettingDto.TargetImorderPath, Path.GetFileName(zipFilePath));
                            FileHelper.CopyFile(zipFilePath, copyfilepath, true);
                            // The sync counts as successful only if the archive is present at the
                            // target after the copy; otherwise nothing at the target is touched.
                            if (FileHelper.IsExistFile(copyfilepath))
                            {
                                // Clearing the order's old folder before extracting means files
                                // that exist only in an earlier copy at the target do not survive
                                // the sync.
                                DirectoryHelper.DeleteDirectory(Path.Combine(splitSettingDto.FileSyncSettingDto.TargetImorderPath, orderDto.OrderId));
                                ZipUtils.Decompression(copyfilepath, splitSettingDto.FileSyncSettingDto.TargetImorderPath, true, "");
                                FileHelper.DeleteFile(copyfilepath, false);
                            }
                            else
                            {
                                result.ResultType = OperationResultType.Error;
                                result.Message = L["SplitOrder::CopyFileToImorderPathIsNotExistMsg"].ToString().FormatWith(orderDto.OrderId);
                            }

                        }
                        else
                        {
                            result.ResultType = OperationResultType.Error;
                            result.Message = L["SplitOrder::SourceImorderPathIsNotExistMsg"].ToString().FormatWith(orderDto.OrderId);
                        }
                    }
                    else
                    {
                        result.ResultType = OperationResultType.Error;
                        result.Message = L["SplitOrder::TargetImorderPathIsNotExistMsg"].ToString().FormatWith(orderDto.OrderId);
                    }
                }
                // This is not an else branch, so the MPR sync still runs when the Imorder section
                // has already reported an error.
                if (splitSettingDto.FileSyncSettingDto.EnableMPRPath)
                {
                    if (DirectoryHelper.IsExistDirectory(splitSettingDto.FileSyncSettingDto.TargetMPRPath))
                    {
                        // Unlike the Imorder section, the source root here comes from the settings
                        // rather than from the version.
                        string mprFilePath = Path.Combine(splitSettingDto.FileSyncSettingDto.SourceMPRPath, orderDto.OrderId);
                        if (DirectoryHelper.IsExistDirectory(mprFilePath))
                        {
                            // This uses the same temp archive name as the Imorder section, so with
                            // both sections enabled, both archives are written to the same
                            // OrderId.zip path.
                            string zipFilePath = Path.Combine(Path.GetTempPath(), orderDto.OrderId + ".zip");
                            ZipUtils.CompressFile(mprFilePath, zipFilePath, "");
                            string copyfilepath = Path.Combine(splitSettingDto.FileSyncSettingDto.TargetMPRPath, Path.GetFileName(zipFilePath));
                            FileHelper.CopyFile(zipFilePath, copyfilepath, true);
                            if (FileHelper.IsExistFile(copyfilepath))
                            {
                                DirectoryHelper.DeleteDirectory(Path.Combine(splitSettingDto.FileSyncSettingDto.TargetMPRPath, orderDto.OrderId));
                                ZipUtils.Decompression(copyfilepath, splitSettingDto.FileSyncSettingDto.TargetMPRPath, true, "");
                                FileHelper.DeleteFile(copyfilepath, false);
                            }
                            else
                            {
                                result.ResultType = OperationResultType.Error;
                                result.Message = L["SplitOrder::CopyFileToMPRPathIsNotExistMsg"].ToString().FormatWith(orderDto.OrderId);
                            }
                        }
                        else
                        {
                            result.ResultType = OperationResultType.Error;
                            result.Message = L["SplitOrder::SourceMPRPathIsNotExistMsg"].ToString().FormatWith(orderDto.OrderId);
                        }
                    }
                    else
                    {
                        result.ResultType = OperationResultType.Error;
                        result.Message = L["SplitOrder::TargetMPRPathIsNotExistMsg"].ToString().FormatWith(orderDto.OrderId);
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception skips every remaining step, including the whole MPR section if it
                // is thrown during the Imorder part. The exception text is appended directly after
                // the formatted message.
                result.ResultType = OperationResultType.Error;
                result.Message = L["SplitOrder::FileSyncManagerMsg"].ToString().FormatWith(orderDto.OrderId) + ex.Message;
            }
            return result;
        }
    }
}
