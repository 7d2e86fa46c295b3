using System;

namespace ELTATO.Register
{
    /// <summary>
    /// 授权文件: the licence read from Config/&lt;key&gt;.xml (values encrypted with the key) or from the dongle.
    /// </summary>
    [Serializable]
    public class LicenseKey
    {
        public string RegisterKey { get; set; }

        public string ExpireDatetime { get; set; }

        public string MaxUsedTimes { get; set; }

        public string DataContent { get; set; } = string.Empty;
    }
}
