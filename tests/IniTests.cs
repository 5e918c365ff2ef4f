/*
 * Saves port settings with ComSave and checks that a newly built Form1 loads them, which shows
 * that the settings persist between starts.
 */
using NUnit.Framework;

namespace WindowsFormsApplication1
{
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class IniTests
    {
        [Test]
        public void PortSettingsAreUsedAgainOnTheNextStart()
        {
            Form1 first = new Form1();
            string port = first.m_com_str;
            int bcc = first.m_com_bcc, usb = first.m_com_usb;
            try
            {
                first.ComSave("/tmp/fp30-ini-test", 1, 0);
                Form1 next = new Form1();
                Assert.AreEqual("/tmp/fp30-ini-test", next.m_com_str);
                Assert.AreEqual(1, next.m_com_bcc);
                Assert.AreEqual(0, next.m_com_usb);
            }
            finally
            {
                // Restores the settings that were there before the test, so later runs and other
                // tests start with their usual port.
                first.ComSave(port, bcc, usb);
            }
        }
    }
}
