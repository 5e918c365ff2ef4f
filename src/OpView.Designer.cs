namespace WindowsFormsApplication1
{
    partial class OpView
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (System.Windows.Forms.Control control in new System.Collections.ArrayList(this.Controls))
                {
                    control.Dispose();
                }
            }
            this.groupOP = null;
            this.label1 = null;
            this.label2 = null;
            this.label3 = null;
            this.label6 = null;
            this.comboSP = null;
            this.comboCOM = null;
            this.comboDO2 = null;
            this.comboDO1 = null;
            this.comboANA = null;
            this.comboDI = null;
            this.comboOUT2 = null;
            this.comboOUT1 = null;
            this.comboSR = null;
            this.textADDRESS = null;
            this.dataGridView1 = null;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OpView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupOP = new System.Windows.Forms.GroupBox();
            this.checkVER2 = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textADDRESS = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.comboSP = new System.Windows.Forms.ComboBox();
            this.comboCOM = new System.Windows.Forms.ComboBox();
            this.comboDO2 = new System.Windows.Forms.ComboBox();
            this.comboDO1 = new System.Windows.Forms.ComboBox();
            this.comboANA = new System.Windows.Forms.ComboBox();
            this.comboDI = new System.Windows.Forms.ComboBox();
            this.comboOUT2 = new System.Windows.Forms.ComboBox();
            this.comboOUT1 = new System.Windows.Forms.ComboBox();
            this.comboSR = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.groupOP.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupOP
            // 
            resources.ApplyResources(this.groupOP, "groupOP");
            this.groupOP.Controls.Add(this.checkVER2);
            this.groupOP.Controls.Add(this.label3);
            this.groupOP.Controls.Add(this.textADDRESS);
            this.groupOP.Controls.Add(this.dataGridView1);
            this.groupOP.Controls.Add(this.label2);
            this.groupOP.Controls.Add(this.label1);
            this.groupOP.Controls.Add(this.comboSP);
            this.groupOP.Controls.Add(this.comboCOM);
            this.groupOP.Controls.Add(this.comboDO2);
            this.groupOP.Controls.Add(this.comboDO1);
            this.groupOP.Controls.Add(this.comboANA);
            this.groupOP.Controls.Add(this.comboDI);
            this.groupOP.Controls.Add(this.comboOUT2);
            this.groupOP.Controls.Add(this.comboOUT1);
            this.groupOP.Controls.Add(this.comboSR);
            this.groupOP.Controls.Add(this.label6);
            this.groupOP.Name = "groupOP";
            this.groupOP.TabStop = false;
            // 
            // checkVER2
            // 
            resources.ApplyResources(this.checkVER2, "checkVER2");
            this.checkVER2.Name = "checkVER2";
            this.checkVER2.UseVisualStyleBackColor = true;
            this.checkVER2.CheckedChanged += new System.EventHandler(this.checkVER2_CheckedChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // textADDRESS
            // 
            resources.ApplyResources(this.textADDRESS, "textADDRESS");
            this.textADDRESS.Name = "textADDRESS";
            // 
            // dataGridView1
            // 
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeColumns = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView1.RowTemplate.Height = 21;
            this.dataGridView1.Leave += new System.EventHandler(this.dataGridView1_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // comboSP
            // 
            resources.ApplyResources(this.comboSP, "comboSP");
            this.comboSP.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSP.FormattingEnabled = true;
            this.comboSP.Name = "comboSP";
            this.comboSP.SelectionChangeCommitted += new System.EventHandler(this.comboSP_SelectionChangeCommitted);
            // 
            // comboCOM
            // 
            resources.ApplyResources(this.comboCOM, "comboCOM");
            this.comboCOM.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCOM.FormattingEnabled = true;
            this.comboCOM.Name = "comboCOM";
            this.comboCOM.SelectionChangeCommitted += new System.EventHandler(this.comboCOM_SelectionChangeCommitted);
            // 
            // comboDO2
            // 
            resources.ApplyResources(this.comboDO2, "comboDO2");
            this.comboDO2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDO2.FormattingEnabled = true;
            this.comboDO2.Name = "comboDO2";
            this.comboDO2.SelectionChangeCommitted += new System.EventHandler(this.comboDO2_SelectionChangeCommitted);
            // 
            // comboDO1
            // 
            resources.ApplyResources(this.comboDO1, "comboDO1");
            this.comboDO1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDO1.FormattingEnabled = true;
            this.comboDO1.Name = "comboDO1";
            this.comboDO1.SelectionChangeCommitted += new System.EventHandler(this.comboDO1_SelectionChangeCommitted);
            // 
            // comboANA
            // 
            resources.ApplyResources(this.comboANA, "comboANA");
            this.comboANA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboANA.FormattingEnabled = true;
            this.comboANA.Name = "comboANA";
            this.comboANA.SelectionChangeCommitted += new System.EventHandler(this.comboANA_SelectionChangeCommitted);
            // 
            // comboDI
            // 
            resources.ApplyResources(this.comboDI, "comboDI");
            this.comboDI.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboDI.FormattingEnabled = true;
            this.comboDI.Name = "comboDI";
            this.comboDI.SelectionChangeCommitted += new System.EventHandler(this.comboDI_SelectionChangeCommitted);
            // 
            // comboOUT2
            // 
            resources.ApplyResources(this.comboOUT2, "comboOUT2");
            this.comboOUT2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOUT2.FormattingEnabled = true;
            this.comboOUT2.Name = "comboOUT2";
            this.comboOUT2.SelectionChangeCommitted += new System.EventHandler(this.comboOUT2_SelectionChangeCommitted);
            // 
            // comboOUT1
            // 
            resources.ApplyResources(this.comboOUT1, "comboOUT1");
            this.comboOUT1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOUT1.FormattingEnabled = true;
            this.comboOUT1.Name = "comboOUT1";
            this.comboOUT1.SelectionChangeCommitted += new System.EventHandler(this.comboOUT1_SelectionChangeCommitted);
            // 
            // comboSR
            // 
            resources.ApplyResources(this.comboSR, "comboSR");
            this.comboSR.BackColor = System.Drawing.Color.White;
            this.comboSR.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSR.ForeColor = System.Drawing.Color.Black;
            this.comboSR.FormattingEnabled = true;
            this.comboSR.Name = "comboSR";
            this.comboSR.SelectionChangeCommitted += new System.EventHandler(this.comboSR_SelectionChangeCommitted);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // OpView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupOP);
            this.Name = "OpView";
            this.Load += new System.EventHandler(this.Op_Load);
            this.Click += new System.EventHandler(this.OpView_Click);
            this.groupOP.ResumeLayout(false);
            this.groupOP.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.GroupBox groupOP;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboSP;
        private System.Windows.Forms.ComboBox comboCOM;
        private System.Windows.Forms.ComboBox comboDO2;
        private System.Windows.Forms.ComboBox comboDO1;
        private System.Windows.Forms.ComboBox comboANA;
        private System.Windows.Forms.ComboBox comboDI;
        private System.Windows.Forms.ComboBox comboOUT2;
        private System.Windows.Forms.ComboBox comboOUT1;
        private System.Windows.Forms.ComboBox comboSR;
        private System.Windows.Forms.TextBox textADDRESS;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.CheckBox checkVER2;
    }
}
