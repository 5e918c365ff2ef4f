/*
 * Shows and edits the analog output settings held in child.ClassObj: the output mode, the low and
 * high output scaling (m_asl, m_ash) and the output limits (m_all, m_alh). On load, view_init
 * builds the mode list from option bit 1, shows the stored values and enables the controls only
 * when option bit 32 is set. Each text box is checked when it loses focus: an accepted entry is
 * written back to ClassObj, a rejected one reverts, and low and high are pushed apart when needed.
 * Every box is always redrawn from the stored value, so the text and ClassObj agree after each
 * edit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsApplication1
{
    public class AnalogView : Form
    {
        private System.ComponentModel.IContainer components;
        private Child child;
        private int size_height;
        private int size_width;

        /// <summary>
        /// Disposes each child control before the component container and the base form, and clears
        /// the control fields so this form no longer points at them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (Control control in new System.Collections.ArrayList(this.Controls))
                {
                    control.Dispose();
                }
            }

            groupSC = null;
            groupOUT = null;
            label1 = null;
            label2 = null;
            label3 = null;
            label4 = null;
            label5 = null;
            textAOL = null;
            textAOH = null;
            textALL = null;
            textALH = null;
            comboAOM = null;

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the controls out from the form's resources and wires the mode change, Load and form
        /// Click events; the LostFocus and group Click handlers are added later in AnalogView_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalogView));
            this.comboAOM = new System.Windows.Forms.ComboBox();
            this.textAOL = new System.Windows.Forms.TextBox();
            this.textAOH = new System.Windows.Forms.TextBox();
            this.textALL = new System.Windows.Forms.TextBox();
            this.textALH = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupSC = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupOUT = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupSC.SuspendLayout();
            this.groupOUT.SuspendLayout();
            this.SuspendLayout();
            // 
            // comboAOM
            // 
            resources.ApplyResources(this.comboAOM, "comboAOM");
            this.comboAOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboAOM.FormattingEnabled = true;
            this.comboAOM.Name = "comboAOM";
            this.comboAOM.SelectionChangeCommitted += new System.EventHandler(this.comboAOM_SelectionChangeCommitted);
            // 
            // textAOL
            // 
            resources.ApplyResources(this.textAOL, "textAOL");
            this.textAOL.Name = "textAOL";
            // 
            // textAOH
            // 
            resources.ApplyResources(this.textAOH, "textAOH");
            this.textAOH.Name = "textAOH";
            // 
            // textALL
            // 
            resources.ApplyResources(this.textALL, "textALL");
            this.textALL.Name = "textALL";
            // 
            // textALH
            // 
            resources.ApplyResources(this.textALH, "textALH");
            this.textALH.Name = "textALH";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // groupSC
            // 
            resources.ApplyResources(this.groupSC, "groupSC");
            this.groupSC.Controls.Add(this.label3);
            this.groupSC.Controls.Add(this.label2);
            this.groupSC.Controls.Add(this.textAOL);
            this.groupSC.Controls.Add(this.textAOH);
            this.groupSC.Name = "groupSC";
            this.groupSC.TabStop = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // groupOUT
            // 
            resources.ApplyResources(this.groupOUT, "groupOUT");
            this.groupOUT.Controls.Add(this.label5);
            this.groupOUT.Controls.Add(this.label4);
            this.groupOUT.Controls.Add(this.textALL);
            this.groupOUT.Controls.Add(this.textALH);
            this.groupOUT.Name = "groupOUT";
            this.groupOUT.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // AnalogView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.comboAOM);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupOUT);
            this.Controls.Add(this.groupSC);
            this.Name = "AnalogView";
            this.Load += new System.EventHandler(this.AnalogView_Load);
            this.Click += new EventHandler(this.AnalogView_Click);
            this.groupSC.ResumeLayout(false);
            this.groupSC.PerformLayout();
            this.groupOUT.ResumeLayout(false);
            this.groupOUT.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Label label1;
        private GroupBox groupSC;
        private ComboBox comboAOM;
        private Label label3;
        private Label label2;
        private TextBox textAOL;
        private TextBox textAOH;
        private GroupBox groupOUT;
        private Label label5;
        private Label label4;
        private TextBox textALL;
        private TextBox textALH;


        /// <summary>
        /// コンストラクタ。
        /// </summary>
        /// <param name="childobj">Child型オブジェクト。</param>
        public AnalogView(Child childobj)
        {
            // child is stored first because every handler reads the shared settings through
            // child.ClassObj.
            child = childobj;
            InitializeComponent();

            // The drop-down width comes from a resource string, so a value that isn't an integer
            // makes int.Parse throw here.
            int width = int.Parse(Properties.Resources.WIDTH_AOM);
            this.comboAOM.DropDownWidth = width;

            // The size after InitializeComponent is kept as the smallest size view_size will
            // allow.
            size_height = Size.Height;
            size_width = Size.Width;
        }

        /// <summary>
        /// AnalogViewのロード処理。
        /// </summary>
        private void AnalogView_Load(object sender, EventArgs e)
        {
            this.textAOL.LostFocus += new EventHandler(this.textAOL_LostFocus);
            this.textAOH.LostFocus += new EventHandler(this.textAOH_LostFocus);
            this.textALL.LostFocus += new EventHandler(this.textALL_LostFocus);
            this.textALH.LostFocus += new EventHandler(this.textALH_LostFocus);

            groupSC.Click += new System.EventHandler(this.groupSC_Click);
            groupOUT.Click += new System.EventHandler(this.groupOUT_Click);

            // view_size runs before view_init, so the page is sized to the panel before the values
            // are filled in.
            view_size();
            view_init();
        }

        /// <summary>
        /// 初期化処理用の関数。
        /// </summary>
        public void view_init()
        {
            short index;    // textAOL等の電圧の桁数。[0.001V]:[10テンミリ], [0.01V]:[100テンミリ]の2通り。
            short num;      // 電圧を選択するコンボボックスの要素数。
            string text;    // TextBoxに表示する文字列

            // 選択するモードの種類。4つ、または5つ。
            if ((child.ClassObj.m_option & 1) != 1)
            {
                // Without option bit 1, only the first four entries of anamode are offered; with
                // it, the fifth is added.
                num = 4;
            }
            else
            {
                num = 5;
            }

            // 選択する値をnum個作る。
            anamode mode = new anamode();
            Combo[] combo = new Combo[num];
            for (int i = 0; i < num; i++)
            {
                combo[i] = new Combo();
                combo[i].ID = mode.id[i];
                combo[i].NAME = mode.name[i];
            }

            // ComboBoxに表示する文字列(NAME)と、相手にセットする値(ID)を作る。
            comboAOM.DisplayMember = "NAME";
            comboAOM.ValueMember = "ID";
            // DataSource is set after DisplayMember and ValueMember, so the list shows NAME and
            // SelectedValue reads ID.
            comboAOM.DataSource = combo;

            // ComboBoxに初期値を表示する。
            comboAOM.SelectedValue = (child.ClassObj.m_amd).ToString();
            // If the stored mode matches no ID in the list, the selection stays null, so mode 0 is
            // chosen and saved back.
            if (comboAOM.SelectedValue == null)
            {
                comboAOM.SelectedValue = "0";
                child.ClassObj.m_amd = 0;
            }

            // When option bit 32 is clear, ana_set resets the output values for the current mode
            // before they are shown.
            if ((child.ClassObj.m_option & 32) != 32)
            {
                // 使用しない → 設定出力値の初期化
                child.ana_set(child.ClassObj.m_amd);
            }

            // Modes 0 and 1 use the scaling format from sp_form_make with digit index 99; higher
            // modes use one decimal with index 1. The limit boxes always use index 1 and "F1".
            if (child.ClassObj.m_amd <= 1)
            {
                text = child.sp_form_make();
                index = 99;
            }
            else
            {
                text = "F1";
                index = 1;
            }
            this.textAOL.Text = child.vol_dp_change(child.ClassObj.m_asl, index).ToString(text);
            this.textAOH.Text = child.vol_dp_change(child.ClassObj.m_ash, index).ToString(text);
            this.textALL.Text = child.vol_dp_change(child.ClassObj.m_all, 1).ToString("F1");
            this.textALH.Text = child.vol_dp_change(child.ClassObj.m_alh, 1).ToString("F1");

            // 使用可能/不可のコントロールの切り替え。
            if ((child.ClassObj.m_option & 32) != 32)
            {
                comboAOM.Enabled = false;
                textAOL.Enabled = false;
                textAOH.Enabled = false;
                textALL.Enabled = false;
                textALH.Enabled = false;
            }
            else
            {
                comboAOM.Enabled = true;
                textAOL.Enabled = true;
                textAOH.Enabled = true;
                textALL.Enabled = true;
                textALH.Enabled = true;
            }
        }

        // ComboBoxが選ばれた。
        private void comboAOM_SelectionChangeCommitted(object sender, EventArgs e)
        {
            short index;    // textAOL等の電圧の桁数。[0.001V]:[10テンミリ], [0.01V]:[100テンミリ]の2通り。
            short data;     // 選択されたモード。
            string text;    // モードによって変化するフォーマット文字列。

            // 変更前と変更後が等しい場合の処理。
            data = System.Int16.Parse(comboAOM.SelectedValue.ToString());
            // Re-choosing the current mode returns early, so ana_set does not reset values that
            // are already in place.
            if (child.ClassObj.m_amd == data)
            {
                return;
            }

            // 変更後が違う場合の処理。
            child.ClassObj.m_amd = data;
            // ana_set may change the stored values, so all four boxes are read again from ClassObj
            // afterward.
            child.ana_set(child.ClassObj.m_amd);

            if (child.ClassObj.m_amd <= 1)
            {
                index = 99;
                text = child.sp_form_make();
            }
            else
            {
                index = 1;
                text = "F1";
            }
            this.textAOL.Text = child.vol_dp_change(child.ClassObj.m_asl, index).ToString(text);
            this.textAOH.Text = child.vol_dp_change(child.ClassObj.m_ash, index).ToString(text);
            this.textALL.Text = child.vol_dp_change(child.ClassObj.m_all, 1).ToString("F1");
            this.textALH.Text = child.vol_dp_change(child.ClassObj.m_alh, 1).ToString("F1");
        }

        // アナログ出力最小値設定が選ばれた。
        private void textAOL_LostFocus(object sender, EventArgs e)
        {
            short mode;     // 選択されたモード。
            short min;      // 入力の最小値。
            short max;      // 入力の最大値。
            short index;    // textAOL等の電圧の桁数。[0.001V]:[10テンミリ], [0.01V]:[100テンミリ]の2通り。
            string text;    // フォーマット文字列。
            string data;    // 入力値を格納する文字列。

            // The mode is taken from the combo, not from m_amd, though each committed change keeps
            // the two the same.
            mode = Int16.Parse(comboAOM.SelectedValue.ToString());

            if (mode <= 1)
            {
                // In modes 0 and 1, the allowed range comes from the stored m_scl to m_sch values;
                // mode 2 allows -1000 to 1000, and any higher mode allows 0 to 1000.
                min = child.ClassObj.m_scl;
                max = child.ClassObj.m_sch;
                index = 99;
                text = child.sp_form_make();
            }
            else if (mode == 2)
            {
                min = -1000;
                max = 1000;
                index = 1;
                text = "F1";
            }
            else
            {
                min = 0;
                max = 1000;
                index = 1;
                text = "F1";
            }

            // 入力なし。
            if (textAOL.Text == "")
            {
                textAOL.Text = child.vol_dp_change(child.ClassObj.m_asl, index).ToString(text);
                return;
            }

            data = child.dpdel(textAOL.Text, index);

            // input_vol_check returning false means the entry is accepted. On rejection nothing is
            // stored, and the last line puts the old value back.
            if (!child.input_vol_check(data, min, max))
            {
                short low;  // アナログ出力最小値
                short high; // アナログ出力最大値

                low = System.Int16.Parse(data);
                child.ClassObj.m_asl = low;

                // The other box is read as text, so it must hold a number that dpdel and
                // Int16.Parse can handle.
                data = child.dpdel(textAOH.Text, index);

                high = System.Int16.Parse(data);
                // Only equal values are separated, and low above high is left as entered. High
                // moves up by one unless it sits at max, where it moves down; for example, in mode
                // 3 with both at 1000, high becomes 999.
                if (low == high)
                {
                    if (high == max)
                    {
                        high -= 1;
                    }
                    else
                    {
                        high += 1;
                    }
                    child.ClassObj.m_ash = high;
                    this.textAOH.Text = child.vol_dp_change(child.ClassObj.m_ash, index).ToString(text);
                }
            }
            this.textAOL.Text = child.vol_dp_change(child.ClassObj.m_asl, index).ToString(text);
        }

        // アナログ出力最大値設定が選ばれた。
        private void textAOH_LostFocus(object sender, EventArgs e)
        {
            short mode;
            short min;
            short max;
            short index;    // textAOL等の電圧の桁数。[0.001V]:[10テンミリ], [0.01V]:[100テンミリ]の2通り。
            string text;    // フォーマット文字列。
            string data;    // 入力値を格納する文字列。

            mode = short.Parse(comboAOM.SelectedValue.ToString());

            if (mode <= 1)
            {
                min = child.ClassObj.m_scl;
                max = child.ClassObj.m_sch;
                index = 99;
                text = child.sp_form_make();
            }
            else if (mode == 2)
            {
                min = -1000;
                max = 1000;
                index = 1;
                text = "F1";
            }
            else
            {
                min = 0;
                max = 1000;
                index = 1;
                text = "F1";
            }

            // 入力なし。
            if (textAOH.Text == "")
            {
                textAOH.Text = child.vol_dp_change(child.ClassObj.m_ash, index).ToString(text);
                return;
            }

            data = child.dpdel(textAOH.Text, index);

            // Same check as for the low box, with the roles swapped.
            if (!child.input_vol_check(data, min, max))
            {
                short high, low;

                high = System.Int16.Parse(data);
                child.ClassObj.m_ash = high;

                data = child.dpdel(textAOL.Text, index);

                low = System.Int16.Parse(data);
                // If low and high are equal, low steps down by one unless it is already at min,
                // where it steps up; for example, in mode 2 with both at -1000, low becomes -999.
                if (high == low)
                {
                    if (low == min)
                    {
                        low += 1;
                    }
                    else
                    {
                        low -= 1;
                    }
                    child.ClassObj.m_asl = low;
                    this.textAOL.Text = child.vol_dp_change(child.ClassObj.m_asl, index).ToString(text);
                }
            }
            this.textAOH.Text = child.vol_dp_change(child.ClassObj.m_ash, index).ToString(text);
        }

        // 出力下限値設定が選ばれた。
        private void textALL_LostFocus(object sender, EventArgs e)
        {
            short min;
            short max;
            short index;    // 表示の桁数。
            string data;    // 入力値を格納する文字列。

            // The lower limit stops at 999 so the higher limit, which must be at least one more,
            // still fits under its own maximum of 1000.
            min = 0;
            max = 999;
            index = 1;

            // 入力なし。
            if (textALL.Text == "")
            {
                textALL.Text = child.vol_dp_change(child.ClassObj.m_all, index).ToString("F1");
                return;
            }

            data = child.dpdel(textALL.Text, index);

            if (!child.input_vol_check(data, min, max))
            {
                short low;     // 下限値。
                short high;    // 上限値。

                low = System.Int16.Parse(data);
                child.ClassObj.m_all = low;

                data = child.dpdel(textALH.Text, index);

                high = System.Int16.Parse(data);
                // Unlike the scaling pair, the limits are kept in order: if low is at or above
                // high, high becomes low + 1. For example, low 999 with high 500 makes high 1000.
                if (low >= high)
                {
                    high = (short)(low + 1);
                    child.ClassObj.m_alh = high;
                    this.textALH.Text = child.vol_dp_change(child.ClassObj.m_alh, index).ToString("F1");
                }
            }

            this.textALL.Text = child.vol_dp_change(child.ClassObj.m_all, index).ToString("F1");
        }

        // 出力上限値設定が選ばれた。
        private void textALH_LostFocus(object sender, EventArgs e)
        {
            string data;
            short min;
            short max;
            short index = 1;    // 表示の桁数。

            // The range depends on the current lower-limit text, which is parsed before the empty
            // check, so that text must be a valid number even when this box is blank.
            data = child.dpdel(textALL.Text, index);

            // The minimum is one above the lower limit; for example, a lower limit of 200 lets
            // this box accept 201 to 1000.
            min = (short)(short.Parse(data) + 1);   // 下限はALLの値+1。
            max = 1000;

            // 入力なし。
            if (textALH.Text == "")
            {
                textALH.Text = child.vol_dp_change(child.ClassObj.m_alh, index).ToString("F1");
                return;
            }

            data = child.dpdel(textALH.Text, index);
            if (!child.input_vol_check(data, min, max))
            {
                // Only an accepted value is stored. A rejected one reverts to m_alh when the box
                // is redrawn below.
                child.ClassObj.m_alh = short.Parse(data);
            }

            this.textALH.Text = child.vol_dp_change(child.ClassObj.m_alh, index).ToString("F1");
        }

        public void view_size()
        {
            // Fills the host panel's client area, but never shrinks below the size recorded in the
            // constructor, so a small panel leaves the page at its designed size.
            Size size = child.splitContainer1.Panel2.ClientSize;

            if (size.Width >= size_width)
            {
                this.Width = size.Width;
            }
            else
            {
                this.Width = size_width;
            }

            if (size.Height >= size_height)
            {
                this.Height = size.Height;
            }
            else
            {
                this.Height = size_height;
            }
        }

        // コントロール外のGrop、タブインデックスが前回選択の所から再開する。
        private void ActiveSet()
        {
            // Focus is set only while the page is enabled (option bit 32) and no control has
            // focus; it then starts at the mode combo.
            if ((child.ClassObj.m_option & 32) == 32)
            {
                if (this.ActiveControl == null)
                {
                    this.ActiveControl = comboAOM;
                }
            }
        }

        // Click
        private void AnalogView_Click(object sender, EventArgs e)
        {
            // Clicking the form itself gives focus to the first control.
            ActiveSet();
        }

        // SCゲイン誤差設定 Click
        private void groupSC_Click(object sender, EventArgs e)
        {
            // Clicking the scaling group gives focus in the same way.
            ActiveSet();
        }

        // アナログ出力 Click
        private void groupOUT_Click(object sender, EventArgs e)
        {
            // Clicking the output group gives focus in the same way.
            ActiveSet();
        }
    }
}
