/*
 * Shows and edits the controller's optional-hardware settings held in child.ClassObj, and mirrors
 * each choice into a nine-row read-only summary grid. Op_Load builds the grid rows first and then
 * calls view_init, which fills every combo box from the stored values and writes each summary row
 * through ListSetItem, so the rows must exist before that call. Each SelectionChangeCommitted
 * handler writes the user's choice back into ClassObj, updates the matching bits of m_option,
 * clears the row's m_op_warn bit where it has one, and refreshes the row. Changes to OUT1 or OUT2
 * also run hb_dsp_chk, which rebuilds the comboDO2 list and may drop one entry and reset the
 * extra-output state. The station address is checked when its text box loses focus, and view_size
 * stretches the form to fill the host panel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class OpView : Form
    {
        /// <summary>
        /// Owner form. Its ClassObj holds the device settings that every handler reads and writes,
        /// and it also supplies splitContainer1, input_vol_check and rang_change.
        /// </summary>
        Child child;            //子フォームクラス
        /// <summary>
        /// Width captured right after InitializeComponent; view_size uses it as the minimum width
        /// so the form never shrinks below its designed size.
        /// </summary>
        int size_width;        //フォーム幅
        /// <summary>
        /// Height captured the same way; view_size uses it as the minimum height.
        /// </summary>
        int size_height;       //フォーム高さ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="childobj">子フォーム</param>
        public OpView(Child childobj)
        {
            //Childメンバ設定
            this.child = childobj;

            // この呼び出しはデザイナーで必要です。
            InitializeComponent();

            // Read after InitializeComponent so the stored size is the one applied from the
            // designer resources.
            this.size_height = this.Size.Height;
            this.size_width = this.Size.Width;
        }

        //フォームロード
        private void Op_Load(object sender, EventArgs e)
        {
            //textADDRESSのLostFocus時のイベントハンドラの登録
            this.textADDRESS.LostFocus += new EventHandler(textADDRESS_LostFocus);

            //リストをクリックしたときに他のオブジェクトにフォーカスが行かないように設定
            this.groupOP.Click += new EventHandler(groupOP_Click);

            //行追加禁止
            this.dataGridView1.AllowUserToAddRows = false;

            //非表示
            this.dataGridView1.Visible = false;

            // 行ヘッダ幅
            this.dataGridView1.RowHeadersWidth = 150;

            // ヘッダ幅固定
            this.dataGridView1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;

            //左上のヘッダ
            this.dataGridView1.TopLeftHeaderCell.Value = Properties.Resources.MSG_ITEM;


            // 列追加とセット
            this.dataGridView1.Columns.Add("仕様", Properties.Resources.MSG_WAY);
            // Single summary column. Sorting is disabled so the nine rows stay in the fixed order
            // that ListSetItem addresses by number.
            this.dataGridView1.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.dataGridView1.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            this.dataGridView1.Columns[0].Width = 400;

            // 行追加とセット
            this.dataGridView1.Rows.Add();
            // Nine rows in all, one per setting. ListSetItem(no) writes row no, so rows 0 to 8
            // must exist before view_init runs.
            this.dataGridView1.Rows.Add();
            this.dataGridView1.Rows.Add();
            this.dataGridView1.Rows.Add();
            this.dataGridView1.Rows.Add();
            this.dataGridView1.Rows.Add();
            this.dataGridView1.Rows.Add();
            this.dataGridView1.Rows.Add();
            this.dataGridView1.Rows.Add();

            // The header order fixes what each row index means in ListSetItem: 0 series, 1 OUT1, 2
            // OUT2, 3 DI, 4 analog, 5 DO1-3, 6 ADD, 7 COM, 8 noteworthy, following the resource
            // names.
            this.dataGridView1.Rows[0].HeaderCell.Value = Properties.Resources.ITEM_SERIES;
            this.dataGridView1.Rows[1].HeaderCell.Value = Properties.Resources.ITEM_CONT1;
            this.dataGridView1.Rows[2].HeaderCell.Value = Properties.Resources.ITEM_CONT2;
            this.dataGridView1.Rows[3].HeaderCell.Value = Properties.Resources.ITEM_DI;
            this.dataGridView1.Rows[4].HeaderCell.Value = Properties.Resources.ITEM_ANA;
            this.dataGridView1.Rows[5].HeaderCell.Value = Properties.Resources.ITEM_DO;
            this.dataGridView1.Rows[6].HeaderCell.Value = Properties.Resources.ITEM_ADD;
            this.dataGridView1.Rows[7].HeaderCell.Value = Properties.Resources.ITEM_COM;
            this.dataGridView1.Rows[8].HeaderCell.Value = Properties.Resources.ITEM_NOTEWORTHY;

            //編集禁止
            this.dataGridView1.Rows[0].Cells[0].ReadOnly = true;
            // Every summary cell is read-only; its text only changes through ListSetItem.
            this.dataGridView1.Rows[1].Cells[0].ReadOnly = true;
            this.dataGridView1.Rows[2].Cells[0].ReadOnly = true;
            this.dataGridView1.Rows[3].Cells[0].ReadOnly = true;
            this.dataGridView1.Rows[4].Cells[0].ReadOnly = true;
            this.dataGridView1.Rows[5].Cells[0].ReadOnly = true;
            this.dataGridView1.Rows[6].Cells[0].ReadOnly = true;
            this.dataGridView1.Rows[7].Cells[0].ReadOnly = true;
            this.dataGridView1.Rows[8].Cells[0].ReadOnly = true;

            // The grid takes the form's font face and size, forced to regular style whatever style
            // the form's own font has.
            this.dataGridView1.Font = new Font(this.Font, FontStyle.Regular);
            // Shown again only after all rows, headers and styles are in place.
            this.dataGridView1.Visible = true;

            // Clears the cell the grid selects by default, so no summary row appears highlighted
            // when the screen opens.
            this.dataGridView1.CurrentCell = null;

            view_size();

            // Must come after the rows are added, because view_init and hb_dsp_chk write into
            // Rows[0] to Rows[8].
            view_init();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void view_init()
        {
            // Cleared before refilling so view_init can be called again to reload the whole screen
            // from ClassObj without duplicating items.
            this.comboSR.Items.Clear();
            this.comboSR.Items.Add("FP33");
            this.comboSR.Items.Add("FP34");
            // The two SRP entries exist only while m_ver2_flg is set; only then can indexes 2 and
            // 3 be selected.
            if (child.ClassObj.m_ver2_flg == true)
            {
                this.comboSR.Items.Add("SRP33");
                this.comboSR.Items.Add("SRP34");
            }
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so loading
            // values never writes back into ClassObj. m_fp_type must be below the item count: 0 or
            // 1, or up to 3 when m_ver2_flg is true.
            this.comboSR.SelectedIndex = child.ClassObj.m_fp_type;


            this.comboOUT1.Items.Clear();
            this.comboOUT1.Items.Add("Y");
            this.comboOUT1.Items.Add("I");
            this.comboOUT1.Items.Add("P");
            this.comboOUT1.Items.Add("V");
            this.comboOUT1.Items.Add("G");

            if (child.ClassObj.m_out1_kind == 0)
            {
                this.comboOUT1.SelectedIndex = 0;
            }
            else if (child.ClassObj.m_out1_kind == 1)
            {
                this.comboOUT1.SelectedIndex = 2;
            }
            else if (child.ClassObj.m_out1_kind == 2)
            {
                this.comboOUT1.SelectedIndex = 1;
            }
            else if (child.ClassObj.m_out1_kind == 3)
            {
                this.comboOUT1.SelectedIndex = 3;
            }
            else if (child.ClassObj.m_out1_kind == 4)
            {
                this.comboOUT1.SelectedIndex = 4;
            }

            // OP2，HBチェック
            hb_dsp_chk(0);

            // Index 0 is N (OUT2 unused), indexes 1 to 4 are control kinds and index 5 is E (event
            // input).
            this.comboOUT2.Items.Clear();
            this.comboOUT2.Items.Add("N");
            this.comboOUT2.Items.Add("Y");
            this.comboOUT2.Items.Add("I");
            this.comboOUT2.Items.Add("P");
            this.comboOUT2.Items.Add("V");
            this.comboOUT2.Items.Add("E");


            if (child.ClassObj.m_op_a[0] == 1)
            {
                if (child.ClassObj.m_out2_kind == 0)
                {
                    //スイッチ
                    this.comboOUT2.SelectedIndex = 1;
                }
                else if (child.ClassObj.m_out2_kind == 1)
                {
                    //P
                    this.comboOUT2.SelectedIndex = 3;
                }
                else if (child.ClassObj.m_out2_kind == 2)
                {
                    //Ｉ
                    this.comboOUT2.SelectedIndex = 2;
                }
                else if (child.ClassObj.m_out2_kind == 3)
                {
                    //V
                    this.comboOUT2.SelectedIndex = 4;
                }
            }
            else if (child.ClassObj.m_op_a[1] == 1)
            {
                //イベント入力
                this.comboOUT2.SelectedIndex = 5;
            }
            else
            {
                //OUT2制御　なし
                this.comboOUT2.SelectedIndex = 0;
            }

            // OP2，HBチェック
            hb_dsp_chk(1);

            this.comboDI.Items.Clear();
            this.comboDI.Items.Add("0");
            this.comboDI.Items.Add("1");
            // m_op_di is used directly as the index, so it must be 0 or 1.
            this.comboDI.SelectedIndex = child.ClassObj.m_op_di;


            this.comboANA.Items.Clear();
            this.comboANA.Items.Add("0");
            this.comboANA.Items.Add("3");
            this.comboANA.Items.Add("4");
            this.comboANA.Items.Add("6");

            // The analog index comes from two fields: m_op_analog 0 gives index 0. Otherwise
            // m_ana_kind 0 and 1 give indexes 1 and 2, and any other kind falls to index 3.
            if (child.ClassObj.m_op_analog == 1)
            {
                if (child.ClassObj.m_ana_kind == 0)
                {
                    this.comboANA.SelectedIndex = 1;
                }
                else if (child.ClassObj.m_ana_kind == 1)
                {
                    this.comboANA.SelectedIndex = 2;
                }
                else
                {
                    this.comboANA.SelectedIndex = 3;
                }
            }
            else
            {
                this.comboANA.SelectedIndex = 0;
            }

            this.comboDO1.Items.Clear();
            this.comboDO1.Items.Add("0");
            this.comboDO1.Items.Add("1");
            
            // As with DI, the stored value is the index itself and must be 0 or 1.
            this.comboDO1.SelectedIndex = child.ClassObj.m_op_do1_3;

            this.comboCOM.Items.Clear();
            this.comboCOM.Items.Add("0");
            this.comboCOM.Items.Add("5");
            this.comboCOM.Items.Add("7");

            // With m_op_com set, m_com_kind 1 selects index 2 and any other kind selects index 1;
            // m_op_com 0 selects index 0.
            if (child.ClassObj.m_op_com == 1)
            {
                if (child.ClassObj.m_com_kind == 1)
                {
                    this.comboCOM.SelectedIndex = 2;
                }
                else
                {
                    this.comboCOM.SelectedIndex = 1;
                }
            }
            else
            {
                this.comboCOM.SelectedIndex = 0;
            }

            this.comboSP.Items.Clear();
            this.comboSP.Items.Add("0");
            this.comboSP.Items.Add("9");
            // The stored value is the index and must be 0 or 1.
            this.comboSP.SelectedIndex = child.ClassObj.m_noteworthy;
            

            // Fills all nine summary rows from the selections just made. Row 6 is written again,
            // although hb_dsp_chk has already set it.
            for (int i = 0; i < 9; i++)
            {
                ListSetItem(i);
            }

            //アドレス
            this.textADDRESS.Text = child.ClassObj.m_adress.ToString();

            //バージョンチェック
            if (child.ClassObj.m_ver2_flg == true)
            {// 詳細 : SRP33/SRP34を使用する
                // Setting Checked raises CheckedChanged only when the value differs from the box's
                // current state. The handler then finds m_ver2_flg already equal to it, so it does
                // not call rang_change; it only rebuilds comboSR with the same items and
                // selection.
                this.checkVER2.Checked = true;
            }
            else
            {// 詳細 : SRP33/SRP34を使用しない
                this.checkVER2.Checked = false;
            }

            //チェックボックスの制御有無
            if (child.ClassObj.m_fp_type >= 2)
            {
                // Hidden while an SRP series (index 2 or 3) is stored, so the SRP entries cannot
                // be removed while one of them is selected. ListSetItem(0) keeps the same rule
                // when the series changes.
                this.checkVER2.Visible = false;
            }
            else
            {
                this.checkVER2.Visible = true;
            }
 
        }

        /// <summary>
        /// OUT1の変更
        /// </summary>
        private void out1_change()
        {
            // Only kinds 0 and 1 reset m_pc[0], to 30 and 3 respectively; the other kinds keep the
            // current value. Callers store the new m_out1_kind first, because this method reads
            // it.
            if (child.ClassObj.m_out1_kind == 0)
            {
                //スイッチを選んだら上限３０００とする。
                child.ClassObj.m_pc[0] = 30;
            }
            if (child.ClassObj.m_out1_kind == 1)
            {
                child.ClassObj.m_pc[0] = 3;
            }
        }

        /// <summary>
        /// OUT2,EVDI変更
        /// </summary>
        private void out2evdi_change()
        {
            // Same rule for OUT2 on m_pc[1]: kind 0 gives 30, kind 1 gives 3, and the others keep
            // the current value.
            if (child.ClassObj.m_out2_kind == 0)
            {
                //スイッチを選んだら上限３０００とする。
                child.ClassObj.m_pc[1] = 30;
            }
            if (child.ClassObj.m_out2_kind == 1)
            {
                child.ClassObj.m_pc[1] = 3;
            }

            // All nine m_omr entries are reset to -500 on every OUT2 control-kind commit, whatever
            // the kind.
            for (int i = 0; i < 9; i++)
            {
                child.ClassObj.m_omr[i] = -500;
            }
        }

        /// <summary>
        /// HBチェック
        /// </summary>
        /// <param name="out_inx">0:OUT１　1:OUT2</param>
        private void hb_dsp_chk(int out_inx)
        {
            // flg is the number of entries comboDO2 will hold: 6 by default, or 5 when the entry
            // at position 2 must be left out. It drops to 5 when OUT1 is not kind 0 or 1 and OUT2
            // is either not a control output or also not kind 0 or 1; m_op_hb is cleared in that
            // case. Example: OUT1 kind 3 with OUT2 unused gives 5 entries and m_op_hb = 0.
            int flg = 6;
            if (out_inx == 0)
            {//OUT１のイベント時処理

                if ((child.ClassObj.m_out1_kind != 0) && (child.ClassObj.m_out1_kind != 1))
                { //スイッチ又はＩ・Ｖ・Ｐでない場合
                    if (child.ClassObj.m_op_a[0] == 1)
                    {//OUT2制御でYaのとき
                        if ((child.ClassObj.m_out2_kind != 0) && (child.ClassObj.m_out2_kind != 1))
                        { //スイッチ又はＩ・Ｖ・Ｐでない場合
                            child.ClassObj.m_op_hb = 0;
                            flg = 5;
                        }
                        else
                        {
                            //スイッチ又はＩ・Ｖ・Ｐ
                            child.ClassObj.m_hcmd[0] = 1;
                            // On an OUT1 change where OUT1 cannot keep the entry but the OUT2
                            // control kind is 0 or 1, both m_hcmd entries are set to 1.
                            child.ClassObj.m_hcmd[1] = 1;
                        }

                    }
                    else
                    {
                        child.ClassObj.m_op_hb = 0;
                        flg = 5;
                    }

                }
            }
            else
            {//OUT２のイベント時処理
                if (child.ClassObj.m_op_a[0] == 1)
                {
                    if ((child.ClassObj.m_out2_kind != 0) && (child.ClassObj.m_out2_kind != 1))
                    {//スイッチ又はＩ・Ｖ・Ｐでない場合
                        if ((child.ClassObj.m_out1_kind != 0) && (child.ClassObj.m_out1_kind != 1))
                        { //スイッチ又はＩ・Ｖ・Ｐでない場合
                            child.ClassObj.m_op_hb=0;
                            flg = 5;
                        }
                        else
                        {//スイッチ又はＩ・Ｖ・Ｐ
                            // On an OUT2 change where OUT2 is not kind 0 or 1 but OUT1 is, both
                            // m_hcmd entries are set to 0.
                            child.ClassObj.m_hcmd[0] = 0;  
                            child.ClassObj.m_hcmd[1] = 0;
                        }
                    }
                }
                else
                {
                    if ((child.ClassObj.m_out1_kind != 0) && (child.ClassObj.m_out1_kind != 1))
                    { //スイッチ又はＩ・Ｖ・Ｐでない場合
                        child.ClassObj.m_op_hb = 0;
                        flg = 5;
                    }
                    else
                    {//各スイッチ又はＩまたはＰ・Ｖ
                        // Same on an OUT2 change when OUT2 is not a control output and OUT1 is
                        // kind 0 or 1: both m_hcmd entries become 0.
                        child.ClassObj.m_hcmd[0] = 0;
                        child.ClassObj.m_hcmd[1] = 0;
                    }
                }

            }

            // Built fresh on each call and bound as the DataSource below. This replaces the
            // previous list and its selection, which is why the selection is rebuilt from m_op_e
            // afterwards.
            Combo[] combo = new Combo[flg];
            op ope = new op();

            // The first two entries are always copied unchanged.
            for (int i = 0; i < 2; i++)
            {
                combo[i] = new Combo();
                combo[i].ID = ope.id[i];
                combo[i].NAME = ope.name[i];
            }
            if (flg == 5)
            {
                // With five entries, source entries 3 to 5 fill slots 2 to 4, so source entry 2 is
                // the one left out. IDs stay with their names, which is why ListSetItem(6) and the
                // DO2 handler read the ID and not the position.
                for (int i = 2; i < flg; i++)
                {
                    combo[i] = new Combo();
                    combo[i].ID = ope.id[i + 1];
                    combo[i].NAME = ope.name[i + 1];
                }
            }
            else
            {
                for (int i = 2; i < flg; i++)
                {
                    combo[i] = new Combo();
                    combo[i].ID = ope.id[i];
                    combo[i].NAME = ope.name[i];
                }
            }
            // DisplayMember and ValueMember are set before DataSource so that the binding uses
            // NAME for the text and ID for SelectedValue from the start.
            this.comboDO2.DisplayMember = "NAME";
            this.comboDO2.ValueMember = "ID";
            this.comboDO2.DataSource = combo;

            // The flags are checked in the order m_op_e[0], [1], [2], and the first one set
            // decides the selection. The values are given as strings, so they must match the ID
            // values in the bound list.
            if (child.ClassObj.m_op_e[0] == 1)//外部設定モード
            {
                this.comboDO2.SelectedValue = 1.ToString();

            }
            else if (child.ClassObj.m_op_e[1] == 1)//リモート
            {
                // m_rem_kind 0 and 1 pick values 3 and 4; any other value picks 5.
                if (child.ClassObj.m_rem_kind == 0)
                {
                    this.comboDO2.SelectedValue = 3.ToString();
                }
                else if (child.ClassObj.m_rem_kind == 1)
                {
                    this.comboDO2.SelectedValue = 4.ToString();
                }
                else
                {
                    this.comboDO2.SelectedValue = 5.ToString();
                }
            }
            else if (child.ClassObj.m_op_e[2] == 1)//Hb
            {
                // The Hb value 2 is kept only while the list still offers it, that is, with six
                // entries.
                if (flg == 6)
                {
                    this.comboDO2.SelectedValue = 2.ToString();
                }
                else
                {
                    // Hb is stored but no longer offered. The selection falls back to 0, and the
                    // stored extra-output state is cleared to match it.
                    this.comboDO2.SelectedValue = 0.ToString();
                    // 0xF87F clears bits 0x0080, 0x0100, 0x0200 and 0x0400 and keeps the rest.
                    // Example: 0x0221 & 0xF87F = 0x0021.
                    int wk1 = child.ClassObj.m_option & 0xF87F;
                    child.ClassObj.m_option = (short)wk1;
                    child.ClassObj.m_op_e[0] = 0;
                    child.ClassObj.m_op_e[1] = 0;
                    child.ClassObj.m_op_e[2] = 0;
                    child.ClassObj.m_op_e[3] = 0;
                }
            }
            else
            {
                // No extra-output flag is set. The same reset is applied so that the m_option bits
                // and m_op_e agree with selection 0.
                this.comboDO2.SelectedValue = 0.ToString();
                int wk1 = child.ClassObj.m_option & 0xF87F;
                child.ClassObj.m_option = (short)wk1;
                child.ClassObj.m_op_e[0] = 0;
                child.ClassObj.m_op_e[1] = 0;
                child.ClassObj.m_op_e[2] = 0;
                child.ClassObj.m_op_e[3] = 0;
            }

            // Redraws row 6, since the list and its selection may have changed.
            ListSetItem(6);
        }


        /// <summary>
        /// リストセット
        /// </summary>
        /// <param name="no">リスト指定</param>
        private void ListSetItem(int no)
        {
            // Writes row no of the summary from the current combo selection, not from ClassObj, so
            // callers must set the combo first. Rows 2, 4, 6 and 7 also turn yellow when their
            // m_op_warn bit (0x0001, 0x0002, 0x0004, 0x0008) is set and white otherwise. A
            // selection with no matching branch leaves the cell text unchanged.
            if (no == 0)
            {
                //FP33/FP34
                if (this.comboSR.SelectedIndex == 0)
                {
                    // Indexes 0 and 1 get the FP prefix and 2 and 3 the SRP prefix, using the same
                    // MSG_FP33 and MSG_FP34 suffixes.
                    dataGridView1.Rows[0].Cells[0].Value = "FP" + Properties.Resources.MSG_FP33;
                    //チェックボックスの制御有無
                    this.checkVER2.Visible = true;

                }
                else if (this.comboSR.SelectedIndex == 1)
                {
                    dataGridView1.Rows[0].Cells[0].Value = "FP" + Properties.Resources.MSG_FP34;
                    //チェックボックスの制御有無
                    this.checkVER2.Visible = true;
                }
                else if (this.comboSR.SelectedIndex == 2)
                {
                    dataGridView1.Rows[0].Cells[0].Value = "SRP" + Properties.Resources.MSG_FP33;
                    //チェックボックスの制御有無
                    this.checkVER2.Visible = false;
                }
                else if (this.comboSR.SelectedIndex == 3)
                {
                    dataGridView1.Rows[0].Cells[0].Value = "SRP" + Properties.Resources.MSG_FP34;
                    //チェックボックスの制御有無
                    this.checkVER2.Visible = false;
                }
            }
            else if (no == 1)
            {//OUT１
                if (this.comboOUT1.SelectedIndex == 0)
                {
                    dataGridView1.Rows[1].Cells[0].Value = Properties.Resources.MSG_Y;
                }
                if (this.comboOUT1.SelectedIndex == 1)
                {
                    dataGridView1.Rows[1].Cells[0].Value = Properties.Resources.MSG_I;
                }
                if (this.comboOUT1.SelectedIndex == 2)
                {
                    dataGridView1.Rows[1].Cells[0].Value = Properties.Resources.MSG_P;
                }
                if (this.comboOUT1.SelectedIndex == 3)
                {
                    dataGridView1.Rows[1].Cells[0].Value = Properties.Resources.MSG_V;
                }
                if (this.comboOUT1.SelectedIndex == 4)
                {
                    dataGridView1.Rows[1].Cells[0].Value = Properties.Resources.MSG_G;
                }
            }
            else if (no == 2)
            {//OUT2
                if (this.comboOUT2.SelectedIndex == 0)
                {
                    dataGridView1.Rows[2].Cells[0].Value = Properties.Resources.MSG_N;
                }
                else if (this.comboOUT2.SelectedIndex == 1)
                {
                    dataGridView1.Rows[2].Cells[0].Value = Properties.Resources.MSG_Y;
                }
                else if (this.comboOUT2.SelectedIndex == 2)
                {
                    dataGridView1.Rows[2].Cells[0].Value = Properties.Resources.MSG_I;
                }
                else if (this.comboOUT2.SelectedIndex == 3)
                {
                    dataGridView1.Rows[2].Cells[0].Value = Properties.Resources.MSG_P;
                }
                else if (this.comboOUT2.SelectedIndex == 4)
                {
                    dataGridView1.Rows[2].Cells[0].Value = Properties.Resources.MSG_V;
                }
                else if (this.comboOUT2.SelectedIndex == 5)
                {
                    dataGridView1.Rows[2].Cells[0].Value = Properties.Resources.MSG_E;
                }

                // The highlight lasts until comboOUT2_SelectionChangeCommitted clears bit 0x0001,
                // that is, until the user commits an OUT2 choice.
                if ((child.ClassObj.m_op_warn & 0x0001) == 0x0001)
                {
                    this.dataGridView1.Rows[2].Cells[0].Style.BackColor = Color.Yellow;
                }
                else
                {
                    this.dataGridView1.Rows[2].Cells[0].Style.BackColor = Color.White;
                }
            }
            else if (no == 3)
            {//DI
                if (this.comboDI.SelectedIndex == 0)
                {
                    dataGridView1.Rows[3].Cells[0].Value = Properties.Resources.MSG_N0;
                }
                if (this.comboDI.SelectedIndex == 1)
                {
                    dataGridView1.Rows[3].Cells[0].Value = Properties.Resources.MSG_DI;
                }
            }
            else if (no == 4)
            {//ANA
                if (this.comboANA.SelectedIndex == 0)
                {
                    dataGridView1.Rows[4].Cells[0].Value = Properties.Resources.MSG_N0;
                }
                else if (this.comboANA.SelectedIndex == 1)
                {
                    dataGridView1.Rows[4].Cells[0].Value = Properties.Resources.MSG_ANA1;
                }
                else if (this.comboANA.SelectedIndex == 2)
                {
                    dataGridView1.Rows[4].Cells[0].Value = Properties.Resources.MSG_ANA2;
                }
                else if (this.comboANA.SelectedIndex == 3)
                {
                    dataGridView1.Rows[4].Cells[0].Value = Properties.Resources.MSG_ANA3;
                }

                // Bit 0x0002 marks the analog row; comboANA_SelectionChangeCommitted clears it.
                if ((child.ClassObj.m_op_warn & 0x0002) == 0x0002)
                {
                    this.dataGridView1.Rows[4].Cells[0].Style.BackColor = Color.Yellow;
                }
                else
                {
                    this.dataGridView1.Rows[4].Cells[0].Style.BackColor = Color.White;
                }
            }
            else if (no == 5)
            {//DO1-3
                if (this.comboDO1.SelectedIndex == 0)
                {
                    dataGridView1.Rows[5].Cells[0].Value = Properties.Resources.MSG_N0;
                }
                else if (this.comboDO1.SelectedIndex == 1)
                {
                    dataGridView1.Rows[5].Cells[0].Value = Properties.Resources.MSG_DO1_3;
                }
                
            }
            else if (no == 6)
            {//ADD
                // Chooses the text by the entry's ID, parsed as a short, and not by position.
                // After hb_dsp_chk drops an entry the positions shift, but the IDs keep their
                // texts: 0 none, 1 DO4_6, 2 CT, 3 to 5 the three REM texts.
                if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 0)
                {
                    dataGridView1.Rows[6].Cells[0].Value = Properties.Resources.MSG_N0;
                }
                else if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 1)
                {
                    dataGridView1.Rows[6].Cells[0].Value = Properties.Resources.MSG_DO4_6;
                }
                else if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 2)
                {
                    dataGridView1.Rows[6].Cells[0].Value = Properties.Resources.MSG_CT;
                }
                else if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 3)
                {
                    dataGridView1.Rows[6].Cells[0].Value = Properties.Resources.MSG_REM1;
                }
                else if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 4)
                {
                    dataGridView1.Rows[6].Cells[0].Value = Properties.Resources.MSG_REM2;
                }
                else if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 5)
                {
                    dataGridView1.Rows[6].Cells[0].Value = Properties.Resources.MSG_REM3;
                }

                // Bit 0x0004 marks this row; comboDO2_SelectionChangeCommitted clears it.
                if ((child.ClassObj.m_op_warn & 0x0004) == 0x0004)
                {
                    this.dataGridView1.Rows[6].Cells[0].Style.BackColor = Color.Yellow;
                }
                else
                {
                    this.dataGridView1.Rows[6].Cells[0].Style.BackColor = Color.White;
                }
            }
            else if (no == 7)
            {//COM
                if (this.comboCOM.SelectedIndex == 0)
                {
                    dataGridView1.Rows[7].Cells[0].Value = Properties.Resources.MSG_N0;
                }
                else if (this.comboCOM.SelectedIndex == 1)
                {
                    dataGridView1.Rows[7].Cells[0].Value = Properties.Resources.MSG_RS485;
                }
                else if (this.comboCOM.SelectedIndex == 2)
                {
                    dataGridView1.Rows[7].Cells[0].Value = Properties.Resources.MSG_RS232C;
                }

                // Bit 0x0008 marks the COM row; comboCOM_SelectionChangeCommitted clears it.
                if ((child.ClassObj.m_op_warn & 0x0008) == 0x0008)
                {
                    this.dataGridView1.Rows[7].Cells[0].Style.BackColor = Color.Yellow;
                }
                else
                {
                    this.dataGridView1.Rows[7].Cells[0].Style.BackColor = Color.White;
                }

            }
            else if (no == 8)
            {//SP
                if (this.comboSP.SelectedIndex == 0)
                {
                    dataGridView1.Rows[8].Cells[0].Value = Properties.Resources.MSG_N0;
                }
                else if (this.comboSP.SelectedIndex == 1)
                {
                    dataGridView1.Rows[8].Cells[0].Value = Properties.Resources.MSG_NOTEWORTHY;
                }

            }

        }

        /// <summary>
        /// SR変更
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void comboSR_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Writes only when the committed index differs from m_fp_type. ListSetItem(0) then
            // also shows or hides checkVER2 for the new series.
            if (child.ClassObj.m_fp_type != this.comboSR.SelectedIndex)
            {
                child.ClassObj.m_fp_type = (short)this.comboSR.SelectedIndex;
                ListSetItem(0);
            }
        }

        /// <summary>
        /// OUT1変更
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void comboOUT1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Reverse of the mapping in view_init: index 1 (I) stores kind 2 and index 2 (P)
            // stores kind 1. Every branch stores the kind before calling out1_change, which reads
            // it.
            if (this.comboOUT1.SelectedIndex == 0)
            {
                child.ClassObj.m_out1_kind = 0;
                out1_change();
            }
            else if (this.comboOUT1.SelectedIndex == 1)
            {
                child.ClassObj.m_out1_kind = 2;
                out1_change();
            }
            else if (this.comboOUT1.SelectedIndex == 2)
            {
                child.ClassObj.m_out1_kind = 1;
                out1_change();
            }
            else if (this.comboOUT1.SelectedIndex == 3)
            {
                child.ClassObj.m_out1_kind = 3;
                out1_change();
            }
            else if (this.comboOUT1.SelectedIndex == 4)
            {
                child.ClassObj.m_out1_kind = 4;
                out1_change();
            }
            // Runs after the kind is stored, because hb_dsp_chk reads m_out1_kind to decide
            // whether comboDO2 keeps position 2.
            hb_dsp_chk(0);
            ListSetItem(1);
        }

        /// <summary>
        /// OUT2変更
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void comboOUT2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clears the four low bits of m_option, among them 0x0001 (set below for indexes 1 to
            // 4) and 0x0002 (set for index 5), before the branch sets the one that applies.
            // Example: 0x0062 with index 1 becomes 0x0060, then 0x0061.
            int wk1 = child.ClassObj.m_option & 0xFFF0;
            child.ClassObj.m_option = (short)wk1;

            // Index 0 clears all four m_op_a flags and leaves m_out2_kind as it is; this file
            // reads m_out2_kind only while m_op_a[0] is 1.
            if (this.comboOUT2.SelectedIndex == 0)
            {
                child.ClassObj.m_op_a[0] = 0;
                child.ClassObj.m_op_a[1] = 0;
                child.ClassObj.m_op_a[2] = 0;
                child.ClassObj.m_op_a[3] = 0;
            }
            else if (this.comboOUT2.SelectedIndex == 1)
            {
                child.ClassObj.m_out2_kind = 0;
                child.ClassObj.m_op_a[0] = 1;
                child.ClassObj.m_op_a[1] = 0;
                child.ClassObj.m_op_a[2] = 0;
                child.ClassObj.m_op_a[3] = 0;
                child.ClassObj.m_option |= 0x0001;
                out2evdi_change();
            }
            else if (this.comboOUT2.SelectedIndex == 2)
            {
                child.ClassObj.m_out2_kind = 2;
                child.ClassObj.m_op_a[0] = 1;
                child.ClassObj.m_op_a[1] = 0;
                child.ClassObj.m_op_a[2] = 0;
                child.ClassObj.m_op_a[3] = 0;
                child.ClassObj.m_option |= 0x0001;
                out2evdi_change();
            }
            else if (this.comboOUT2.SelectedIndex == 3)
            {
                child.ClassObj.m_out2_kind = 1;
                child.ClassObj.m_op_a[0] = 1;
                child.ClassObj.m_op_a[1] = 0;
                child.ClassObj.m_op_a[2] = 0;
                child.ClassObj.m_op_a[3] = 0;
                child.ClassObj.m_option |= 0x0001;
                out2evdi_change();
            }
            else if (this.comboOUT2.SelectedIndex == 4)
            {
                child.ClassObj.m_out2_kind = 3;
                child.ClassObj.m_op_a[0] = 1;
                child.ClassObj.m_op_a[1] = 0;
                child.ClassObj.m_op_a[2] = 0;
                child.ClassObj.m_op_a[3] = 0;
                child.ClassObj.m_option |= 0x0001;
                out2evdi_change();
            }
            else if (this.comboOUT2.SelectedIndex == 5)
            {
                // Event input sets m_op_a[1] and bit 0x0002. It leaves m_out2_kind alone and skips
                // out2evdi_change, so m_pc[1] and m_omr keep their values.
                child.ClassObj.m_op_a[0] = 0;
                child.ClassObj.m_op_a[1] = 1;
                child.ClassObj.m_op_a[2] = 0;
                child.ClassObj.m_op_a[3] = 0;
                child.ClassObj.m_option |= 0x0002;
            }

            // Called after m_op_a and m_out2_kind are updated, since it reads both and may rebuild
            // comboDO2 and clear its state.
            hb_dsp_chk(1);

            // Committing a choice clears the OUT2 warning, and the bit is cleared before the row
            // is redrawn so the row turns white.
            child.ClassObj.m_op_warn &= (~0x0001);
            ListSetItem(2);
        }

        /// <summary>
        /// DI変更
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void comboDI_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Writes only when the value changed. Bit 0x0040 of m_option follows whether m_op_di
            // is non-zero.
            if (child.ClassObj.m_op_di != this.comboDI.SelectedIndex)
            {
                child.ClassObj.m_op_di = (short)this.comboDI.SelectedIndex;

                if (child.ClassObj.m_op_di != 0)
                {
                    child.ClassObj.m_option |= 0x0040;
                }
                else
                {
                    child.ClassObj.m_option &= (~0x0040);
                }

                ListSetItem(3);
            }

        }

        /// <summary>
        /// ANA変更
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void comboANA_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 0 turns the analog option off and keeps m_ana_kind; indexes 1 to 3 turn it on
            // with m_ana_kind 0 to 2.
            if (this.comboANA.SelectedIndex == 0)
            {
                child.ClassObj.m_op_analog = 0;
            }
            else if (this.comboANA.SelectedIndex == 1)
            {
                child.ClassObj.m_op_analog = 1;
                child.ClassObj.m_ana_kind = 0;
            }
            else if (this.comboANA.SelectedIndex == 2)
            {
                child.ClassObj.m_op_analog = 1;
                child.ClassObj.m_ana_kind = 1;
            }
            else if (this.comboANA.SelectedIndex == 3)
            {
                child.ClassObj.m_op_analog = 1;
                child.ClassObj.m_ana_kind = 2;
            }


            // Bit 0x0020 of m_option follows whether m_op_analog is non-zero.
            if (child.ClassObj.m_op_analog != 0)
            {
                child.ClassObj.m_option |= 0x0020;
            }
            else
            {
                child.ClassObj.m_option &= (~0x0020);
            }

            // Clears the analog warning before the row is redrawn.
            child.ClassObj.m_op_warn &= (~0x0002);
            ListSetItem(4);
        }

        /// <summary>
        /// DO1-3変更
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void comboDO1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Writes only when the value changed. Bit 0x0010 of m_option follows whether
            // m_op_do1_3 is non-zero.
            if (child.ClassObj.m_op_do1_3 != this.comboDO1.SelectedIndex)
            {
                child.ClassObj.m_op_do1_3 = (short)this.comboDO1.SelectedIndex;

                if (child.ClassObj.m_op_do1_3 != 0)
                {
                    child.ClassObj.m_option |= 0x0010;
                }
                else
                {
                    child.ClassObj.m_option &= (~0x0010);
                }

                ListSetItem(5);
            }

        }

        /// <summary>
        /// ADD変更
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void comboDO2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Clears bits 0x0080, 0x0100, 0x0200 and 0x0400 before the branch sets the one for the
            // chosen entry. wk1 already has those bits cleared, so the &= gives the same result as
            // assigning it. Example: 0x0181 becomes 0x0001, and choosing ID 2 then makes it
            // 0x0201.
            int wk1 = child.ClassObj.m_option & 0xF87F;
            child.ClassObj.m_option &= (short)wk1;

            // Tests the entry's ID, not its position, so this works whether or not ID 2 is in the
            // list. ID 1 sets m_op_e[0] and 0x0080, ID 2 sets m_op_e[2] and 0x0200, and IDs 3 to 5
            // set m_op_e[1] and 0x0100 with m_rem_kind 0 to 2.
            if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 0)
            {
                child.ClassObj.m_op_e[0] = 0;
                child.ClassObj.m_op_e[1] = 0;
                child.ClassObj.m_op_e[2] = 0;
                child.ClassObj.m_op_e[3] = 0;
            }
            else if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 1)
            {
                child.ClassObj.m_op_e[0] = 1;
                child.ClassObj.m_op_e[1] = 0;
                child.ClassObj.m_op_e[2] = 0;
                child.ClassObj.m_op_e[3] = 0;
                child.ClassObj.m_option |= 0x0080;
            }
            else if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 2)
            {
                child.ClassObj.m_op_e[0] = 0;
                child.ClassObj.m_op_e[1] = 0;
                child.ClassObj.m_op_e[2] = 1;
                child.ClassObj.m_op_e[3] = 0;
                child.ClassObj.m_option |= 0x0200;
            }
            else if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 3)
            {
                child.ClassObj.m_rem_kind = 0;
                child.ClassObj.m_op_e[0] = 0;
                child.ClassObj.m_op_e[1] = 1;
                child.ClassObj.m_op_e[2] = 0;
                child.ClassObj.m_op_e[3] = 0;
                child.ClassObj.m_option |= 0x0100;
            }
            else if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 4)
            {
                child.ClassObj.m_rem_kind = 1;
                child.ClassObj.m_op_e[0] = 0;
                child.ClassObj.m_op_e[1] = 1;
                child.ClassObj.m_op_e[2] = 0;
                child.ClassObj.m_op_e[3] = 0;
                child.ClassObj.m_option |= 0x0100;
            }
            else if (short.Parse(this.comboDO2.SelectedValue.ToString()) == 5)
            {
                child.ClassObj.m_rem_kind = 2;
                child.ClassObj.m_op_e[0] = 0;
                child.ClassObj.m_op_e[1] = 1;
                child.ClassObj.m_op_e[2] = 0;
                child.ClassObj.m_op_e[3] = 0;
                child.ClassObj.m_option |= 0x0100;
            }

            // Clears the ADD warning before row 6 is redrawn.
            child.ClassObj.m_op_warn &= (~0x0004);
            ListSetItem(6);
        }

        /// <summary>
        /// COM変更
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void comboCOM_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index 0 turns the port off and keeps m_com_kind; index 1 stores kind 0 and index 2
            // stores kind 1, matching the view_init mapping.
            if (this.comboCOM.SelectedIndex == 0)
            {
                child.ClassObj.m_op_com = 0;
            }
            else if (this.comboCOM.SelectedIndex == 1)
            {
                child.ClassObj.m_op_com = 1;
                child.ClassObj.m_com_kind = 0;
            }
            else if (this.comboCOM.SelectedIndex == 2)
            {
                child.ClassObj.m_op_com = 1;
                child.ClassObj.m_com_kind = 1;
            }


            // Bit 0x0800 of m_option follows whether m_op_com is non-zero.
            if (child.ClassObj.m_op_com != 0)
            {
                child.ClassObj.m_option |= 0x0800;
            }
            else
            {
                child.ClassObj.m_option &= (~0x0800);
            }

            // Clears the COM warning before row 7 is redrawn.
            child.ClassObj.m_op_warn &= (~0x0008);
            ListSetItem(7);
        }


        /// <summary>
        /// SP変更
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void comboSP_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Writes only when the value changed; m_noteworthy holds the index, 0 or 1.
            if (child.ClassObj.m_noteworthy != this.comboSP.SelectedIndex)
            {
                child.ClassObj.m_noteworthy = (short)this.comboSP.SelectedIndex;
                ListSetItem(8);
            }
        }

        /// <summary>
        /// アドレスTEXTボックスフォーカス喪失イベント
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void textADDRESS_LostFocus(object sender, EventArgs e)
        {
            // Checked on focus loss rather than on every keystroke, so partial input can be typed
            // freely.
            string readStr = textADDRESS.Text;

            // An empty box shows the stored address again and leaves m_adress unchanged.
            if (readStr == "")
            {//数値が無い
                this.textADDRESS.Text = child.ClassObj.m_adress.ToString();//Text値を戻す
                return;
            }

            // A true result from input_vol_check, called with the bounds 1 and 255, rejects the
            // text, and the stored address is shown again.
            if (child.input_vol_check(readStr, 1, 255) == true)
            {
                this.textADDRESS.Text = child.ClassObj.m_adress.ToString();//Text値を戻す
                return;
            }

            // Reached only when the check returned false; the text is then parsed into m_adress.
            child.ClassObj.m_adress = short.Parse(this.textADDRESS.Text);

        }

        /// <summary>
        /// 画面大きさ変更
        /// </summary>
        public void view_size()
        {
            // Each dimension becomes the larger of the host panel's client size and the size
            // stored at construction. Example: a form designed at 600 by 400 in a panel of 800 by
            // 300 becomes 800 by 400.
            Size p_size = child.splitContainer1.Panel2.ClientSize;

            if (p_size.Width >= this.size_width)
            {
                this.Width = p_size.Width;//パレットの幅に設定
            }
            else
            {
                this.Width = this.size_width;//最大サイズに設定
            }

            if (p_size.Height >= this.size_height)
            {
                this.Height = p_size.Height;//パレットの高さに設定
            }
            else
            {
                this.Height = this.size_height;//最大サイズに設定
            }
        }


        /// <summary>
        /// フォーカス設定
        /// </summary>
        private void ActiveSet()
        {
            // Gives focus to comboSR only when no control on the form has it; a control that
            // already has focus keeps it.
            if (this.ActiveControl == null)
            {
                this.ActiveControl = this.comboSR; 
            }
        }

        /// <summary>
        /// OPViewをクリックしたときに他のオブジェクトにフォーカスが行かないようにするため
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void OpView_Click(object sender, EventArgs e)
        {
            // Clicking an empty part of the form lands focus on comboSR only if nothing is focused
            // yet.
            ActiveSet();
        }

        /// <summary>
        /// グループボックスをクリックしたときに他のオブジェクトにフォーカスが行かないようにするため
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void groupOP_Click(object sender, EventArgs e)
        {
            // Registered in Op_Load rather than in the designer, with the same focus rule as a
            // click on the form.
            ActiveSet();
        }

        /// <summary>
        /// リストからフォーカスが外れたときに選択を解除する
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void dataGridView1_Leave(object sender, EventArgs e)
        {
            //選択を解除
            this.dataGridView1.CurrentCell = null;
        }

        /// <summary>
        /// SRP33/SRP34の使用非使用
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">イベント情報</param>
        private void checkVER2_CheckedChanged(object sender, EventArgs e)
        {
            // The list is rebuilt on every toggle, so SelectedIndex is reset and must be restored
            // at the end from m_fp_type.
            this.comboSR.Items.Clear();
            this.comboSR.Items.Add("FP33");
            this.comboSR.Items.Add("FP34");

            if (this.checkVER2.Checked == true)
            {// 詳細 : SRP33/SRP34を使用する
                // rang_change(false) runs only when the stored flag actually flips, not when the
                // box is set to the value already stored.
                if (child.ClassObj.m_ver2_flg == false)
                {// 前回がチェック外れていた
                    child.rang_change(false);
                }
                child.ClassObj.m_ver2_flg = true;
                this.comboSR.Items.Add("SRP33");
                this.comboSR.Items.Add("SRP34");
            }
            else
            {// 詳細 : SRP33/SRP34を使用しない
                if (child.ClassObj.m_ver2_flg == true)
                {// 前回がチェックされていた
                    child.rang_change(false);
                }
                child.ClassObj.m_ver2_flg = false;
            }
            // Restores the stored series. The box can only be unchecked while it is visible, which
            // view_init and ListSetItem(0) allow only for series 0 and 1, so the index stays
            // within the two remaining items.
            this.comboSR.SelectedIndex = child.ClassObj.m_fp_type;
        }
    }
}
