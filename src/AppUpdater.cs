/*
 * Downloads the server's update list, reads the local list, and reports each file that is missing
 * locally or has a higher version on the server. The server XML is fetched synchronously, so the
 * call blocks until the whole document has loaded.
 */
using System;
using System.Collections;
using System.IO;
using System.Net;
using System.Xml;

namespace RV2000
{
    /// <summary>
    /// 检测服务器上的升级列表
    /// </summary>
    public class AppUpdater
    {
        // 服务器上的下载地址
        public string UpdaterUrl = string.Empty;

        /// <summary>
        /// 下载服务器的 UpdateList.xml, 与本地的比较 Files/File (Name, Ver),
        /// 返回服务器上较新或本地没有的文件数量, updateFileList 为 文件名 → 服务器版本
        /// </summary>
        public int CheckForUpdate(string serverXmlUrl, string localXmlFile, out Hashtable updateFileList)
        {
            updateFileList = new Hashtable();

            // 下载服务器上的升级列表
            XmlDocument serverXml = new XmlDocument();
            using (WebClient wc = new WebClient())
            using (Stream s = wc.OpenRead(serverXmlUrl))
            {
                serverXml.Load(s);
            }
            XmlFiles localXml = new XmlFiles(localXmlFile);

            // 本地各文件的版本
            Hashtable localVer = new Hashtable();
            // If the local list names a file twice, the later Ver wins; files listed only locally
            // are never reported.
            foreach (XmlElement file in localXml.SelectNodes("AutoUpdater/Files/File"))
            {
                localVer[file.GetAttribute("Name")] = file.GetAttribute("Ver");
            }

            // 服务器上较新或本地没有的文件
            foreach (XmlElement file in serverXml.SelectNodes("AutoUpdater/Files/File"))
            {
                string name = file.GetAttribute("Name");
                string ver = file.GetAttribute("Ver");
                string oldVer = (string)localVer[name];
                // Version compares numerically, so 1.2.10 beats 1.2.9 where a string compare would
                // not; an empty or malformed Ver makes the Version constructor throw.
                if (oldVer == null || new Version(ver) > new Version(oldVer))
                {
                    updateFileList[name] = ver;
                }
            }
            return updateFileList.Count;
        }
    }
}
