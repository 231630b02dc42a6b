/*
 * Opens the window with no device and checks what it shows first: the nine navigator pages and the
 * single registered driver, with its name, a supported protocol, vendor text and library path.
 */
using System.Collections.Generic;
using System.Linq;
using J2534_1Tool_0500;
using Xunit;

namespace J2534Tool.Tests
{
    public class StartTests
    {
        [Fact]
        public void TheWindowListsTheRegisteredDriverOnItsNinePages()
        {
            using (Window w = new Window())
            {
                Assert.Equal(9, w.Form.navigator.TabPages.Count);
                // Single fails unless exactly one driver is registered.
                J2534Dll dll = ((List<J2534Dll>)w.Form.conIfaceCBoInterface.DataSource).Single();
                Assert.Equal("J2534 Simulator", dll.Name);
                Assert.Contains(ProtocolId.FD_CAN, dll.SupportedProtocols);
                Assert.Contains("Vendor: J2534 Simulator", w.Form.conIfaceWLblData.Text);
                Assert.EndsWith("libj2534sim.so", w.Form.conIfaceTbPathToDll.Text);
            }
        }
    }
}
