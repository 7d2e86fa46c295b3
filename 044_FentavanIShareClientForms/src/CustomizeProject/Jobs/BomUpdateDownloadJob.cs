/*
 * Runs as a Quartz job that downloads published BOM archives for the current tenant and installs
 * them into two local order folders. It reads its services from the job's data map, queries the
 * publish table for enabled rows in status 2 whose comma-separated content lists the tenant name,
 * and handles each row whose effective date has come. For each row it fetches a download token,
 * saves and unpacks the zip, copies the order folder into the second order path, registers the
 * order in another database, and sets the row to status 3. Once every row is handled, it calls the
 * static callback.
 */
using ELTATO.Helpers;
using Fentavan.Utility.IO;
using Fentavan.iShare.FileManagement.Files;
using Fentavan.IShare.Client.Core.ApplicationConfigurations;
using Fentavan.iShare.Client.Forms.Report.ReportOutput.Services;
using Fentavan.iShare.Client.Forms.Shared;
using Fentavan.iShare.Client.Forms.Shared.Helpers;
using Quartz;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Volo.FileManagement.Files;
using Volo.Abp.AspNetCore.Mvc.ApplicationConfigurations;
using Volo.Abp.MultiTenancy;
using Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik.ViewModels;
using ELTATO.Utility;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Jobs
{
    /// <summary>
    /// Quartz will not run two copies of this job detail at once, so two runs cannot delete and
    /// rewrite the same order folders at the same time.
    /// </summary>
    [DisallowConcurrentExecution]
    public class BomUpdateDownloadJob : IJob
    {
        /// <summary>
        /// Each job instance loads this settings file from the application's Contents folder;
        /// "OrderPath" is read again for every row.
        /// </summary>
        private YAMLHelper _yaml = new YAMLHelper(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Contents", "BOMDataSetting.yml"));
        /// <summary>
        /// Static, so every instance of the job shares one callback, which runs once after a run
        /// completes.
        /// </summary>
        public static Action<object> ExecuteEventAction;
        public async Task Execute(IJobExecutionContext context)
        {
            // The scheduler must put these entries in the job data map under exactly these keys;
            // because of "as", a missing or mistyped entry becomes null.
            var _applicationConfigurationProvider = context.JobDetail.JobDataMap["IApplicationConfigurationProvider"] as IApplicationConfigurationProvider;
            var _reportOutputLocalService = context.JobDetail.JobDataMap["IReportOutputLocalService"] as IReportOutputLocalService;
            var _iShareFileDescriptorAppService = context.JobDetail.JobDataMap["iShareFileDescriptorAppService"] as iShareFileDescriptorAppService;
            var _version = context.JobDetail.JobDataMap["IJudgeVersion"] as ELTATO.Version.IJudgeVersion;
            var _currentTenant = context.JobDetail.JobDataMap["ICurrentTenant"] as ICurrentTenant;
          
            var userdto = await _applicationConfigurationProvider.GetCurrentUserDtoAsync();

            // The tenant name is wrapped in commas on both sides, so tenant "B" matches content
            // "A,B,C" (",A,B,C," like "%,B,%") but tenant "B" does not match content "AB".
            var sqlcommand = string.Format(@"select Id,TenantId, OrderId,PublishVersion,PublishStatus,BomType,FileName,Publisher,PublishDate,PublishContent,EffectiveDate,IsEnable,Downloader,DownloadTime,IsDownload,Status,FileToken,CreationTime,LastModificationTime,CreatorId,LastModifierId,FileToken  from  [dbo].[T_SplitOrder_BomSyncPublishes] where IsEnable=1 and Status=2  and  ','+PublishContent+','  like '%,{0},%' order by  Status", _currentTenant.Name?.Replace("'", "''"));
            var boms = ModelHandler<BomSyncPublishViewModel>.FillModel( await _reportOutputLocalService.GetDataTableAsync(sqlcommand)); ;
            if (boms != null)
            {
                foreach (var bom in boms)
                {
                    // The effective day is taken at midnight, so a row dated today qualifies from
                    // the start of that day.
                    if (bom.EffectiveDate.Value.Date <= DateTime.Now)
                    {
                        var orderPath = _yaml["OrderPath"];
                        var imorderPath = _version.GetImorderPath;
                        var filename = "";
                        // Only the part before the first dash names the target folder, e.g.
                        // "SO123-2" becomes "SO123".
                        var orderid = bom.OrderId.Split("-")[0];
                        try
                        {
                            // Each name must resolve inside its base folder, so an order id such
                            // as "..\x" skips only this row.
                            if (!IsUnderFolder(orderPath, bom.OrderId)
                                || !IsUnderFolder(orderPath, WebUtility.UrlDecode(bom.OrderId + ".zip"))
                                || !IsUnderFolder(imorderPath, orderid))
                            {
                                continue;
                            }
                            // FileToken must parse as a Guid; if it does not, the exception is
                            // caught below.
                            var dto = new FentavanFileDownloadDto {Id=Guid.Parse(bom.FileToken) ,TenandId=bom.TenantId };
                            var downloadToken = await _iShareFileDescriptorAppService.GetDownloadTokenAsync(dto);
                            dto.Token = downloadToken.Token;
                           
                            using (var file = await _iShareFileDescriptorAppService.GetDownloadAsync(dto))
                            {
                                // Removes folders left by an earlier download so stale files do
                                // not mix with the new version.
                                if (DirectoryHelper.IsExistDirectory(Path.Combine(orderPath, bom.OrderId)))
                                {
                                   DirectoryHelper.Delete(Path.Combine(orderPath, bom.OrderId), true);
                                }

                                if (DirectoryHelper.IsExistDirectory(Path.Combine(imorderPath, orderid)))
                                {
                                    DirectoryHelper.Delete(Path.Combine(imorderPath, orderid), true);
                                }
                                DirectoryHelper.CreateDirectory(Path.Combine( imorderPath, orderid));
                                DirectoryHelper.CreateDirectory(Path.Combine(imorderPath, orderid,"XML"));
                               
                                filename = Path.Combine(orderPath, WebUtility.UrlDecode(bom.OrderId + ".zip"));
                                if (FileHelper.IsExistFile(filename))
                                {
                                    FileHelper.DeleteFile(filename, false);
                                }
                                // OpenOrCreate does not truncate; the zip was deleted just above,
                                // so the stream starts empty.
                                var fs = new FileStream(filename, FileMode.OpenOrCreate);
                                await file.GetStream().CopyToAsync(fs);
                                fs.Close();
                              
                            }
                        }
                        catch (Exception)
                        {
                            // A failure stops the whole run, so later rows and the callback are
                            // skipped; this row keeps status 2 and is queried again on the next
                            // run.
                            return;
                        }

                        try
                        {
                            
                            ZipHelper.UnZipFile(filename, orderPath);
                            FileHelper.DeleteFile(filename, false);
                            // The archive must unpack to a folder named after the full OrderId; if
                            // it does not, nothing is copied and the row stays in status 2.
                            if (DirectoryHelper.IsExistDirectory(Path.Combine(orderPath, bom.OrderId)))
                            {
                                var files = FileHelper.GetFiles(Path.Combine(orderPath, bom.OrderId), "*.*");
                                foreach (var file in files)
                                {
                                    // Swaps the source folder prefix for the target folder,
                                    // mapping each file into imorderPath/orderid.
                                    var nfn = file.Key.Replace(Path.Combine(orderPath, bom.OrderId), Path.Combine(imorderPath, orderid));
                                    FileHelper.CopyFile(file.Key,nfn,false);
                                }

                                if (DirectoryHelper.IsExistDirectory(Path.Combine(orderPath, bom.OrderId, "XML")))
                                {
                                    DirectoryHelper.CopyDirectory(Path.Combine(orderPath, bom.OrderId, "XML"), Path.Combine(imorderPath, orderid, "XML"), false);
                                }

                                // Deletes before inserting, so the order has one folder row and
                                // one admin row however often it is downloaded; quotes are doubled
                                // before formatting.
                                sqlcommand = string.Format(" \r\ndelete IMORDFOLDER where NAME=N'{0}'\r\ndelete PROADMIN where TYPE='173' and NAME=N'{0}'\r\nINSERT INTO IMORDFOLDER (NAME,TYPE,PARENT_ID) values (N'{0}','173','120') \r\nINSERT INTO PROADMIN ( [TYPE]\r\n      ,[NAME]\r\n\t   ,[DATECREATE]\r\n      ,[CNT]\r\n      ,[STATUS]\r\n      ,[SOURCE]\r\n\t\t) \r\n\t  values ('173'\r\n\t  ,N'{0}'\r\n,GETDATE()\r\n\t  ,'1'\r\n\t  ,'1'\r\n\t  ,N'{1}')", orderid?.Replace("'", "''"), _version.GetDbUser?.Replace("'", "''"));
                                // Runs on the connection supplied by the version service, not on
                                // the report service that reads the publish table.
                                var fsql=FreeSqlHelper.GetFreeSql(_version.GetDatabaseConnection);
                                fsql.Ado.ExecuteNonQuery(sqlcommand);
                                // Status 3 removes the row from the status 2 query, so it is not
                                // downloaded again.
                                sqlcommand = string.Format(@"  update [dbo].[T_SplitOrder_BomSyncPublishes] set Status=3,PublishStatus=N'已下载',Downloader=N'{1}',DownloadTime=getdate()  where Id='{0}'  ", bom.Id, userdto.UserName?.Replace("'", "''"));
                                await _reportOutputLocalService.ExecuteNonQueryAsync(sqlcommand);
                            }
                        }
                        catch (Exception)
                        {
                            return;
                        }
                    }
                }

            }
            if (BomUpdateDownloadJob.ExecuteEventAction != null)
            {
                BomUpdateDownloadJob.ExecuteEventAction("");
            }

        }

        /// <summary>
        /// Returns false for an empty name; an empty base folder resolves to the current directory.
        /// </summary>
        private static bool IsUnderFolder(string baseFolder, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return false;
            }
            var root = Path.GetFullPath(string.IsNullOrEmpty(baseFolder) ? "." : baseFolder);
            var full = Path.GetFullPath(Path.Combine(root, name));
            // The trailing separator stops a root such as "C:\Orders" from accepting
            // "C:\Orders2\x".
            root = root.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
            return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
        }
    }
}
