using System.IO;
using System.Xml;

namespace RV2000
{
    /// <summary>
    /// 本地XML文件 (如 UpdateList.xml)
    /// </summary>
    public class XmlFiles : XmlDocument
    {
        public XmlFiles(string xmlFile)
        {
            // 按文件路径读取, 与 File.Exists / Save 用同一路径
            using (FileStream fs = File.OpenRead(xmlFile))
            {
                this.Load(fs);
            }
        }
    }
}
