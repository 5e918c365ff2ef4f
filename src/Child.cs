/*
 * MDI child window holding one settings object (ClassObj). The list in splitContainer1.Panel1
 * picks the page (OpView, AnalogView, ComView, MonitorView) shown in Panel2. The views reach the
 * shared helpers and the monitor_* values, which Form1's monitor timer fills, through this class.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class Child : Form
    {
        /// <summary>
        /// Form1 serializes this object to files and flattens its short fields into controller
        /// registers; every helper below reads or changes it in place.
        /// </summary>
        public Binary ClassObj;         // 設定データ
        public Form1 form1;             // メインフォーム
        /// <summary>
        /// FileSave opens a save dialog while this is empty; SaveFile and OpenFile set it to the
        /// path.
        /// </summary>
        public string file_name = "";   // 保存先ファイル("" = 未保存)
        public SplitContainer splitContainer1;
        private ListBox listView;
        /// <summary>
        /// Only one page exists at a time and it is replaced on every list selection; Panel2_Resize
        /// and view_reload dispatch on its concrete type and do nothing while it is null.
        /// </summary>
        public Form view;               // Panel2に表示中のページ

        // RUN/HLD/ADVボタンの状態
        public bool button_run;
        public bool button_hld;
        public bool button_adv;

        // モニタ値(Form1のタイマで更新)
        public bool monitor_recive;
        public bool monitor_comerr;
        public bool monitor_mark;
        public string monitor_msg = "";
        public string monitor_dpstr = "F0";
        public short monitor_pv, monitor_sv, monitor_out1, monitor_out2, monitor_ct1, monitor_ct2;
        public short monitor_rem, monitor_dp, monitor_pid, monitor_stproop, monitor_stpno, monitor_ptnno;
        public short monitor_ptnlinkrep, monitor_ptncnt, monitor_link, monitor_op_e1, monitor_op_e2;
        public int monitor_svno, monitor_time, monitor_timset, monitor_progflg, monitor_etcflg;
        public int monitor_runflg, monitor_evflg, monitor_diflg, monitor_unit, monitor_option;

        public Child(Form1 parent, Binary data)
        {
            form1 = parent;
            ClassObj = data;
            MdiParent = parent;
            Size = new Size(900, 640);

            splitContainer1 = new SplitContainer();
            splitContainer1.Dock = DockStyle.Fill;
            // With Panel1 fixed, resizing the child keeps the list at its width and changes only
            // Panel2, whose Resize event lets the page lay itself out again.
            splitContainer1.FixedPanel = FixedPanel.Panel1;
            splitContainer1.Panel2.AutoScroll = true;
            listView = new ListBox();
            listView.Dock = DockStyle.Fill;
            listView.Items.AddRange(new object[] {
                Properties.Resources.ITEM_ADD, Properties.Resources.ITEM_ANA,
                Properties.Resources.ITEM_COM, Properties.Resources.MSG_MONITOR });
            listView.SelectedIndexChanged += new EventHandler(listView_SelectedIndexChanged);
            splitContainer1.Panel1.Controls.Add(listView);
            splitContainer1.Panel2.Resize += new EventHandler(Panel2_Resize);
            Controls.Add(splitContainer1);
            splitContainer1.SplitterDistance = 160;
            // The first page is built on Load rather than here: setting index 0 raises
            // SelectedIndexChanged, which creates OpView.
            Load += delegate { listView.SelectedIndex = 0; };
        }

        // ページ切替
        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The previous page is closed and disposed before the next is created; disposing also
            // removes it from Panel2, so Panel2 holds only the new page.
            if (view != null)
            {
                view.Close();
                view.Dispose();
            }
            // Any index other than 0 to 2, including -1 for no selection, falls to default and
            // shows MonitorView.
            switch (listView.SelectedIndex)
            {
                case 0: view = new OpView(this); break;
                case 1: view = new AnalogView(this); break;
                case 2: view = new ComView(this); break;
                default: view = new MonitorView(this); break;
            }
            // A form must stop being top level before it can be added to another control's
            // Controls collection; otherwise the Add call throws.
            view.TopLevel = false;
            view.FormBorderStyle = FormBorderStyle.None;
            view.Location = new Point(0, 0);
            splitContainer1.Panel2.Controls.Add(view);
            view.Show();
        }

        private void Panel2_Resize(object sender, EventArgs e)
        {
            if (view is OpView) ((OpView)view).view_size();
            else if (view is AnalogView) ((AnalogView)view).view_size();
            else if (view is ComView) ((ComView)view).view_size();
            else if (view is MonitorView) ((MonitorView)view).view_size();
        }

        // 表示中のページを設定データから描き直す
        public void view_reload()
        {
            if (view is OpView) ((OpView)view).view_init();
            else if (view is AnalogView) ((AnalogView)view).view_init();
            else if (view is ComView) ((ComView)view).view_init();
            else if (view is MonitorView) ((MonitorView)view).view_init();
        }

        // 整数値vを小数点位置idx(99:入力レンジの小数点位置)の実数にする
        public double vol_dp_change(short v, short idx)
        {
            // 99 stands for the input range point position m_dp; for example m_dp = 2 turns 1234
            // into 12.34, and idx = 1 turns -15 into -1.5.
            if (idx == 99)
            {
                idx = ClassObj.m_dp;
            }
            return v / Math.Pow(10, idx);
        }

        // 小数点付き文字列を小数点位置idxの整数文字列にする。数値でなければそのまま返す
        public string dpdel(string text, short idx)
        {
            decimal d;
            // Non-numeric text comes back unchanged, so the result is not always an integer
            // string; input_vol_check rejects such text.
            if (!decimal.TryParse(text, out d))
            {
                return text;
            }
            if (idx == 99)
            {
                idx = ClassObj.m_dp;
            }
            // Multiplying the decimal by ten keeps it exact: 12.345 with position 2 becomes 1234.5
            // and rounds away from zero to 1235, and -0.45 with position 1 becomes -4.5 and rounds
            // to -5. A negative position skips the loop.
            for (int i = 0; i < idx; i++)
            {
                d *= 10;
            }
            return Math.Round(d, MidpointRounding.AwayFromZero).ToString("F0");
        }

        // 入力チェック。整数でない、またはmin～maxの範囲外ならtrue(入力不可)
        public bool input_vol_check(string s, int min, int max)
        {
            int v;
            if (!int.TryParse(s, out v))
            {
                return true;
            }
            // Both limits are inclusive; int.TryParse fails on decimal text such as 1.5 and on an
            // empty string, so both count as invalid.
            return (v < min) || (v > max);
        }

        // 入力レンジの小数点位置の書式
        public string sp_form_make()
        {
            return "F" + ClassObj.m_dp.ToString();
        }

        // アナログ出力モードに合わせて出力スケールを初期化
        public void ana_set(short mode)
        {
            // Modes 0 and 1 copy the current input scale, so m_scl and m_sch must be set first;
            // mode 2 gives -1000 to 1000, and mode 3 and every other value give 0 to 1000.
            switch (mode)
            {
                case 0:
                case 1:
                    ClassObj.m_asl = ClassObj.m_scl;
                    ClassObj.m_ash = ClassObj.m_sch;
                    break;
                case 2:
                    ClassObj.m_asl = -1000;
                    ClassObj.m_ash = 1000;
                    break;
                default:
                    ClassObj.m_asl = 0;
                    ClassObj.m_ash = 1000;
                    break;
            }
            // The m_all and m_alh pair is reset to 0 and 1000 in every mode.
            ClassObj.m_all = 0;
            ClassObj.m_alh = 1000;
        }

        // 入力レンジ変更。keepがfalseならスケール・SVリミット・小数点を初期値に戻す
        public void rang_change(bool keep)
        {
            // With keep true nothing changes. Otherwise the SV limits take the new scale, and
            // ana_set runs last because modes 0 and 1 copy the m_scl and m_sch just assigned;
            // m_ini_inl = -100 and m_ini_inh = 500 give scale and SV limits of -100 to 500.
            if (!keep)
            {
                ClassObj.m_scl = ClassObj.m_ini_inl;
                ClassObj.m_sch = ClassObj.m_ini_inh;
                ClassObj.m_svl = ClassObj.m_scl;
                ClassObj.m_svh = ClassObj.m_sch;
                ClassObj.m_dp = ClassObj.m_rang_dp;
                ana_set(ClassObj.m_amd);
            }
        }
    }
}
