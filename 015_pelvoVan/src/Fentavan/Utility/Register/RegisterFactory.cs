/*
 * Keeps one process-wide ILicenseManage, chosen on the first call. If Config/<key>.xml exists
 * under the application base directory, it is deserialized into a FileLiceseManage. Otherwise a
 * DogLicenseManage with an empty LicenseKey is used. Later calls return the cached instance
 * whatever key they pass.
 */
using ELTATO.Register;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using Fentavan.Utility.Serialization;
using System;
using System.IO;

namespace Fentavan.Utility.Register
{
    public class RegisterFactory
    {
        readonly static object _lockObj = new object();

        private static ILicenseManage registerDecorator;
        
        /// <summary>
        /// ILicenseManage 构造
        /// </summary>
        /// <returns></returns>
        public static ILicenseManage Create(string key)
        {
            try
            {
                // The lock ensures only one instance is created, so concurrent first callers all
                // receive the same manager.
                lock (_lockObj)
                {
                    if (registerDecorator == null)
                    {
                        string url = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Config", key + ".xml");
                        if (FileHelper.IsExistFile(url))
                        {
                            registerDecorator = new FileLiceseManage(XmlSerializerUtil.XmlDeserialize<LicenseKey>(url), key);
                        }
                        else
                        {
                            registerDecorator = new DogLicenseManage(new LicenseKey(), key);
                        }
                     
                    }
                    return registerDecorator;
                }
            }
            catch (Exception ex)
            {
                // Errors from deserializing or building the manager are rethrown carrying only the
                // message. The cached field stays null, so the next call tries again.
                throw new Exception("启动真数据许可控制管理服务出现异常，异常信息如下：/r/n{0}".FormatWith(ex.Message));
            }
          
        }
    }

    /// <summary>
    /// Exposes a fixed vendor code string that never changes.
    /// </summary>
    public class VendorCode
    {
        public static string Code
        {
            get { return "dghc"; }
        }
    }
}
