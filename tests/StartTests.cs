using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApp1.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowOpensWithDefaults()
        {
            using (FormDriver driver = new FormDriver())
            {
                Assert.Equal("卫星轨道动力学分析系统", driver.Form.Text);
                Assert.Equal("6939.23", driver.Get<TextBox>("textBox_Param1").Text);
            }
        }
    }
}
