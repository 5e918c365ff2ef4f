/*
 * Main MDI form. It owns the settings files (one Child per file), the serial link to the
 * controller (Port_Set / com_read / com_write), the monitor timer that fills the active Child's
 * monitor_* values, and the port settings kept in the INI file.
 *
 * Frame layout (ASCII, one line per frame, the only place it is built or parsed):
 *   read    @aaaRrrrr,nn[*cc]\r    aaa station (decimal), rrrr register (hex), nn word count (hex)
 *   write   @aaaWrrrr,vvvv[*cc]\r  vvvv value (hex)
 *   reply   @aaaOK[,vvvv...][*cc]\r or @aaaNG[*cc]\r
 *   cc is the XOR of every character before '*', sent only when BCC is on.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class Form1 : Form
    {
        /// <summary>
        /// com_read and com_write return 0 on success, or this value ORed with a reason code: 1
        /// when the exchange fails, 2 when a read reply has the wrong word count. Callers test (ret
        /// &amp; COM_ERR) == COM_ERR.
        /// </summary>
        public const uint COM_ERR = 0xFFFF0000;
        public const int MONITOR_TOP = 0x0100;   // モニタ値の先頭レジスタ
        public const int MONITOR_CNT = 27;       // モニタ値のワード数
        public const int SETTING_TOP = 0x1000;   // 設定値の先頭レジスタ
        /// <summary>
        /// Reads are split into chunks of this many words; the word count travels as two hex
        /// digits.
        /// </summary>
        private const int READ_MAX = 32;         // 1回に読むワード数

        public bool monitor_on;
        public string m_com_str = "COM1";
        public int m_com_bcc;
        /// <summary>
        /// When nonzero, Station uses station 1 instead of the settings' m_adress.
        /// </summary>
        public int m_com_usb = 1;

        private SerialPort port;
        private IniFile ini = new IniFile();
        /// <summary>
        /// A Windows Forms timer ticks on the UI thread, so each MonitorRead and its serial
        /// exchange run there and can hold the UI for up to the 500 ms read timeout.
        /// </summary>
        public Timer monitorTimer = new Timer();
        private ToolStripMenuItem menuMonitor;

        public Form1()
        {
            Text = Application.ProductName;
            Icon = Properties.Resources.FP30;
            IsMdiContainer = true;
            Size = new Size(1024, 760);

            MenuStrip menu = new MenuStrip();
            ToolStripMenuItem file = new ToolStripMenuItem("ファイル(&F)");
            // A new child gets a default Binary and no file name, so its first Save asks for one.
            file.DropDownItems.Add(Properties.Resources.FILE_NEW, null, delegate { new Child(this, new Binary()).Show(); });
            file.DropDownItems.Add(Properties.Resources.FILE_OPEN, null, delegate { FileOpen(); });
            file.DropDownItems.Add(Properties.Resources.FILE_SAVE, null, delegate { FileSave(false); });
            file.DropDownItems.Add(Properties.Resources.FILE_SAVE_AS, null, delegate { FileSave(true); });
            file.DropDownItems.Add(Properties.Resources.FILE_CLOSE, null, delegate { if (ActiveMdiChild != null) ActiveMdiChild.Close(); });
            ToolStripMenuItem com = new ToolStripMenuItem("通信(&C)");
            com.DropDownItems.Add(Properties.Resources.ID_READ, null, delegate { Transfer(false); });
            com.DropDownItems.Add(Properties.Resources.ID_WRITE, null, delegate { Transfer(true); });
            com.DropDownItems.Add(Properties.Resources.ID_COMSET, null, delegate { ComSet(); });
            menuMonitor = new ToolStripMenuItem(Properties.Resources.ID_MONITOR, null, delegate { Monitor(!monitor_on); });
            com.DropDownItems.Add(menuMonitor);
            ToolStripMenuItem win = new ToolStripMenuItem("ウィンドウ(&W)");
            win.DropDownItems.Add(Properties.Resources.WIN_CASCADE, null, delegate { LayoutMdi(MdiLayout.Cascade); });
            win.DropDownItems.Add(Properties.Resources.WIN_TILE_HORZ, null, delegate { LayoutMdi(MdiLayout.TileHorizontal); });
            win.DropDownItems.Add(Properties.Resources.WIN_TILE_VERT, null, delegate { LayoutMdi(MdiLayout.TileVertical); });
            win.DropDownItems.Add(Properties.Resources.WIN_ARRANGE, null, delegate { LayoutMdi(MdiLayout.ArrangeIcons); });
            ToolStripMenuItem help = new ToolStripMenuItem("ヘルプ(&H)");
            help.DropDownItems.Add(Properties.Resources.ID_APP_ABOUT, null, delegate {
                MessageBox.Show(Text + " " + Application.ProductVersion, Properties.Resources.ID_APP_ABOUT); });
            menu.Items.AddRange(new ToolStripItem[] { file, com, win, help });
            menu.MdiWindowListItem = win;
            MainMenuStrip = menu;
            Controls.Add(menu);

            // ポート設定はINIファイル(共有アプリケーションデータ)に保存
            ini.SetFileName("");
            // The current field values are passed as defaults; BCC and USB are stored as text, and
            // int.Parse throws FormatException on non-integer text.
            m_com_str = ini.GetIniString("COM", "PORT", m_com_str);
            m_com_bcc = int.Parse(ini.GetIniString("COM", "BCC", m_com_bcc.ToString()));
            m_com_usb = int.Parse(ini.GetIniString("COM", "USB", m_com_usb.ToString()));

            monitorTimer.Interval = 500;
            monitorTimer.Tick += delegate { MonitorRead(); };
            FormClosing += Form1_FormClosing;
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Anything but Yes keeps the application open. The timer is stopped before the port is
            // closed, so no later tick reaches the port.
            if (MessageBox.Show(Properties.Resources.MSG_APP_END, Properties.Resources.TITLE_APP_END,
                MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            monitorTimer.Stop();
            if (port != null) port.Close();
        }

        // ---------------- 設定ファイル ----------------
        private void FileOpen()
        {
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    OpenFile(dlg.FileName).Show();
                }
            }
        }

        public Child OpenFile(string name)
        {
            using (FileStream fs = new FileStream(name, FileMode.Open, FileAccess.Read))
            {
                // The file must hold a serialized Binary; any other type makes the cast throw. The
                // Child is returned unshown, and FileOpen shows it.
                Child c = new Child(this, (Binary)new BinaryFormatter().Deserialize(fs));
                c.file_name = name;
                c.Text = Path.GetFileName(name);
                return c;
            }
        }

        private void FileSave(bool ask)
        {
            Child c = ActiveMdiChild as Child;
            if (c == null) return;
            // Save As, or a child never saved, asks for a path; cancelling returns before anything
            // is written and leaves file_name as it was.
            if (ask || c.file_name == "")
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    if (dlg.ShowDialog(this) != DialogResult.OK) return;
                    c.file_name = dlg.FileName;
                }
            }
            SaveFile(c, c.file_name);
        }

        public void SaveFile(Child c, string name)
        {
            // FileMode.Create truncates an existing file; the path and caption are updated only
            // after Serialize returns.
            using (FileStream fs = new FileStream(name, FileMode.Create, FileAccess.Write))
            {
                new BinaryFormatter().Serialize(fs, c.ClassObj);
            }
            c.file_name = name;
            c.Text = Path.GetFileName(name);
        }

        // ---------------- 通信設定 ----------------
        private void ComSet()
        {
            using (Form dlg = new Form())
            {
                ComboBox name = new ComboBox();
                // The list offers the ports present now, but the text is free, so a name typed by
                // hand is saved as is.
                name.Items.AddRange(SerialPort.GetPortNames());
                name.Text = m_com_str;
                name.SetBounds(10, 10, 200, 24);
                CheckBox bcc = new CheckBox();
                bcc.Text = "BCC";
                bcc.Checked = m_com_bcc != 0;
                bcc.SetBounds(10, 40, 200, 24);
                CheckBox usb = new CheckBox();
                usb.Text = "USB";
                usb.Checked = m_com_usb != 0;
                usb.SetBounds(10, 70, 200, 24);
                Button ok = new Button();
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(10, 100, 90, 26);
                Button cancel = new Button();
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(120, 100, 90, 26);
                dlg.Controls.AddRange(new Control[] { name, bcc, usb, ok, cancel });
                dlg.Text = Properties.Resources.ID_COMSET;
                dlg.ClientSize = new Size(220, 136);
                dlg.FormBorderStyle = FormBorderStyle.FixedDialog;
                dlg.AcceptButton = ok;
                dlg.CancelButton = cancel;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    ComSave(name.Text, bcc.Checked ? 1 : 0, usb.Checked ? 1 : 0);
                }
            }
        }

        /// <summary>
        /// The open port is left alone here; Port_Set sees the new name on its next call and
        /// reopens.
        /// </summary>
        public void ComSave(string name, int bcc, int usb)
        {
            m_com_str = name;
            m_com_bcc = bcc;
            m_com_usb = usb;
            ini.SetIniString("COM", "PORT", m_com_str);
            ini.SetIniString("COM", "BCC", m_com_bcc.ToString());
            ini.SetIniString("COM", "USB", m_com_usb.ToString());
        }

        // ---------------- シリアルポート ----------------
        // 0:ポート確保(開けなければ0以外) 1:解放(ポートは開いたまま)
        public int Port_Set(int mode)
        {
            // Any mode but 0 does nothing and returns 0, so the port stays open between transfers
            // and monitor ticks.
            if (mode != 0) return 0;
            try
            {
                // An existing port is reused only while it is open and named m_com_str; otherwise
                // it is closed and rebuilt.
                if (port != null && (!port.IsOpen || port.PortName != m_com_str))
                {
                    port.Close();
                    port = null;
                }
                if (port == null)
                {
                    // The port runs at 9600 baud with 8 data bits, no parity and one stop bit.
                    // NewLine is a carriage return so that ReadLine ends at the frame terminator.
                    port = new SerialPort(m_com_str, 9600, Parity.None, 8, StopBits.One);
                    port.ReadTimeout = 500;
                    port.WriteTimeout = 500;
                    port.NewLine = "\r";
                    port.Open();
                }
                return 0;
            }
            catch (Exception)
            {
                // A port that cannot be opened leaves port null and returns 1; the next call tries
                // again.
                port = null;
                return 1;
            }
        }

        // 1フレーム送信して応答のデータ部("OK"の後ろ)を返す。失敗はnull
        private string Exchange(string portname, short adr, string body, int bcc)
        {
            // Nothing is sent unless the open port has the requested name; the callers here pass
            // m_com_str, which Port_Set has just matched.
            if (port == null || port.PortName != portname) return null;
            // Station 7 gives @007; the same head must start the reply, so a reply from another
            // station is rejected.
            string head = "@" + adr.ToString("D3");
            string req = head + body;
            if (bcc != 0) req += "*" + Bcc(req);
            try
            {
                // Dropping unread bytes first keeps a late reply to an earlier timed-out request
                // from being read as this one.
                port.DiscardInBuffer();
                port.Write(req + "\r");
                // ReadLine throws TimeoutException after 500 ms without a carriage return; the
                // catch closes the port, so the next Port_Set opens it again.
                string res = port.ReadLine();
                if (bcc != 0)
                {
                    // The checksum follows the last star and covers everything before it; a
                    // missing star or a mismatch fails the exchange, and the checksum is stripped
                    // before the OK test.
                    int star = res.LastIndexOf('*');
                    if (star < 0 || res.Substring(star + 1) != Bcc(res.Substring(0, star))) return null;
                    res = res.Substring(0, star);
                }
                if (!res.StartsWith(head + "OK")) return null;
                // An @007NG reply fails. For @007OK,0012,FFFF the caller gets ,0012,FFFF, and for
                // a bare @007OK an empty string.
                return res.Substring(head.Length + 2);
            }
            catch (Exception)
            {
                port.Close();
                port = null;
                return null;
            }
        }

        /// <summary>
        /// Every character's code is XORed and the low byte is written as two uppercase hex digits;
        /// for example AB gives 0x41 ^ 0x42 = 03.
        /// </summary>
        public static string Bcc(string s)
        {
            int x = 0;
            foreach (char ch in s) x ^= ch;
            return (x & 0xFF).ToString("X2");
        }

        // regから(n + 1)ワード読んでdstへ。失敗は上位16ビットが全て1
        unsafe public uint com_read(string portname, short adr, int reg, int bcc, short* dst, int n)
        {
            // n is the last index, so n + 1 words are requested and dst must have room for all of
            // them; register 0x1000 with n = 31 sends R1000,20.
            string res = Exchange(portname, adr, "R" + reg.ToString("X4") + "," + (n + 1).ToString("X2"), bcc);
            if (res == null) return COM_ERR | 1;
            // Removing empty entries drops the comma that follows OK; anything but exactly n + 1
            // words is reason 2.
            string[] words = res.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length != n + 1) return COM_ERR | 2;
            for (int i = 0; i <= n; i++)
            {
                // Each word is parsed as unsigned 16-bit hex and kept as its bit pattern, so FFFF
                // becomes -1.
                dst[i] = (short)Convert.ToUInt16(words[i], 16);
            }
            return 0;
        }

        public uint com_write(string portname, short adr, int reg, int bcc, short value)
        {
            // The ushort cast writes the two's complement pattern, so -1 is sent as FFFF; only the
            // OK counts, and any reply data are ignored.
            string res = Exchange(portname, adr, "W" + reg.ToString("X4") + "," + ((ushort)value).ToString("X4"), bcc);
            return res == null ? COM_ERR | 1 : 0;
        }

        private short Station(Child c)
        {
            return m_com_usb != 0 ? (short)1 : c.ClassObj.m_adress;
        }

        // ---------------- 読込・書込 ----------------
        // 設定値(BinaryのInt16項目と配列を宣言順に並べたもの)をSETTING_TOPから割り当てる
        public static short[] SettingWords(Binary b)
        {
            // Each index in the result plus SETTING_TOP is a register address, so adding, removing
            // or reordering a short field in Binary shifts every later register.
            System.Collections.Generic.List<short> list = new System.Collections.Generic.List<short>();
            foreach (FieldInfo f in SettingFields())
            {
                object v = f.GetValue(b);
                if (v is short) { list.Add((short)v); continue; }
                short[] a = new short[((Array)v).Length];
                // BlockCopy counts bytes, hence two per element; for a short[,] Length counts
                // every element, and the copy runs in row-major order.
                Buffer.BlockCopy((Array)v, 0, a, 0, a.Length * 2);
                list.AddRange(a);
            }
            return list.ToArray();
        }

        public static void SetSettingWords(Binary b, short[] words)
        {
            int pos = 0;
            foreach (FieldInfo f in SettingFields())
            {
                object v = f.GetValue(b);
                // words must hold at least as many entries as SettingWords gives; arrays are
                // filled in place, so they keep their objects and lengths.
                if (v is short) { f.SetValue(b, words[pos++]); continue; }
                int len = ((Array)v).Length;
                Buffer.BlockCopy(words, pos * 2, (Array)v, 0, len * 2);
                pos += len;
            }
        }

        private static FieldInfo[] SettingFields()
        {
            FieldInfo[] all = typeof(Binary).GetFields();
            // GetFields does not promise an order; sorting by MetadataToken follows the field
            // table, which is declaration order, and the register numbering depends on it.
            Array.Sort(all, delegate (FieldInfo a, FieldInfo b) { return a.MetadataToken.CompareTo(b.MetadataToken); });
            return Array.FindAll(all, delegate (FieldInfo f) {
                // Fields of any other type, such as int or string, are not transferred.
                return f.FieldType == typeof(short) || f.FieldType == typeof(short[]) || f.FieldType == typeof(short[,]); });
        }

        // 設定の読込(write == false)・書込。成功でtrue
        unsafe public bool Transfer(Child c, bool write)
        {
            if (Port_Set(0) != 0) return false;
            short adr = Station(c);
            // For a read, this array starts as the current settings and is overwritten chunk by
            // chunk. It is copied into ClassObj only after every chunk succeeds, so a failed read
            // leaves the settings unchanged.
            short[] words = SettingWords(c.ClassObj);
            bool ok = true;
            // Writes go one word per frame and reads READ_MAX words per frame; the loop stops at
            // the first failure.
            for (int i = 0; ok && i < words.Length; i += write ? 1 : READ_MAX)
            {
                if (write)
                {
                    ok = (com_write(m_com_str, adr, SETTING_TOP + i, m_com_bcc, words[i]) & COM_ERR) != COM_ERR;
                    continue;
                }
                // 70 words are read as chunks of 32, 32 and 6 at offsets 0, 32 and 64; com_read
                // gets n - 1 because it reads one word more than its argument.
                int n = Math.Min(READ_MAX, words.Length - i);
                fixed (short* p = &words[i])
                {
                    ok = (com_read(m_com_str, adr, SETTING_TOP + i, m_com_bcc, p, n - 1) & COM_ERR) != COM_ERR;
                }
            }
            Port_Set(1);
            if (ok && !write) SetSettingWords(c.ClassObj, words);
            return ok;
        }

        private void Transfer(bool write)
        {
            Child c = ActiveMdiChild as Child;
            if (c == null) return;
            string ask = write ? Properties.Resources.MSG_WRITECHK : Properties.Resources.MSG_READCHK;
            if (MessageBox.Show(ask, Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            if (!Transfer(c, write))
            {
                MessageBox.Show(Properties.Resources.MSG_COMABED, Text);
                return;
            }
            c.view_reload();
        }

        // ---------------- モニタ ----------------
        public void Monitor(bool on)
        {
            monitor_on = on;
            menuMonitor.Checked = on;
            monitorTimer.Enabled = on;
            foreach (Form f in MdiChildren)
            {
                Child c = f as Child;
                if (c == null) continue;
                c.monitor_recive = false;
                c.monitor_comerr = false;
                // MonitorRead fills only the active child, so the immediate read happens once,
                // when the loop reaches that child, and not once per child.
                if (on && c == ActiveMdiChild) MonitorRead();
                MonitorView mv = c.view as MonitorView;
                if (mv == null) continue;
                if (on) mv.ComStatusButton();
                mv.view_init();
            }
        }

        // モニタ値を読んでアクティブな子フォームに入れる
        unsafe public void MonitorRead()
        {
            Child c = ActiveMdiChild as Child;
            if (c == null) return;
            short[] d = new short[MONITOR_CNT];
            // Starting from COM_ERR sends a port that cannot be opened down the same error path as
            // a failed read.
            uint ret = COM_ERR;
            if (Port_Set(0) == 0)
            {
                fixed (short* p = &d[0])
                {
                    // MONITOR_CNT - 1 asks com_read for all 27 words starting at 0x0100.
                    ret = com_read(m_com_str, Station(c), MONITOR_TOP, m_com_bcc, p, MONITOR_CNT - 1);
                }
                Port_Set(1);
            }
            // On error the earlier values and monitor_recive stay as they were; GraphView skips
            // its point while monitor_comerr is set.
            if ((ret & COM_ERR) == COM_ERR)
            {
                c.monitor_comerr = true;
                c.monitor_msg = Properties.Resources.MSG_COMABED;
                return;
            }
            c.monitor_pv = d[0];
            c.monitor_sv = d[1];
            c.monitor_out1 = d[2];
            c.monitor_out2 = d[3];
            c.monitor_ct1 = d[4];
            c.monitor_ct2 = d[5];
            c.monitor_rem = d[6];
            c.monitor_svno = d[7];
            c.monitor_ptnno = d[8];
            c.monitor_stpno = d[9];
            // The ushort casts keep these words in 0 to 65535 in their int fields, so 0xFFFF
            // becomes 65535. The int fields assigned without a cast, such as monitor_svno,
            // monitor_unit and monitor_timset, keep the signed value.
            c.monitor_time = (ushort)d[10];
            c.monitor_stproop = d[11];
            c.monitor_ptncnt = d[12];
            c.monitor_link = d[13];
            c.monitor_ptnlinkrep = d[14];
            c.monitor_pid = d[15];
            c.monitor_dp = d[16];
            c.monitor_unit = d[17];
            c.monitor_evflg = (ushort)d[18];
            c.monitor_diflg = (ushort)d[19];
            c.monitor_option = (ushort)d[20];
            c.monitor_timset = d[21];
            c.monitor_op_e1 = d[22];
            c.monitor_op_e2 = d[23];
            c.monitor_progflg = (ushort)d[24];
            c.monitor_runflg = (ushort)d[25];
            c.monitor_etcflg = (ushort)d[26];
            // monitor_dp = 1 gives F1, the format GraphView uses for its axis labels.
            c.monitor_dpstr = "F" + c.monitor_dp.ToString();
            c.monitor_msg = Properties.Resources.MSG_COMNORMAL;
            c.monitor_mark = !c.monitor_mark;
            c.monitor_comerr = false;
            c.monitor_recive = true;
        }
    }
}
