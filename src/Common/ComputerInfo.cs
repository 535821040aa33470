/*
 * Reads hardware identifiers through WMI (System.Management), fetches the public IP address over
 * HTTP and turns strings into an MD5 hex digest. The methods are stateless and independent, but
 * they fail in different ways. GetCpuInfo, GetMAC and GetUUID let exceptions propagate. GetHDid
 * and the IP methods swallow exceptions and return whatever value they held, and GetHardDiskID
 * returns an empty string. When several instances match, most methods keep the last one
 * enumerated, while GetHardDiskID stops at the first.
 */
using System;
using System.Linq;
using System.Text;
using System.Management;
using System.Net;
using System.Security.Cryptography;

namespace LanteNix.Common
{
    public class ComputerInfo
    {
        #region 获取Cpu序列码

        /// <summary>
        /// 获取Cpu序列码
        /// </summary>
        public static string GetCpuInfo()
        {
            // This initial value is returned unchanged when the class has no instances.
            string cpuInfo = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(936);
            ManagementClass cimobject = new ManagementClass(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6290));
            ManagementObjectCollection moc = cimobject.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // Each iteration overwrites the result, so on a machine with several processors
                // the last one enumerated wins; a null property value throws here, and nothing
                // catches it.
                cpuInfo = mo.Properties[e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6324)].Value.ToString();
            }
            return cpuInfo;
        }

        #endregion 获取Cpu序列码

        #region 获取硬盘序列码
        /// <summary>
        /// 获取硬盘序列码
        /// </summary>
        public static string GetHDid()
        {
            // This starting value survives if the query returns nothing or fails before the first
            // assignment.
            string HDid = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(936);
            try
            {
                ManagementClass cimobject = new ManagementClass(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6350));
                ManagementObjectCollection moc = cimobject.GetInstances();
                foreach (ManagementObject mo in moc)
                {
                    // A cast is used instead of ToString, so a null property is stored as null
                    // rather than throwing; an exception later in the loop keeps the last value
                    // already read.
                    HDid = (string)mo.Properties[e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6384)].Value;
                }
             }
             catch (Exception)
             {
            }

            return HDid;
        }
        //通过上面的方式有时候获取不到硬盘的值，于是自己写了一个方法：

        /// <summary>
        /// 获取硬盘序列号
        /// </summary>
        /// <returns></returns>
        public static string GetHardDiskID()
        {
            try
            {
                // Only the first row is used, because the loop breaks after one assignment.
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6398));
                string HardDiskID = null;
                foreach (ManagementObject mo in searcher.Get())
                {
                    HardDiskID = mo[e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6468)].ToString().Trim();
                    break;
                }
                // The result is null when the query returns no rows, but an empty string when any
                // step throws, so callers can tell these two cases apart.
                return HardDiskID;
            }
            catch
            {
                return "";
            }
        }
        #endregion 获取硬盘序列码

        #region MD5加密
        /// <summary>
        /// MD5加密
        /// </summary>
        public static string GetMD5(string info)
        {
            MD5 md5 = MD5.Create();
            // Encoding.Default is the machine's ANSI code page, so the same text can produce a
            // different hash on machines with different code pages.
            byte[] buffer = Encoding.Default.GetBytes(info);
            byte[] newBuffer = md5.ComputeHash(buffer);
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < newBuffer.Length; i++)
            {
                // MD5 always yields 16 bytes, so this loop formats exactly 16 bytes into the
                // result.
                builder.Append(newBuffer[i].ToString(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6496)));
            }
            // Releases the hash object; it must not be used after this call.
            md5.Clear();
            return builder.ToString();
        }
        #endregion MD5加密

        #region 获取MAC地址
        /// <summary>
        /// 获取MAC地址
        /// </summary>
        public static string GetMAC()
        {
            string MAC = string.Empty;
            ManagementClass cimobject = new ManagementClass(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6504));
            ManagementObjectCollection moc = cimobject.GetInstances();
            foreach (ManagementObject mo in moc)
            {
                // Only adapters whose boolean flag is true contribute, and later matches overwrite
                // earlier ones; the result stays empty when none match, and a null flag makes the
                // cast throw.
                if ((bool)mo[e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6574)])
                    MAC = mo[e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6596)].ToString();
                mo.Dispose();
            }
            return MAC;
        }
        #endregion 获取MAC地址

        #region 获取CPU的ID
        /// <summary>
        /// 获取CPU的ID
        /// </summary>
        public static string GetUUID()
        {
            // Null is returned when the query yields no rows, and each result object is disposed
            // right after its value is read.
            string strCPUID = null;
            SelectQuery query = new SelectQuery(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6620));
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(query))
            {
                foreach (ManagementObject mObject in searcher.Get())
                {
                    using (mObject)
                    {
                        strCPUID = mObject[e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6706)].ToString();
                    }
                }
            }
            return strCPUID;
        }
        #endregion 获取CPU的ID

        #region GetExtenalIpAddress 获取外网IP
        /// <summary>
        /// GetExtenalIpAddress 获取外网IP 1
        /// </summary>
        /// <returns></returns>
        public static string GetExtenalIpAddress()
        {
            // A non-empty reply from this first source is used directly, while an empty reply
            // falls back to GetExtenalIpAddress_0; if the download throws, the fallback is not
            // tried and the initial value is returned.
            string url = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6718);
            string ip = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6834);
            try
            {
                System.Net.WebClient client = new System.Net.WebClient();
                client.Encoding = System.Text.Encoding.Default;
                string findip = client.DownloadString(url);
                client.Dispose();
                if (!findip.Equals(""))
                    ip = findip;
                else
                    ip = GetExtenalIpAddress_0();
            }
            catch (Exception)
            {
            }
            return ip;
        }
        /// <summary>
        /// GetExtenalIpAddress_ 获取外网IP 0
        /// </summary>
        /// <returns></returns>
        public static string GetExtenalIpAddress_0()
        {
            string ip = e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6834);
            try
            {
                System.Net.WebClient client = new System.Net.WebClient();
                client.Encoding = System.Text.Encoding.Default;
                string findip = client.DownloadString(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6854));
                client.Dispose();
                // The address is taken as the text strictly between two single-character markers:
                // with markers at 4 and 12, Substring(5, 7) returns characters 5 to 11. If either
                // marker is missing, IndexOf returns -1, Substring throws, and the catch leaves
                // the initial value.
                int first = findip.IndexOf(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6914));
                int last = findip.IndexOf(e5d1OZESgxkHKTAiuF.eqqrt5LE3cVaS2s6Kr.e8Z2cyNK3(6920));
                ip = findip.Substring(first + 1, last - 1 - first);
            }
            catch (Exception)
            {
            }
            return ip;
        }
        #endregion GetExtenalIpAddress 获取外网IP
    }
}
