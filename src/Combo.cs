/*
 * List entries for the combo boxes of OpView and AnalogView. Each entry binds ID (the value kept
 * in Binary, compared as a string) as ValueMember and NAME (the text shown) as DisplayMember.
 */
using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// One combo box entry; properties so that data binding can read them.
    /// </summary>
    public class Combo
    {
        public string ID { get; set; }
        public string NAME { get; set; }
    }

    /// <summary>
    /// The ADD (extra output) choices of OpView: 0 none, 1 DO4_6, 2 CT, 3 to 5 the three REM kinds.
    /// </summary>
    public class op
    {
        public string[] id = { "0", "1", "2", "3", "4", "5" };
        public string[] name = {
            Properties.Resources.MSG_N0,
            Properties.Resources.MSG_DO4_6,
            Properties.Resources.MSG_CT,
            Properties.Resources.MSG_REM1,
            Properties.Resources.MSG_REM2,
            Properties.Resources.MSG_REM3 };
    }

    /// <summary>
    /// The analog output modes of AnalogView. Modes 0 and 1 scale over the input range, mode 2
    /// over -100.0 to 100.0 and modes 3 and 4 over 0.0 to 100.0; OUT2 (mode 4) is offered only
    /// with option bit 1.
    /// </summary>
    public class anamode
    {
        public string[] id = { "0", "1", "2", "3", "4" };
        public string[] name = {
            Properties.Resources.ANA_PV,
            Properties.Resources.ANA_SV,
            Properties.Resources.ANA_DEV,
            Properties.Resources.ANA_OUT1,
            Properties.Resources.ANA_OUT2 };
    }
}
