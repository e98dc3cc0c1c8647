/*
 * Checks for a newer version of the application when the form loads, and if one exists, fetches
 * and launches a separate updater executable. On load it makes sure a local update list XML exists
 * in the startup folder. If the file is missing, it writes a default one that records the current
 * version. It then loads that list through XmlFiles and asks AppUpdater to compare it with the
 * server's list. A positive result leads to the updater being downloaded if absent and started
 * after the user confirms. Every path ends by closing the form, and the static Download helper
 * performs the single file transfer.
 */
using System;
using System.Net;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using System.Diagnostics;


namespace RV2000
{
    /// <summary>
    /// Summary description for FrmUpdate.
    /// </summary>
    public class FrmUpdate : System.Windows.Forms.Form
    {
        /// <summary>
        /// Used only while building a default update list when none exists on disk.
        /// </summary>
        private System.Xml.XmlDocument xmldoc;
        private System.Xml.XmlNode xmlnode;
        private System.Xml.XmlElement xmlelem;
        // 用于下载的URL，路径
        private string updateUrl = string.Empty;
        // 需要更新的程序名称
        private string appname = string.Empty;
        // 临时的升级路径
        private string tempUpdatePath = string.Empty;
        // 记录本地XML更新文件
        private XmlFiles LocalXmlFiles = null;
        // 可用的程序更新数量
        private int availableUpdate = 0;
        // 加锁
        private bool isRun = false;

