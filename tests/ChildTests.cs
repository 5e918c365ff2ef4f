/*
 * NUnit tests for Child cover page switching in the split container, saving and reopening
 * settings, and the ADD and analog mode combo boxes writing into Binary. They also cover rejected
 * entries, the decimal-point helpers, ana_set, rang_change, and a Dispose(false) call on each
 * page. Several tests look up page controls and event handlers by their field and method names, so
 * renaming one in a view breaks them. Switching the list away and back rebuilds a page from the
 * stored settings.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Windows Forms controls need a single-threaded apartment.
    /// </summary>
    [TestFixture, Apartment(System.Threading.ApartmentState.STA)]
    public class ChildTests
    {
        [Test]
        public void NewChildShowsEachPageInPanel2()
        {
            Child c = Ui.NewChild(Ui.MainForm(), 0);
            System.Type[] pages = { typeof(OpView), typeof(AnalogView), typeof(ComView), typeof(MonitorView) };
            // Setting SelectedIndex raises SelectedIndexChanged at once, so the new page exists
            // before the asserts; the ListBox is the only control in Panel1.
            for (int i = 0; i < pages.Length; i++)
            {
                ((ListBox)c.splitContainer1.Panel1.Controls[0]).SelectedIndex = i;
                Assert.IsInstanceOf(pages[i], c.view);
                // The old page was disposed, which removed it from Panel2, so the new page is
                // Panel2's first control.
                Assert.AreSame(c.view, c.splitContainer1.Panel2.Controls[0]);
            }
        }

        [Test]
        public void SavedSettingsOpenWithTheirValues()
        {
            Form1 f = Ui.MainForm();
            Child c = Ui.NewChild(f, 1);
            TextBox low = Ui.Field<TextBox>(c.view, "textAOL");
            low.Text = "12.5";
            Ui.Handler(c.view, "textAOL_LostFocus");
            c.ClassObj.m_adress = 7;
            string file = Path.Combine(Path.GetTempPath(), "fp30-test.dat");
            f.SaveFile(c, file);
            Child opened = f.OpenFile(file);
            // The reopened file must hold 125, the entry with its decimal point removed, along
            // with the station address set directly.
            Assert.AreEqual(125, opened.ClassObj.m_asl);
            Assert.AreEqual(7, opened.ClassObj.m_adress);
            // Comparing the whole register image catches any short field that does not survive the
            // file round trip.
            Assert.AreEqual(Form1.SettingWords(c.ClassObj), Form1.SettingWords(opened.ClassObj));
            Assert.AreEqual("fp30-test.dat", opened.Text);
        }

        [Test]
        public void ExtraOutputChoiceIsStoredAndShownAgain()
        {
            Child c = Ui.NewChild(Ui.MainForm(), 0);
            ComboBox extra = Ui.Field<ComboBox>(c.view, "comboDO2");
            Assert.GreaterOrEqual(extra.Items.Count, 5);
            // Choosing entry 4, the second REM kind, is expected to store 1 in both m_rem_kind and
            // m_op_e[1].
            extra.SelectedValue = "4";
            Ui.Handler(c.view, "comboDO2_SelectionChangeCommitted");
            Assert.AreEqual(1, c.ClassObj.m_rem_kind);
            Assert.AreEqual(1, c.ClassObj.m_op_e[1]);
            ListBox pages = (ListBox)c.splitContainer1.Panel1.Controls[0];
            pages.SelectedIndex = 1;
            pages.SelectedIndex = 0;
            Assert.AreEqual("4", Ui.Field<ComboBox>(c.view, "comboDO2").SelectedValue);
        }

        [Test]
        public void AnalogModeChoiceIsStoredAndShownAgain()
        {
            Form1 f = Ui.MainForm();
            Child c = new Child(f, new Binary());
            c.ClassObj.m_option = 32;
            c.Show();
            ListBox pages = (ListBox)c.splitContainer1.Panel1.Controls[0];
            pages.SelectedIndex = 1;
            ComboBox modes = Ui.Field<ComboBox>(c.view, "comboAOM");
            // With m_option at 32 OUT2 is not offered; later 33 adds the lowest bit, and the
            // rebuilt page must offer all five modes.
            Assert.AreEqual(4, modes.Items.Count);
            modes.SelectedValue = "2";
            Ui.Handler(c.view, "comboAOM_SelectionChangeCommitted");
            Assert.AreEqual(2, c.ClassObj.m_amd);
            c.ClassObj.m_option = 33;
            pages.SelectedIndex = 0;
            pages.SelectedIndex = 1;
            modes = Ui.Field<ComboBox>(c.view, "comboAOM");
            Assert.AreEqual(5, modes.Items.Count);
            Assert.AreEqual("2", modes.SelectedValue);
            // After the rebuild, mode 2 must be selected again and the low output text must read
            // -100.0.
            Assert.AreEqual("-100.0", Ui.Field<TextBox>(c.view, "textAOL").Text);
        }

        [Test]
        public void RejectedEntryKeepsTheStoredValue()
        {
            Child c = Ui.NewChild(Ui.MainForm(), 1);
            short before = c.ClassObj.m_asl;
            TextBox low = Ui.Field<TextBox>(c.view, "textAOL");
            // A non-number and a value the page refuses must both leave m_asl as it was; the entry
            // names the failing case.
            foreach (string entry in new[] { "abc", "1370.1" })
            {
                low.Text = entry;
                Ui.Handler(c.view, "textAOL_LostFocus");
                Assert.AreEqual(before, c.ClassObj.m_asl, entry);
            }
        }

        [Test]
        public void DecimalTextAndStoredIntegersConvertByPointPosition()
        {
            Child c = new Child(new Form1(), new Binary());
            c.ClassObj.m_dp = 2;
            // 1 + 1 is position 2, so 12.34 becomes 1234.
            Assert.AreEqual("1234", c.dpdel("12.34", 1 + 1));
            // 99 takes m_dp = 2, so 12.345 becomes 1234.5 and rounds away from zero to 1235.
            Assert.AreEqual("1235", c.dpdel("12.345", 99));
            // -4.5 rounds away from zero to -5, not to the even -4.
            Assert.AreEqual("-5", c.dpdel("-0.45", 1));
            Assert.AreEqual("abc", c.dpdel("abc", 1));
            Assert.AreEqual(12.34, c.vol_dp_change(1234, 99), 1e-9);
            Assert.AreEqual(-1.5, c.vol_dp_change(-15, 1), 1e-9);
            Assert.AreEqual("F2", c.sp_form_make());
        }

        [Test]
        public void InputCheckRejectsNonIntegersAndValuesOutsideTheRange()
        {
            Child c = new Child(new Form1(), new Binary());
            // Both limits pass; 1.5 and the empty string fail integer parsing.
            Assert.IsFalse(c.input_vol_check("0", 0, 10));
            Assert.IsFalse(c.input_vol_check("10", 0, 10));
            Assert.IsTrue(c.input_vol_check("11", 0, 10));
            Assert.IsTrue(c.input_vol_check("-1", 0, 10));
            Assert.IsTrue(c.input_vol_check("1.5", 0, 10));
            Assert.IsTrue(c.input_vol_check("", 0, 10));
        }

        [Test]
        public void AnalogModeSetsTheOutputScale()
        {
            Child c = new Child(new Form1(), new Binary());
            c.ClassObj.m_scl = -50;
            c.ClassObj.m_sch = 800;
            // m_all starts at 300 so the test can see ana_set reset it.
            c.ClassObj.m_all = 300;
            // Modes 3 and 4 both fall to ana_set's default branch.
            int[,] expected = { { -50, 800 }, { -50, 800 }, { -1000, 1000 }, { 0, 1000 }, { 0, 1000 } };
            for (short mode = 0; mode < 5; mode++)
            {
                c.ana_set(mode);
                Assert.AreEqual(expected[mode, 0], c.ClassObj.m_asl, "mode " + mode);
                Assert.AreEqual(expected[mode, 1], c.ClassObj.m_ash, "mode " + mode);
                Assert.AreEqual(0, c.ClassObj.m_all);
                Assert.AreEqual(1000, c.ClassObj.m_alh);
            }
        }

        [Test]
        public void RangeChangeResetsScaleLimitsAndPointUnlessKept()
        {
            Child c = new Child(new Form1(), new Binary());
            Binary b = c.ClassObj;
            b.m_scl = 5; b.m_sch = 6; b.m_svl = 7; b.m_svh = 8; b.m_dp = 0; b.m_amd = 2;
            // keep = true must change nothing.
            c.rang_change(true);
            Assert.AreEqual(new short[] { 5, 6, 7, 8, 0 }, new[] { b.m_scl, b.m_sch, b.m_svl, b.m_svh, b.m_dp });
            b.m_ini_inl = -100; b.m_ini_inh = 500; b.m_rang_dp = 2;
            c.rang_change(false);
            Assert.AreEqual(new short[] { -100, 500, -100, 500, 2 }, new[] { b.m_scl, b.m_sch, b.m_svl, b.m_svh, b.m_dp });
            // m_amd = 2 makes the ana_set call inside rang_change set m_asl to -1000.
            Assert.AreEqual(-1000, b.m_asl);
        }

        [Test]
        public void FinalizingAViewLeavesItsControlsAlone()
        {
            Child c = new Child(new Form1(), new Binary());
            foreach (Form v in new Form[] { new OpView(c), new AnalogView(c), new ComView(c), new MonitorView(c) })
            {
                // The controls are copied out first so that each can still be checked after
                // Dispose(false).
                Control[] kids = new Control[v.Controls.Count];
                v.Controls.CopyTo(kids, 0);
                // Dispose(bool) is protected, so reflection calls it with false.
                v.GetType().GetMethod("Dispose", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(bool) }, null)
                    .Invoke(v, new object[] { false });
                foreach (Control k in kids)
                    Assert.IsFalse(k.IsDisposed, v.GetType().Name + " " + k.Name);
            }
        }
    }
}
