using System.IO;
using Xunit;

namespace JalmeNix.Tests
{
    public class StartTests
    {
        [Fact]
        public void WithoutLicenceTheWindowOpensOnTheFaqTab()
        {
            File.Delete(Globals.parmFile);
            Window.Run(w =>
            {
                Assert.Equal(5, w.Tab);
                Assert.Equal("JalmeNix  -  Peace of Mind for the Digital World", w.Form.Text);
                Assert.True(Globals.internetConnected, Globals.outputText.ToString());
            });
        }
    }
}