        private string Updat1AppExe = "";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public FrmUpdate()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so it stays null and only the base
            // disposal does work here.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdate));
            this.SuspendLayout();
            // 
            // FrmUpdate
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            this.ClientSize = new System.Drawing.Size(490, 121);
            this.ControlBox = false;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "升级程序";
            this.Load += new System.EventHandler(this.FrmUpdate_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Windows Forms requires a single-threaded apartment for the thread that runs the form's
        /// message loop.
        /// </summary>
        [STAThread]
        static void UpdatMain()
        {
            Application.Run(new FrmUpdate());
        }

        /// <summary>
        /// The form has no controls of its own; all work happens here and feedback goes through
        /// message boxes before the form closes.
        /// </summary>
        private void FrmUpdate_Load(object sender, System.EventArgs e)
        {
            string xmlFile = Application.StartupPath + "\\UpdateList.xml";

            // 查看XML文件是否存在
            if (!File.Exists(xmlFile))
            {   // 不存在生成新的文件
                // 建立新的XML文件
                xmldoc = new XmlDocument();
                // 加入XML声明
                XmlDeclaration dec =  xmldoc.CreateXmlDeclaration("1.0","gb2312",null);
                // The declaration must be appended before the root element so it is written first
                // in the saved file.
                xmldoc.AppendChild(dec);
                // 加入根元素
                xmlelem = xmldoc.CreateElement("","AutoUpdater","");
                xmldoc.AppendChild(xmlelem);
                // Returns the root element just appended, so root and xmlelem refer to the same
                // node.
                XmlNode root = xmldoc.SelectSingleNode("AutoUpdater");

                // 加入节点描述
                XmlElement el_Description =  xmldoc.CreateElement("Description");
                el_Description.InnerText = "产品测试调试软件 autoUpdate";
                root.AppendChild(el_Description);

                // 加入Updater
                XmlElement el_update =  xmldoc.CreateElement("Updater");
                // 升级程序的URL
                XmlElement el_url =  xmldoc.CreateElement("Url");
                el_url.InnerText = "http://updates.example/upload/update/";
                el_update.AppendChild(el_url);
                // 最后一次更新升级程序时间
                XmlElement el_lastUpdateTime = xmldoc.CreateElement("LastUpdateTime");
                // The default list records the running build's publish date and version, so a
                // fresh install compares the server list against itself.
                el_lastUpdateTime.InnerText = Frm_Main.System_pubdate;
                el_update.AppendChild(el_lastUpdateTime);
                root.AppendChild(el_update);

                // 加入Application
                XmlElement  el_app = xmldoc.CreateElement("Application");
                el_app.SetAttribute("applicationId", "调试软件");
                // 入口程序的主程序名称
                XmlElement el_EntryPoint = xmldoc.CreateElement("EntryPoint");
                el_EntryPoint.InnerText = "rv1000.exe";
                el_app.AppendChild(el_EntryPoint);
                // 程序所在的路径
                XmlElement el_AppPath = xmldoc.CreateElement("Location");
                // A dot means the program's directory is the working directory it was started
                // from.
                el_AppPath.InnerText = ".";	// 当前启动程序发工作目录
                el_app.AppendChild(el_AppPath);
                root.AppendChild(el_app);

                // 加入Files
                XmlElement  el_Files = xmldoc.CreateElement("Files");
                XmlElement File = xmldoc.CreateElement("File");
                File.SetAttribute("Ver",Frm_Main.System_version);
                File.SetAttribute("Name", "rv1000.exe");
                el_Files.AppendChild(File);
                root.AppendChild(el_Files);
				
                // 保存
                xmldoc.Save(xmlFile);

            }
            // A malformed or unreadable list ends the form here, before any network access.
            try
            {
                LocalXmlFiles = new XmlFiles(xmlFile);
            }
            catch
            {
                MessageBox.Show("读取本地配置文件出错!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Close();
                return;
            }
 
            updateUrl = "http://updates.example/upload/update/" ;

            // 检测升级的部分
            AppUpdater au = new AppUpdater();
            au.UpdaterUrl = updateUrl + "UpdateList.xml"; //转到服务器上去检测  Url
            string appUpdate = au.UpdaterUrl;
            // The out parameter replaces this instance, so the empty table is never read.
            Hashtable ht = new Hashtable();
            // The return value is the number of available updates; zero or less takes the
            // no-update branch.
            availableUpdate = au.CheckForUpdate(appUpdate, xmlFile, out ht);
            if (availableUpdate > 0)
            {
                string tempPath = Environment.CurrentDirectory;
                tempPath += "\\";
                Updat1AppExe = "rv1000.exe";

                au.UpdaterUrl = updateUrl + "/RV1000升级程序.exe" ;
                
                string updaterapp = System.Windows.Forms.Application.StartupPath+"\\RV1000升级程序.exe";
                // Existence is checked in the startup folder, while the download below goes to the
                // current working directory.
                if(!System.IO.File.Exists(updaterapp))
                {
                    // A failed download stops the process without asking the user anything
                    // further.
                    if (!Download(au.UpdaterUrl , tempPath ))
                    {
                        MessageBox.Show("下载升级程序失败!", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.Close();
                        return;
                    }
                }
                DialogResult dr = MessageBox.Show("软件升级需关闭本软件,升级完成后重新打开!", "通知", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                // On Cancel nothing is started and the form simply closes.
                if (dr == DialogResult.OK)
                {
                    System.Diagnostics.Process.Start("RV1000升级程序.exe");
                }
            }
            else
            {
                MessageBox.Show("本软件已是最新版本，需无升级!", "通知", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Reached on both the update and no-update branches, so the form never stays open
            // after loading.
            Close();
        }

        //////////下载全部文件
        public static bool Download(string uri, string savePath)
        {
            // The file name is everything after the last separator. For example, a URI ending in
            // "/update//X.exe" gives "X.exe", and a save path of "C:\app" becomes "C:\app\X.exe".
            string filename;
            // A backslash anywhere in the URI takes priority over forward slashes when splitting.
            if (uri.IndexOf("\\") > -1)
                filename = uri.Substring(uri.LastIndexOf("\\") + 1);
            else
                filename = uri.Substring(uri.LastIndexOf("/") + 1);
            // A separator is added only when missing, so "C:\app\" and "C:\app" yield the same
            // target.
            if (!savePath.EndsWith("/") && !savePath.EndsWith("\\"))
                savePath += "\\";
            savePath += filename;
            WebClient wc = new WebClient();
            try
            {
                 // An existing file at the target path is overwritten by the download.
                 wc.DownloadFile(uri, savePath);
            }
            catch (Exception)
            {
                // Any failure, whether network, path or permission, is reported only as false,
                // with no detail passed to the caller.
                return false;
            }
            return true;
            
        }
    }
}
