/*
 * Lists the MAC addresses of the local network adapters by querying WMI.
 */
using System;
using System.Collections.Generic;
using System.Management;

namespace Fentavan.iShare.Client.Forms.Shared.Helpers
{
    public class MACAddressHelper
    {
        /// <summary>
        ///  通过机器名字获取MAC地址
        /// </summary>
        /// <returns>本地计算机MAC地址</returns>
        public static List<string> GetMacAddressLocal()
        {
            List<string> list = new List<string>();
            var computerClass = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
            foreach (ManagementObject computerMo in computerClass.GetInstances())
            {
                // Only adapters with IP enabled are kept, in WMI enumeration order, and the colons
                // in each address become dashes, so the hex pairs come back separated by '-'.
                if (Convert.ToBoolean(computerMo["IPEnabled"]))//本地启用的网卡MAC
                    list.Add(computerMo["MacAddress"].ToString().Replace(':','-'));
                computerMo.Dispose();
            }
            return list;
        }
    }
}
