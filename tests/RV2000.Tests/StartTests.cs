using System.IO;
using Xunit;

namespace RV2000.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithDefaultsAndOpensThePort()
        {
            using (App app = new App())
            {
                Assert.True(app.Main.Visible);
                Assert.Equal("module", Frm_Main.System_support_softtype_str);
                Assert.True(app.Main.SerialPort1.IsOpen);
                Assert.Equal("COM7", app.Main.SerialPort1.PortName);
            }
        }
    }
}
