/*
 * Checks whether this machine is licensed and returns which editions are enabled.
 * AnalysisLiscenseFile tries a license file first and uses a hardware dongle only when no file
 * exists. A license file is decrypted with the machine code, its expiry date is checked, and its
 * edition text is parsed by GetLicenseTextResult. Dongle access always follows Login, then reads,
 * then Logout. IsLogin opens and closes its own session before the main session starts.
 * ExportLiscenseFile writes the encrypted machine code that a license file is later issued
 * against.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using ELTATO.DataTransform.Optimize;
using Fentavan.Utility.Data;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.IO;
using Fentavan.Utility.Secutiry;
using Fentavan.Utility.Windows;
using pelvoVan.Application.Interfaces;
using SuperDog;

namespace pelvoVan.Application.Services
{
    /// <summary>
    /// license服务
    /// </summary>
    public class AnalysisLicenseService : IAnalysisLicenseContract
    {
        /// <summary>
        /// Session-info strings filled by GetDogFileInfo(Dog), each set only when its query returns
        /// StatusOk, so a failed query leaves the previous value.
        /// </summary>
        public string _keyInfo;
        public string _sessionInfo;
        public string _updateInfo;
        /// <summary>
        /// UTF-8 contents of dongle file 1, compared against the marker and feature-code text in
        /// AnalysisLiscenseFile.
        /// </summary>
        public string _dataInfo;
        private bool _isDueDate;
        /// <summary>
        /// Static, so the decrypted license text is shared by every instance. The file is read and
        /// decrypted only while this is empty, and later calls reuse the cached text even if the
        /// file changes.
        /// </summary>
        private static string resultText = string.Empty;

        /// <summary>
        /// 分析License文件
        /// </summary>
        /// <param name="licFile"></param>
        /// <returns></returns>
        public OptimizeResult AnalysisLiscenseFile(string licFile)
        {
            // Starts as Failed. Only the two success branches change it, and the catch block
            // replaces Data and Message but not ResultType.
            var retval = new OptimizeResult(OptimizeResultType.Failed);
            try
            {
                if (FileHelper.IsExistFile(licFile))
                {
                    if (string.IsNullOrEmpty(resultText))
                    {
                        var lines = FileHelper.ReadFromFile(licFile);
                        if (lines.Count() > 0)
                        {
                            var code = lines.FirstOrDefault();
                            var machineCode = SystemInfoHandler.GetMachineCode();
                            // The key is the machine code plus a fixed suffix, so a license file
                            // decrypts only on the machine whose code it was issued for. Only the
                            // first line of the file is used.
                            resultText = MD5Helper.Decrypt(code, machineCode + "LICENSE_SALT_PLACEHOLDER");
                        }
                    }

                    // The decrypted text is '|'-separated: field 2 holds the expiry date and field
                    // 3 the edition list. The license stays valid through the expiry moment
                    // itself, because the comparison is >=.
                    var textStr = resultText.Split('|');
                    var limitDate = FormatHelper.FormatDateTime(textStr[2]);
                    if (textStr.Length >= 3 && limitDate >= DateTime.Now)
                    {
                        retval.ResultType = OptimizeResultType.Success;
                        retval.Data = GetLicenseTextResult(textStr[3]);
                    }
                }
                else
                {
                    // Dongle path. IsLogin opens and closes a probe session, and a second session
                    // is then opened for the reads.
                    if (IsLogin())
                    {
                        var dog = Login();
                        GetDogFileInfo(dog);
                        _dataInfo = GetDogFileInfo(dog, 1);
                        _isDueDate = CheckIsDueDate(dog);

                        // Logout runs before the checks below, so it happens whether or not the
                        // license is accepted.
                        Logout(ref dog);

                        // The dongle file must contain the marker text and the time read must have
                        // succeeded. It must then either equal the feature-code-1 element exactly
                        // or merely contain the feature-code-4 element.
                        if (_dataInfo.IndexOf("iDCAP") >= 0 && !_isDueDate)
                        {
                            if (_dataInfo == "<FeatureCode>1</FeatureCode>")
                            {
                                retval.ResultType = OptimizeResultType.Success;
                                // An empty string splits into one empty item that matches no case,
                                // so dongle success returns an empty edition list.
                                retval.Data = GetLicenseTextResult(string.Empty);
                            }
                            else if (_dataInfo.IndexOf("<FeatureCode>4</FeatureCode>") > -1)
                            {
                                retval.ResultType = OptimizeResultType.Success;
                                retval.Data = GetLicenseTextResult(string.Empty);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                retval.Data = GetLicenseTextResult(string.Empty);
                retval.Message = ex.FormatMessage(false);
            }
            return retval;
        }

        /// <summary>
        /// 返回License处理结果
        /// </summary>
        /// <param name="licenseText"></param>
        /// <returns></returns>
        private List<string> GetLicenseTextResult(string licenseText)
        {
            var arryList = new List<string>();
            if (licenseText != null)
            {
                var arry = licenseText.Split('-');
                foreach (var item in arry)
                {
                    var arry1 = item.Split('*');
                    //检测License
                    switch (arry1[0])
                    {
                        case "WoodMizer":
                            if (FormatHelper.FormateBoolean(arry1[1]))
                            {
                                arryList.Add("WoodMizer");
                            }
                            break;
                        case "Pro":
                            if (FormatHelper.FormateBoolean(arry1[1]))
                            {
                                arryList.Add("Pro");
                            }
                            break;
                        case "Basis":
                            if (FormatHelper.FormateBoolean(arry1[1]))
                            {
                                arryList.Add("Basis");
                            }
                            break;
                        case "Ultimate":
                            if (FormatHelper.FormateBoolean(arry1[1]))
                            {
                                arryList.Add("Ultimate");
                            }
                            break;
                        case "Zimer":
                            if (FormatHelper.FormateBoolean(arry1[1]))
                            {
                                arryList.Add("Zimer");
                            }
                            break;
                    }
                }
            }
            return arryList;
        }

        /// <summary>
        /// 导出License文件
        /// </summary>
        /// <param name="licFile"></param>
        /// <returns></returns>
        public string ExportLiscenseFile(string licFile)
        {
            var error = string.Empty;
            var filePath = Path.GetDirectoryName(licFile);
            DirectoryHelper.CreateDirectory(filePath);
            if (DirectoryHelper.IsExistDirectory(filePath))
            {
                var machineCode = SystemInfoHandler.GetMachineCode();
                var code = MD5Helper.Encrypt(machineCode, "LICENSE_KEY_PLACEHOLDER");
                FileHelper.WriteToFile(licFile, code, false, out error);
                return licFile;
            }
            return string.Empty;
        }

        #region 加密狗

        /// <summary>
        /// 登入加密狗
        /// </summary>
        /// <returns></returns>
        private Dog Login()
        {
            var dog = new Dog(DogFeature.Default);
            dog.Login("VENDOR_CODE_PLACEHOLDER", "Fentavan");

            if (!dog.IsLoggedIn())
            {
                return null;
            }
            return dog;
        }

        /// <summary>
        /// 注销加密狗
        /// </summary>
        /// <param name="dog"></param>
        private void Logout(ref Dog dog)
        {
            if (null == dog || !dog.IsLoggedIn())
            {
                return;
            }
            dog.Logout();
            dog.Dispose();
            dog = null;
        }

        /// <summary>
        /// 验证是否登入加密狗成功
        /// </summary>
        /// <returns></returns>
        public bool IsLogin()
        {
            var dog = Login();
            if (null == dog || !dog.IsLoggedIn())
            {
                Logout(ref dog);
                return false;
            }

            Logout(ref dog);
            return true;
        }

        /// <summary>
        /// 获取加密狗的版本数据
        /// </summary>
        /// <param name="dog"></param>
        private void GetDogFileInfo(Dog dog)
        {
            if (null == dog || !dog.IsLoggedIn())
            {
                return;
            }

            string response = null;
            DogStatus status = dog.GetSessionInfo(Dog.KeyInfo, ref response);
            if (status == DogStatus.StatusOk)
            {
                // The same response variable is reused for all three queries; each result has
                // every occurrence of a fixed prefix string removed before it is stored.
                _keyInfo = response.Replace("http://diagram.vendor.example", "");
            }

            status = dog.GetSessionInfo(Dog.SessionInfo, ref response);
            if (status == DogStatus.StatusOk)
            {
                _sessionInfo = response.Replace("http://diagram.vendor.example", "");
            }

            status = dog.GetSessionInfo(Dog.UpdateInfo, ref response);
            if (status == DogStatus.StatusOk)
            {
                _updateInfo = response.Replace("http://diagram.vendor.example", "");
            }
        }

        /// <summary>
        /// 通过加密狗内部文件ID，读取文件的实际内部
        /// </summary>
        /// <param name="dog"></param>
        /// <param name="fileId"></param>
        /// <returns></returns>
        private string GetDogFileInfo(Dog dog, int fileId)
        {
            var dogFile = dog.GetFile(fileId);
            if (!dogFile.IsLoggedIn())
            {
                return string.Empty;
            }

            var size = 0; 
            dogFile.FileSize(ref size);
            var output = new byte[size];
            dogFile.Read(output, 0, output.Length);
            return Encoding.UTF8.GetString(output);
        }

        /// <summary>
        /// 获取License授权时间是否到期
        /// </summary>
        /// <param name="dog"></param>
        /// <returns></returns>
        private bool CheckIsDueDate(Dog dog)
        {
            if (null == dog || !dog.IsLoggedIn())
            {
                return false;
            }
            var time = DateTime.Now;
            DogStatus status = dog.GetTime(ref time);
            return status != DogStatus.StatusOk;
        }

        #endregion
    }
}
