using System.IO;
using System.Windows.Forms;
using Xunit;

namespace RV2000.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithoutConfig()
        {
            File.Delete(System.AppDomain.CurrentDomain.BaseDirectory + "config.ini");
            Frm_Main form = new Frm_Main();
            form.Show();
            Application.DoEvents();
            Assert.True(form.Visible);
            Assert.Equal("module", Frm_Main.System_support_softtype_str);
            form.Close();
        }
    }
}
