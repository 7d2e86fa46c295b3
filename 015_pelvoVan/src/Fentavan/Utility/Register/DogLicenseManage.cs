namespace Fentavan.Utility.Register
{
    using System;
    using System.Linq;
    using System.Text;
    using Fentavan.Utility.Extensions;
    using SuperDog;

    /// <summary>
    /// 加密狗验证实现
    /// </summary>
    public class DogLicenseManage : ILicenseManage
    {
        /// <summary>
        /// KeyInfo
        /// </summary>
        public string _keyInfo;

        /// <summary>
        /// SessionInfo
        /// </summary>
        public string _sessionInfo;

        /// <summary>
        /// UpdateInfo
        /// </summary>
        public string _updateInfo;

        /// <summary>
        /// ID
        /// </summary>
        public string _keyName;

        /// <summary>
        /// 是否过期
        /// </summary>
        private bool _isDueDate = true;

        /// <summary>
        /// 加密狗状态
        /// </summary>
        private DogStatus _dogStatus;

        /// <summary>
        /// License Model
        /// </summary>
        private ELTATO.Register.LicenseKey _license;

        /// <summary>
        /// 是否有效
        /// </summary>
        private bool _isValidate = false;

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="license">授权文件</param>
        /// <param name="key">授权Key</param>
        public DogLicenseManage(ELTATO.Register.LicenseKey license, string key)
        {
            this._license = license;
            this._keyName = key;
            this.IsValidate = this.IsLogin();
        }

        /// <summary>
        /// 获取授权Key
        /// </summary>
        public string GetRegisterKey
        {
            get { return _keyName; }
        }

        /// <summary>
        /// Logout
        /// </summary>
        /// <param name="dog">dog</param>
        private void Logout(ref Dog dog)
        {
            if (null == dog || !dog.IsLoggedIn())
            {
                return;
            }

            // log out dog.
            dog.Logout();

            // dispose dog object.
            dog.Dispose();

            // set dog object to null.
            dog = null;
        }

        /// <summary>
        /// 判断登录是否成功
        /// </summary>
        /// <returns>登录状态</returns>
        public bool IsLogin()
        {
            // update the dog status.
            _dogStatus = DogStatus.StatusOk;

            // use the function login.
            Dog dog = Login(ref _dogStatus);

            // get the result of the login command.
            if (null == dog || !dog.IsLoggedIn())
            {
                Logout(ref dog);

                return false;
            }

            _isDueDate = CheckIsDueDate(dog);
            _license.DataContent = GetDogFileInfo(dog, 1);

            Logout(ref dog);

            if (_license.DataContent.ToLower().Contains(_keyName.ToLower()))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 获取加密狗文件信息
        /// </summary>
        /// <param name="dog">Dog</param>
        private void GetDogFileInfo(Dog dog)
        {
            if (null == dog || !dog.IsLoggedIn())
            {
                return;
            }

            string sessionInfo = null;
            DogStatus status = dog.GetSessionInfo(Dog.KeyInfo, ref sessionInfo);

            // update sessionInfo.
            if (status == DogStatus.StatusOk)
            {
                _keyInfo = sessionInfo.Replace("\n", ";");
            }

            status = dog.GetSessionInfo(Dog.SessionInfo, ref sessionInfo);

            // update sessionInfo.
            if (status == DogStatus.StatusOk)
            {
                _sessionInfo = sessionInfo.Replace("\n", ";");
            }

            status = dog.GetSessionInfo(Dog.UpdateInfo, ref sessionInfo);

            // update sessionInfo.
            if (status == DogStatus.StatusOk)
            {
                _updateInfo = sessionInfo.Replace("\n", ";");
            }
        }

        /// <summary>
        /// 获取Dog 授权文件
        /// </summary>
        /// <param name="dog">Dog</param>
        /// <param name="fileId">File ID</param>
        /// <returns>文件内容</returns>
        private string GetDogFileInfo(Dog dog, int fileId)
        {
            //获取文件
            DogFile df = dog.GetFile(fileId);

            if (!df.IsLoggedIn())
            {
                return string.Empty;
            }

            int DFSize = 0;
            df.FileSize(ref DFSize);
            byte[] DFData = new byte[DFSize];
            df.Read(DFData, 0, DFData.Length);

            return Encoding.UTF8.GetString(DFData);
        }

        /// <summary>
        /// 检查是否过期
        /// </summary>
        /// <param name="dog">dog加密对象</param>
        /// <returns>true or fase</returns>
        private bool CheckIsDueDate(Dog dog)
        {
            if (null == dog || !dog.IsLoggedIn())
            {
                return true;
            }

            // create a DateTime object and set it to the current date and time.
            DateTime Time = DateTime.Now;

            DogStatus Status = dog.GetTime(ref Time);

            return (Status != DogStatus.StatusOk);
        }

        /// <summary>
        /// Login
        /// </summary>
        /// <param name="status">Status</param>
        /// <returns>Dog对象</returns>
        private Dog Login(ref DogStatus status)
        {
            // create a new dog object for the default feature.
            Dog dog = new Dog(DogFeature.Default);

            // login to the hardware key.
            status = dog.Login(VendorCode.Code, "<login-scope>");

            // check login result.
            if (!dog.IsLoggedIn())
            {
                return null;
            }

            return dog;
        }

        /// <summary>
        /// 是否登录
        /// </summary>
        public bool IsValidate
        {
            get { return _isValidate; }
            set { _isValidate = value; }
        }

        /// <summary>
        /// 是否过期
        /// </summary>
        public bool IsExpireDate
        {
            get
            {
                return _isDueDate;
            }
        }

        /// <summary>
        /// 最大使用时间
        /// </summary>
        public int MaxUsedTime
        {
            get
            {
                return Int32.MaxValue;
            }
        }

        /// <summary>
        /// 获取狗状态
        /// </summary>
        public string GetDogStatus
        {
            get
            {
                return _dogStatus.ToString();
            }
        }

        /// <summary>
        /// 判断是否有权限
        /// </summary>
        /// <param name="rolename">角色名称</param>
        /// <returns>true or false</returns>
        public bool IsPermissionInRole(string rolename)
        {
            return _license.DataContent.Split(";", false).ToList().Contains(rolename);
        }
    }
}
