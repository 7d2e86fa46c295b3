/*
 * Checks a HASP hardware key and reports a LicenseKeyStatus. CheckDogLicenseStatus first probes
 * with IsLogin, then logs in again and reads a data file and the key's real-time clock into
 * instance fields. It logs out and derives the status from those results. The two permission
 * checks never touch the key and only consult constant policy lists. Each login is paired with
 * Logout, which also disposes the handle.
 */
using Aladdin.HASP;
using pelvoVan.Application.Enums;
using pelvoVan.Application.Interfaces;
using pelvoVan.Application.Utils;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;

namespace pelvoVan.Application.Services
{
    public class LDKAnalysisLicenseService : ILDKAnalysisLicenseContract
    {

        /// <summary>
        /// These fields are filled by the session-info reader, which strips the format tag from
        /// each value. A field keeps its previous value if its own query does not return StatusOk.
        /// </summary>
        public string _keyInfo;
        public string _sessionInfo;
        public string _updateInfo;
        public string _dataInfo;
        /// <summary>
        /// Set on each successful-probe path of CheckDogLicenseStatus and read right after it to
        /// select the DueTime status.
        /// </summary>
        bool _isDueDate = false;

        /// <summary>
        /// 连接软件狗
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        Hasp Login()
        {
            // Opens a session on a fixed feature of the key. On failure the caller gets null
            // instead of a handle.
            var feat = HaspFeature.FromFeature(100);
            var dog = new Hasp(feat);
            var sts = dog.Login("VENDOR_CODE_PLACEHOLDER", "KEY_PASSWORD_PLACEHOLDER");
            if (!dog.IsLoggedIn())
            {
                return null;
            }
            return dog;
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        /// <param name="dog"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void Logout(ref Hasp dog)
        {
            // Does nothing for a null or logged-out handle, so callers can call it on every path.
            // Because dog is passed by ref, the caller's variable is null after disposal.
            if ((null == dog) || (!dog.IsLoggedIn()))
                return;
            dog.Logout();
            dog.Dispose();
            dog = null;
        }

        /// <summary>
        /// 检测是否能登录软件狗
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsLogin()
        {
            // This is only a probe: the session is closed before returning, so a true result
            // leaves no handle open.
            Hasp dog = Login();
            if ((null == dog) || (!dog.IsLoggedIn()))
            {
                Logout(ref dog);
                return false;
            }
            Logout(ref dog);
            return true;
        }

        /// <summary>
        /// 读取软件狗的会话信息
        /// </summary>
        /// <param name="dog"></param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        void GetDogFileInfo(Hasp dog)
        {
            if ((null == dog) || (!dog.IsLoggedIn()))
                return;


            String keyValue = null;
            HaspStatus stsValue = dog.GetSessionInfo(Hasp.KeyInfo, ref keyValue);
            if (HaspStatus.StatusOk == stsValue)
            {
                // The key answers in text format. The leading format tag is stripped and only the
                // rest is kept.
                _keyInfo = keyValue.Replace("<haspformat format='text'>", "");
            }
            String valueValue = null;
            HaspStatus valueValueStatus = dog.GetSessionInfo(Hasp.SessionInfo, ref valueValue);
            if (HaspStatus.StatusOk == valueValueStatus)
            {
                _sessionInfo = valueValue.Replace("<haspformat format='text'>", "");
            }
            String updateInfoValue = null;
            HaspStatus updateInfoValueStatus = dog.GetSessionInfo(Hasp.UpdateInfo, ref updateInfoValue);
            if (HaspStatus.StatusOk == updateInfoValueStatus)
            {
                _updateInfo = updateInfoValue.Replace("<haspformat format='text'>", "");
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        string GetDogFileInfo(Hasp dog, int fileId)
        {
            // Reads the whole file by querying its size first, reading a buffer of that length,
            // and decoding it as UTF-8. If the file handle is not logged in, an empty string is
            // returned.
            HaspFile file = dog.GetFile(fileId);
            if (!file.IsLoggedIn())
            {
                return string.Empty;
            }

            int filesize = 0;
            file.FileSize(ref filesize);
            byte[] content = new byte[filesize];
            file.Read(content, 0, content.Length);
            return Encoding.UTF8.GetString(content);
        }

        /// <summary>
        /// 检测是否过租赁期
        /// </summary>
        /// <param name="dog"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        bool CheckIsDueDate(Hasp dog)
        {
            if ((null == dog) || (!dog.IsLoggedIn()))
                return false;

            DateTime currentTime = DateTime.Now;
            // Asks the key for its clock. The result counts as due whenever that read does not
            // return StatusOk; the returned time itself is never compared with anything.
            HaspStatus rtcStatus = dog.GetRtc(ref currentTime);
            return rtcStatus != HaspStatus.StatusOk;
        }

        /// <summary>
        /// 检测是否插入加密王
        /// </summary>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public LicenseKeyStatus CheckDogLicenseStatus()
        {
            try
            {
                LicenseKeyStatus status = LicenseKeyStatus.LoginSucceed;
                if (IsLogin())
                {
                    //登录成功
                    Hasp dog = Login();
                    // This second login happens after IsLogin has closed its own session. The file
                    // with id 65524 becomes _dataInfo.
                    _dataInfo = GetDogFileInfo(dog, 65524);
                    _isDueDate = CheckIsDueDate(dog);
                    Logout(ref dog);
                    // Expiry is checked first; after that, the data must begin with a bin-format
                    // data tag. For example, an empty string from an unreadable file fails the
                    // StartsWith test and yields Error.
                    if (_isDueDate)
                    {
                        status = LicenseKeyStatus.DueTime;
                    }
                    else if (_dataInfo.StartsWith("<data format=\"bin\">"))
                    {
                        //具有权限
                        status = LicenseKeyStatus.LoginSucceed;
                    }
                    else
                    {
                        //不具有权限
                        status = LicenseKeyStatus.Error;
                    }

                }
                else
                {
                    // LoginFailed means the probe could not open a session at all. Error, by
                    // contrast, means a session opened but the data did not match.
                    status = LicenseKeyStatus.LoginFailed;
                }

                return status;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 检测是否具有某项权限
        /// </summary>
        /// <param name="permissionKey"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsGrantedPolicyAsync(string permissionKey)
        {
            // Grants only keys listed in Const.FreeAccessPolicy. The hardware key is not
            // consulted, and the method runs synchronously.
            if (Const.FreeAccessPolicy.Contains(permissionKey))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 检测是否具有报表权限
        /// </summary>
        /// <param name="permissionKey"></param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool IsReportGrantedPolicyAsync(string permissionKey)
        {
            // Performs the same lookup against Const.FreeReportAccessPolicy.
            if (Const.FreeReportAccessPolicy.Contains(permissionKey))
            {
                return true;
            }

            return false;
        }

        static string resultText = string.Empty;
    }
}
