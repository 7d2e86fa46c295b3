/*
 * Implements ILicenseManage over a LicenseKey passed in by the caller. Construction decrypts the
 * expiry, usage-limit and data fields in place with the supplied key. Validity is an RSA PKCS#1
 * SHA-1 signature check: the machine's hardware id is hashed and verified against the base64
 * RegisterKey using an embedded public key. Expiry, usage limit and role membership are then read
 * from the decrypted fields by conversion or splitting.
 */
using ELTATO.Register;
using Fentavan.Utility.Extensions;
using Fentavan.Utility.Secutiry;
using Fentavan.Utility.Windows;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Fentavan.Utility.Register
{
    public class FileLiceseManage : ILicenseManage
    {
        /// 注册对象
        private LicenseKey _license = null;

        /// 密钥
        private string _key = "";

        /// <summary>
        /// Create FileLiceseManage
        /// </summary>
        /// <param name="license">LicenseKey</param>
        public FileLiceseManage(LicenseKey license, string key)
        {
            this._license = license;
            _key = key;
            // Init changes the passed LicenseKey itself. Handing the same instance to a second
            // manager would decrypt text that is already decrypted.
            Init();
        }

        private void Init()
        {
            if (this._license != null)
            {
                this._license.ExpireDatetime = MD5Helper.Decrypt(_license.ExpireDatetime, _key);
                this._license.MaxUsedTimes = MD5Helper.Decrypt(_license.MaxUsedTimes, _key);
                this._license.DataContent = MD5Helper.Decrypt(_license.DataContent, _key);
            }
            else
            {
                // With no license supplied, an empty LicenseKey is created so the later members
                // always have an object to read.
                this._license = new LicenseKey();
            }
        }

        /// <summary>
        /// 验证注册码
        /// </summary>
        /// <param name="originalString">唯一的物理标识字符串</param>
        /// <param name="encrytedString">注册机生成的注册码</param>
        /// <param name="publicKey">生成注册码用的私钥对应的公钥</param>
        /// <returns></returns>
        private bool Validate(string originalString, string encrytedString, string publicKey)
        {
            // Any failure here returns false instead of throwing, such as a malformed key, invalid
            // base64 or a null string. A bad registration code therefore simply reads as invalid.
            try
            {
                bool returnValue = false;
                using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
                {
                    rsa.FromXmlString(publicKey);
                    RSAPKCS1SignatureDeformatter deformatter = new RSAPKCS1SignatureDeformatter(rsa);
                    deformatter.SetHashAlgorithm("SHA1");
                    byte[] rgbSignature = Convert.FromBase64String(encrytedString);
                    SHA1Managed sha1 = new SHA1Managed();
                    // Encoding.ASCII turns non-ASCII characters into '?' before hashing, so the
                    // signer must hash the same ASCII bytes for the check to pass.
                    byte[] hash = sha1.ComputeHash(Encoding.ASCII.GetBytes(originalString));
                    if (deformatter.VerifySignature(hash, rgbSignature))
                    {
                        returnValue = true;
                    }
                }
                return returnValue;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 获取注册码
        /// </summary>
        public string GetRegisterKey
        {
            get { return _license.RegisterKey; }
        }

        /// <summary>
        /// 是否有效的序列号
        /// </summary>
        public bool IsValidate
        {
            get
            {
                // The signature covers this machine's hardware id, so a code signed for one
                // machine fails on another.
                string hard = SystemInfoHandler.GetHardwareId();
                return Validate(hard, _license.RegisterKey, "<RSAKeyValue><Modulus>j4BGzGFjHH06UpQ+E4Gi1ejgn9TaXDqSDoIfX0b+/eGTtOR/xWM5rAuz5vaiGb1RXCJAlNAn8ZGRHr0RMQAnnw==</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
            }
        }

        /// <summary>
        /// 过期时间
        /// </summary>
        public bool IsExpireDate
        {
            // True once the decrypted expiry time lies before the current local time.
            get { return _license.ExpireDatetime.CastTo<DateTime>() < DateTime.Now; }
        }

        /// <summary>
        /// 最大使用次数
        /// </summary>
        public int MaxUsedTime
        {
            get { return _license.MaxUsedTimes.CastTo<int>(); }
        }

        /// <summary>
        /// 加密狗状态
        /// </summary>
        public string GetDogStatus
        {
            get
            { return string.Empty; }
        }

        /// <summary>
        /// 角色是否存在
        /// </summary>
        /// <param name="rolename"></param>
        /// <returns></returns>
        public bool IsPermissionInRole(string rolename)
        {
            // DataContent holds role names separated by '|'. For example, "admin|user" contains
            // "user", so that call returns true. The string match is exact and case-sensitive.
            return _license.DataContent.Split("|", false).ToList().Contains(rolename);
        }
    }
}
