/*
 * Runs the GUI against one stub controller shared by every test in the fixture. Each test gets a
 * fresh shown Form1 pointed at the stub's port, with m_com_bcc and m_com_usb cleared, and then
 * drives transfers, monitoring, buttons and the graph through it.
 */
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Windows Forms controls need a single-threaded apartment thread.
    /// </summary>
    [TestFixture, Apartment(ApartmentState.STA)]
    public class DeviceTests
    {
        /// <summary>
        /// Started once for the whole fixture, so the stub keeps its state from one test to the
        /// next.
        /// </summary>
        private Controller controller;
        private Form1 form;

        [OneTimeSetUp]
        public void StartController()
        {
            controller = new Controller("/tmp/fp30-test-com");
        }

        [OneTimeTearDown]
        public void StopController()
        {
            controller.Dispose();
        }

        [SetUp]
        public void Connect()
        {
            form = Ui.MainForm();
            form.m_com_str = controller.Port;
            form.m_com_bcc = 0;
            form.m_com_usb = 0;
        }

        [TearDown]
        public void StopMonitor()
        {
            // Stops the form's monitor timer so that it does not keep firing after the test has
            // finished.
            form.monitorTimer.Stop();
        }

        [Test]
        public void WriteThenReadMovesSettingsBothWays()
        {
            // The values are written from child a and read back into a fresh child b. Matching
            // SettingWords shows that every setting word survived the round trip, not only the two
            // fields checked here.
            Child a = Ui.NewChild(form, 0);
            a.ClassObj.m_scl = -200;
            a.ClassObj.m_dp = 2;
            a.ClassObj.m_asl = 345;
            Assert.IsTrue(form.Transfer(a, true));
            Child b = Ui.NewChild(form, 0);
            Assert.IsTrue(form.Transfer(b, false));
            Assert.AreEqual(-200, b.ClassObj.m_scl);
            Assert.AreEqual(345, b.ClassObj.m_asl);
            Assert.AreEqual(Form1.SettingWords(a.ClassObj), Form1.SettingWords(b.ClassObj));
        }

        [Test]
        public void MonitorShowsChangingValuesAndStatusButtonsFollowTheController()
        {
            Child c = Ui.NewChild(form, 3);
            form.Monitor(true);
            Assert.IsTrue(c.monitor_recive);
            Assert.IsFalse(c.monitor_comerr);
            // These expected values are the stub's initial state: PV 250 and SV 1000 with one
            // decimal place (F1).
            Assert.AreEqual(250, c.monitor_pv);
            Assert.AreEqual(1000, c.monitor_sv);
            Assert.AreEqual("F1", c.monitor_dpstr);

            Button run = Ui.Field<Button>(c.view, "buttonRUN");
            Button hld = Ui.Field<Button>(c.view, "buttonHLD");
            Button adv = Ui.Field<Button>(c.view, "buttonADV");
            Assert.AreEqual("RUN", run.Text);
            // Calls the private click handler through reflection, with the view as sender.
            Ui.Handler(c.view, "buttonRUN_Click");
            Assert.AreEqual("RESET", run.Text);
            form.MonitorRead();
            Assert.Greater(c.monitor_pv, 250);
            // After RUN is pressed, one more read shows PV rising and bit 0 of monitor_progflg
            // set.
            Assert.AreEqual(1, c.monitor_progflg & 1);

            Ui.Handler(c.view, "buttonHLD_Click");
            Assert.AreEqual("HLD[OFF]", hld.Text);
            Ui.Handler(c.view, "buttonADV_Click");
            Assert.AreEqual("ADV[OFF]", adv.Text);
            // A second click on each of the three buttons toggles it back to its earlier label.
            Ui.Handler(c.view, "buttonRUN_Click");
            Ui.Handler(c.view, "buttonHLD_Click");
            Ui.Handler(c.view, "buttonADV_Click");
            Assert.AreEqual(new[] { "RUN", "HLD[ ON]", "ADV[ ON]" }, new[] { run.Text, hld.Text, adv.Text });
        }

        [Test]
        public void CheckByteAndStationAddressAreSentAsSet()
        {
            Child c = Ui.NewChild(form, 3);
            form.m_com_bcc = 1;
            form.Monitor(true);
            Assert.IsTrue(c.monitor_recive);
            // With m_com_bcc set to 1, changing the station address to 2 makes the next read fail.
            // Then setting m_com_usb to 1 makes the read succeed again.
            c.ClassObj.m_adress = 2;
            form.MonitorRead();
            Assert.IsTrue(c.monitor_comerr);
            form.m_com_usb = 1;
            form.MonitorRead();
            Assert.IsFalse(c.monitor_comerr);
        }

        [Test]
        public void MonitorShowsTheErrorWhenTheControllerStops()
        {
            Child c = Ui.NewChild(form, 3);
            string normal;
            // Uses a second stub on its own port so that stopping it leaves the shared controller
            // running for the other tests.
            using (Controller other = new Controller("/tmp/fp30-test-com2"))
            {
                form.m_com_str = other.Port;
                form.Monitor(true);
                Assert.IsTrue(c.monitor_recive);
                normal = c.monitor_msg;
            }
            form.MonitorRead();
            Assert.IsTrue(c.monitor_comerr);
            // The error read must replace the message that was shown while the stub was running.
            Assert.AreNotEqual(normal, c.monitor_msg);
        }

        [Test]
        public void GraphAddsScaledValuesOnlyFromGoodReads()
        {
            Child c = Ui.NewChild(form, 3);
            GraphView graph = new GraphView((MonitorView)c.view);
            form.Monitor(true);
            graph.plotinit();
            // One decimal place scales the raw values down: 250 becomes 25.0 and 1000 becomes
            // 100.0.
            Assert.AreEqual(new[] { 25.0 }, graph.pv_list);
            Assert.AreEqual(new[] { 100.0 }, graph.sv_list);
            c.monitor_pv = 0x7FFF;
            graph.plotinit();
            c.monitor_comerr = true;
            graph.plotinit();
            // Neither the 0x7FFF reading nor the read with a communication error adds a point, so
            // the count stays at 1.
            Assert.AreEqual(1, graph.pv_list.Count);
        }
    }
}
