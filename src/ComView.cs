/*
 * Shows and edits a controller's serial-link settings, which live in the shared settings object
 * child.ClassObj. On load, the form wires focus-loss and group-click handlers, builds one
 * RadioButton array per setting, sizes itself to the parent panel, and then copies the stored
 * values into the controls in view_init. Each radio click writes the index of the checked button
 * back into its ClassObj field. Typed values are checked when their box loses focus and are then
 * redisplayed from the stored value. Data length, parity and stop bits share one packed code from
 * 0 to 11. Switching the time format re-encodes the stored time tables.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Hosted by a Child object, which supplies the settings object, the splitter panel used for
    /// sizing, and the shared range checker input_vol_check.
    /// </summary>
    public class ComView : Form
    {
        /// <summary>
        /// Designer component container; Dispose releases it only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox Memory;
        private System.Windows.Forms.RadioButton radioButtonMEM3;
        private System.Windows.Forms.RadioButton radioButtonMEM2;
        private System.Windows.Forms.RadioButton radioButtonMEM1;
        private System.Windows.Forms.RadioButton radioButtonBCC4;
        private System.Windows.Forms.RadioButton radioButtonBCC3;
        private System.Windows.Forms.RadioButton radioButtonCM1;
        private System.Windows.Forms.RadioButton radioButtonPROT3;
        private System.Windows.Forms.RadioButton radioButtonBCC2;
        private System.Windows.Forms.RadioButton radioButtonBCC1;
        private System.Windows.Forms.RadioButton radioButtonSC3;
        private System.Windows.Forms.RadioButton radioButtonSB2;
        private System.Windows.Forms.RadioButton radioButtonSC2;
        private System.Windows.Forms.RadioButton radioButtonSC1;
        private System.Windows.Forms.RadioButton radioButtonCM2;
        private System.Windows.Forms.RadioButton radioButtonMAS3;
        private System.Windows.Forms.RadioButton radioButtonPROT1;
        private System.Windows.Forms.ComboBox comboSSA;
        private System.Windows.Forms.RadioButton radioButtonMAS2;
        private System.Windows.Forms.RadioButton radioButtonMAS1;
        private System.Windows.Forms.RadioButton radioButtonPROT2;
        private System.Windows.Forms.TextBox textCOMADDRESS;
        private System.Windows.Forms.TextBox textCOMDELEY;
        private System.Windows.Forms.RadioButton radioButtonSB1;
        private System.Windows.Forms.RadioButton radioButtonP3;
        private System.Windows.Forms.RadioButton radioButtonBPS2;
        private System.Windows.Forms.RadioButton radioButtonBPS1;
        private System.Windows.Forms.GroupBox StartChar;
        private System.Windows.Forms.GroupBox SlaveEndAddress;
        private System.Windows.Forms.TextBox textSEA;
        private System.Windows.Forms.RadioButton radioButtonBPS3;
        private System.Windows.Forms.RadioButton radioButtonBPS4;
        private System.Windows.Forms.GroupBox SlaveStartAddress;
        private System.Windows.Forms.RadioButton radioButtonBPS5;
        private System.Windows.Forms.GroupBox Master;
        private System.Windows.Forms.GroupBox Delay;
        private System.Windows.Forms.RadioButton radioButtonP2;
        private System.Windows.Forms.RadioButton radioButtonP1;
        private System.Windows.Forms.GroupBox Address;
        private System.Windows.Forms.GroupBox Prot;
        private System.Windows.Forms.RadioButton radioButtonBS1;
        private System.Windows.Forms.GroupBox ComMode;
        private System.Windows.Forms.GroupBox Bcc;
        private System.Windows.Forms.GroupBox StopBit;
        private System.Windows.Forms.GroupBox ByteSyze;
        private System.Windows.Forms.RadioButton radioButtonBS2;
        private System.Windows.Forms.GroupBox Parity;
        private System.Windows.Forms.GroupBox Speed;
        private System.Windows.Forms.GroupBox TimeMode;
        private System.Windows.Forms.RadioButton radioButtonM2;
        private System.Windows.Forms.RadioButton radioButtonM1;

        /// <summary>
        /// Owner passed to the constructor. Every read and write of settings goes through its
        /// ClassObj, and form1.m_com_usb is read from it too.
        /// </summary>
        Child child;

        /// <summary>
        /// In each of these arrays, a button's position equals the value stored in the matching
        /// ClassObj field. Reordering an array therefore changes what gets saved. They stay null
        /// until ComView_Load builds them, so view_init and the handlers must not run before Load.
        /// </summary>
        RadioButton[] BpsButtons;
        RadioButton[] ByteSyzeButtons;
        RadioButton[] ParityButtons;
        RadioButton[] StopBitButtons;
        RadioButton[] StartCharButtons;
        RadioButton[] BccButtons;
        RadioButton[] ComModeButtons;
        RadioButton[] ProtButtons;
        RadioButton[] MemoryButtons;
        RadioButton[] MasterButtons;
        RadioButton[] TimeModeButtons;

        /// <summary>
        /// Form size right after InitializeComponent, used by view_size as the minimum, so the form
        /// never shrinks below its designed layout.
        /// </summary>
        int size_width;
        int size_height;

        /// <summary>
        /// Disposes the top-level controls and clears the control fields before releasing the
        /// designer container and calling the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only direct children of the form are disposed here; controls nested inside group
            // boxes are reached through their group box.
            if (disposing)
            {
                foreach (Control ctrl in new System.Collections.ArrayList(Controls))
                {
                    ctrl.Dispose();
                }
            }
            // Clears each control field so the form no longer refers to the disposed controls.
            Memory= null;
            radioButtonMEM3= null;
            radioButtonMEM2= null;
            radioButtonMEM1= null;
            radioButtonBCC4= null;
            radioButtonBCC3= null;
            radioButtonCM1= null;
            radioButtonPROT3= null;
            radioButtonBCC2= null;
            radioButtonBCC1= null;
            radioButtonSC3= null;
            radioButtonSB2= null;
            radioButtonSC2= null;
            radioButtonSC1= null;
            radioButtonCM2= null;
            radioButtonMAS3= null;
            radioButtonPROT1= null;
            comboSSA= null;
            radioButtonMAS2= null;
            radioButtonMAS1= null;
            radioButtonPROT2= null;
            textCOMADDRESS= null;
            textCOMDELEY= null;
            radioButtonSB1= null;
            radioButtonP3= null;
            radioButtonBPS2= null;
            radioButtonBPS1= null;
            StartChar= null;
            SlaveEndAddress= null;
            textSEA= null;
            radioButtonBPS3= null;
            radioButtonBPS4= null;
            SlaveStartAddress= null;
            radioButtonBPS5= null;
            Master= null;
            Delay= null;
            radioButtonP2= null;
            radioButtonP1= null;
            Address= null;
            Prot= null;
            radioButtonBS1= null;
            ComMode= null;
            Bcc= null;
            StopBit= null;
            ByteSyze= null;
            radioButtonBS2= null;
            Parity= null;
            Speed= null;
            TimeMode= null;
            radioButtonM2= null;
            radioButtonM1= null;

            // The designer container is released only on an explicit Dispose, not when finalizing.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates every control and applies its text, position and size from the form's resource
        /// file. Each radio button's Click and the combo's SelectionChangeCommitted are wired here.
        /// Focus-loss and group-box click handlers are added later in ComView_Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ComView));
            this.Memory = new System.Windows.Forms.GroupBox();
            this.radioButtonMEM3 = new System.Windows.Forms.RadioButton();
            this.radioButtonMEM2 = new System.Windows.Forms.RadioButton();
            this.radioButtonMEM1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBCC4 = new System.Windows.Forms.RadioButton();
            this.radioButtonBCC3 = new System.Windows.Forms.RadioButton();
            this.radioButtonCM1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPROT3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBCC2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBCC1 = new System.Windows.Forms.RadioButton();
            this.radioButtonSC3 = new System.Windows.Forms.RadioButton();
            this.radioButtonSB2 = new System.Windows.Forms.RadioButton();
            this.radioButtonSC2 = new System.Windows.Forms.RadioButton();
            this.radioButtonSC1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCM2 = new System.Windows.Forms.RadioButton();
            this.radioButtonMAS3 = new System.Windows.Forms.RadioButton();
            this.radioButtonPROT1 = new System.Windows.Forms.RadioButton();
            this.comboSSA = new System.Windows.Forms.ComboBox();
            this.radioButtonMAS2 = new System.Windows.Forms.RadioButton();
            this.radioButtonMAS1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPROT2 = new System.Windows.Forms.RadioButton();
            this.textCOMADDRESS = new System.Windows.Forms.TextBox();
            this.textCOMDELEY = new System.Windows.Forms.TextBox();
            this.radioButtonSB1 = new System.Windows.Forms.RadioButton();
            this.radioButtonP3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBPS2 = new System.Windows.Forms.RadioButton();
            this.radioButtonBPS1 = new System.Windows.Forms.RadioButton();
            this.StartChar = new System.Windows.Forms.GroupBox();
            this.SlaveEndAddress = new System.Windows.Forms.GroupBox();
            this.textSEA = new System.Windows.Forms.TextBox();
            this.radioButtonBPS3 = new System.Windows.Forms.RadioButton();
            this.radioButtonBPS4 = new System.Windows.Forms.RadioButton();
            this.SlaveStartAddress = new System.Windows.Forms.GroupBox();
            this.radioButtonBPS5 = new System.Windows.Forms.RadioButton();
            this.Master = new System.Windows.Forms.GroupBox();
            this.Delay = new System.Windows.Forms.GroupBox();
            this.radioButtonP2 = new System.Windows.Forms.RadioButton();
            this.radioButtonP1 = new System.Windows.Forms.RadioButton();
            this.Address = new System.Windows.Forms.GroupBox();
            this.Prot = new System.Windows.Forms.GroupBox();
            this.radioButtonBS1 = new System.Windows.Forms.RadioButton();
            this.ComMode = new System.Windows.Forms.GroupBox();
            this.Bcc = new System.Windows.Forms.GroupBox();
            this.StopBit = new System.Windows.Forms.GroupBox();
            this.ByteSyze = new System.Windows.Forms.GroupBox();
            this.radioButtonBS2 = new System.Windows.Forms.RadioButton();
            this.Parity = new System.Windows.Forms.GroupBox();
            this.Speed = new System.Windows.Forms.GroupBox();
            this.TimeMode = new System.Windows.Forms.GroupBox();
            this.radioButtonM2 = new System.Windows.Forms.RadioButton();
            this.radioButtonM1 = new System.Windows.Forms.RadioButton();
            this.Memory.SuspendLayout();
            this.StartChar.SuspendLayout();
            this.SlaveEndAddress.SuspendLayout();
            this.SlaveStartAddress.SuspendLayout();
            this.Master.SuspendLayout();
            this.Delay.SuspendLayout();
            this.Address.SuspendLayout();
            this.Prot.SuspendLayout();
            this.ComMode.SuspendLayout();
            this.Bcc.SuspendLayout();
            this.StopBit.SuspendLayout();
            this.ByteSyze.SuspendLayout();
            this.Parity.SuspendLayout();
            this.Speed.SuspendLayout();
            this.TimeMode.SuspendLayout();
            this.SuspendLayout();
            // 
            // Memory
            // 
            resources.ApplyResources(this.Memory, "Memory");
            this.Memory.Controls.Add(this.radioButtonMEM3);
            this.Memory.Controls.Add(this.radioButtonMEM2);
            this.Memory.Controls.Add(this.radioButtonMEM1);
            this.Memory.Name = "Memory";
            this.Memory.TabStop = false;
            // 
            // radioButtonMEM3
            // 
            resources.ApplyResources(this.radioButtonMEM3, "radioButtonMEM3");
            this.radioButtonMEM3.Name = "radioButtonMEM3";
            this.radioButtonMEM3.TabStop = true;
            this.radioButtonMEM3.UseVisualStyleBackColor = true;
            this.radioButtonMEM3.Click += new System.EventHandler(this.radioButtonMEM3_Click);
            // 
            // radioButtonMEM2
            // 
            resources.ApplyResources(this.radioButtonMEM2, "radioButtonMEM2");
            this.radioButtonMEM2.Name = "radioButtonMEM2";
            this.radioButtonMEM2.TabStop = true;
            this.radioButtonMEM2.UseVisualStyleBackColor = true;
            this.radioButtonMEM2.Click += new System.EventHandler(this.radioButtonMEM2_Click);
            // 
            // radioButtonMEM1
            // 
            resources.ApplyResources(this.radioButtonMEM1, "radioButtonMEM1");
            this.radioButtonMEM1.Name = "radioButtonMEM1";
            this.radioButtonMEM1.TabStop = true;
            this.radioButtonMEM1.UseVisualStyleBackColor = true;
            this.radioButtonMEM1.Click += new System.EventHandler(this.radioButtonMEM1_Click);
            // 
            // radioButtonBCC4
            // 
            resources.ApplyResources(this.radioButtonBCC4, "radioButtonBCC4");
            this.radioButtonBCC4.Name = "radioButtonBCC4";
            this.radioButtonBCC4.TabStop = true;
            this.radioButtonBCC4.UseVisualStyleBackColor = true;
            this.radioButtonBCC4.Click += new System.EventHandler(this.radioButtonBCC4_Click);
            // 
            // radioButtonBCC3
            // 
            resources.ApplyResources(this.radioButtonBCC3, "radioButtonBCC3");
            this.radioButtonBCC3.Name = "radioButtonBCC3";
            this.radioButtonBCC3.TabStop = true;
            this.radioButtonBCC3.UseVisualStyleBackColor = true;
            this.radioButtonBCC3.Click += new System.EventHandler(this.radioButtonBCC3_Click);
            // 
            // radioButtonCM1
            // 
            resources.ApplyResources(this.radioButtonCM1, "radioButtonCM1");
            this.radioButtonCM1.Name = "radioButtonCM1";
            this.radioButtonCM1.TabStop = true;
            this.radioButtonCM1.UseVisualStyleBackColor = true;
            this.radioButtonCM1.Click += new System.EventHandler(this.radioButtonCM1_Click);
            // 
            // radioButtonPROT3
            // 
            resources.ApplyResources(this.radioButtonPROT3, "radioButtonPROT3");
            this.radioButtonPROT3.Name = "radioButtonPROT3";
            this.radioButtonPROT3.TabStop = true;
            this.radioButtonPROT3.UseVisualStyleBackColor = true;
            this.radioButtonPROT3.Click += new System.EventHandler(this.radioButtonPROT3_Click);
            // 
            // radioButtonBCC2
            // 
            resources.ApplyResources(this.radioButtonBCC2, "radioButtonBCC2");
            this.radioButtonBCC2.Name = "radioButtonBCC2";
            this.radioButtonBCC2.TabStop = true;
            this.radioButtonBCC2.UseVisualStyleBackColor = true;
            this.radioButtonBCC2.Click += new System.EventHandler(this.radioButtonBCC2_Click);
            // 
            // radioButtonBCC1
            // 
            resources.ApplyResources(this.radioButtonBCC1, "radioButtonBCC1");
            this.radioButtonBCC1.Name = "radioButtonBCC1";
            this.radioButtonBCC1.TabStop = true;
            this.radioButtonBCC1.UseVisualStyleBackColor = true;
            this.radioButtonBCC1.Click += new System.EventHandler(this.radioButtonBCC1_Click);
            // 
            // radioButtonSC3
            // 
            resources.ApplyResources(this.radioButtonSC3, "radioButtonSC3");
            this.radioButtonSC3.Name = "radioButtonSC3";
            this.radioButtonSC3.TabStop = true;
            this.radioButtonSC3.UseVisualStyleBackColor = true;
            this.radioButtonSC3.Click += new System.EventHandler(this.radioButtonSC3_Click);
            // 
            // radioButtonSB2
            // 
            resources.ApplyResources(this.radioButtonSB2, "radioButtonSB2");
            this.radioButtonSB2.Name = "radioButtonSB2";
            this.radioButtonSB2.TabStop = true;
            this.radioButtonSB2.UseVisualStyleBackColor = true;
            this.radioButtonSB2.Click += new System.EventHandler(this.radioButtonSB2_Click);
            // 
            // radioButtonSC2
            // 
            resources.ApplyResources(this.radioButtonSC2, "radioButtonSC2");
            this.radioButtonSC2.Name = "radioButtonSC2";
            this.radioButtonSC2.TabStop = true;
            this.radioButtonSC2.UseVisualStyleBackColor = true;
            this.radioButtonSC2.Click += new System.EventHandler(this.radioButtonSC2_Click);
            // 
            // radioButtonSC1
            // 
            resources.ApplyResources(this.radioButtonSC1, "radioButtonSC1");
            this.radioButtonSC1.Name = "radioButtonSC1";
            this.radioButtonSC1.TabStop = true;
            this.radioButtonSC1.UseVisualStyleBackColor = true;
            this.radioButtonSC1.Click += new System.EventHandler(this.radioButtonSC1_Click);
            // 
            // radioButtonCM2
            // 
            resources.ApplyResources(this.radioButtonCM2, "radioButtonCM2");
            this.radioButtonCM2.Name = "radioButtonCM2";
            this.radioButtonCM2.TabStop = true;
            this.radioButtonCM2.UseVisualStyleBackColor = true;
            this.radioButtonCM2.Click += new System.EventHandler(this.radioButtonCM2_Click);
            // 
            // radioButtonMAS3
            // 
            resources.ApplyResources(this.radioButtonMAS3, "radioButtonMAS3");
            this.radioButtonMAS3.Name = "radioButtonMAS3";
            this.radioButtonMAS3.TabStop = true;
            this.radioButtonMAS3.UseVisualStyleBackColor = true;
            this.radioButtonMAS3.Click += new System.EventHandler(this.radioButtonMAS3_Click);
            // 
            // radioButtonPROT1
            // 
            resources.ApplyResources(this.radioButtonPROT1, "radioButtonPROT1");
            this.radioButtonPROT1.Name = "radioButtonPROT1";
            this.radioButtonPROT1.TabStop = true;
            this.radioButtonPROT1.UseVisualStyleBackColor = true;
            this.radioButtonPROT1.Click += new System.EventHandler(this.radioButtonPROT1_Click);
            // 
            // comboSSA
            // 
            resources.ApplyResources(this.comboSSA, "comboSSA");
            this.comboSSA.FormattingEnabled = true;
            this.comboSSA.Name = "comboSSA";
            this.comboSSA.SelectionChangeCommitted += new System.EventHandler(this.comboSSA_SelectionChangeCommitted);
            // 
            // radioButtonMAS2
            // 
            resources.ApplyResources(this.radioButtonMAS2, "radioButtonMAS2");
            this.radioButtonMAS2.Name = "radioButtonMAS2";
            this.radioButtonMAS2.TabStop = true;
            this.radioButtonMAS2.UseVisualStyleBackColor = true;
            this.radioButtonMAS2.Click += new System.EventHandler(this.radioButtonMAS2_Click);
            // 
            // radioButtonMAS1
            // 
            resources.ApplyResources(this.radioButtonMAS1, "radioButtonMAS1");
            this.radioButtonMAS1.Name = "radioButtonMAS1";
            this.radioButtonMAS1.TabStop = true;
            this.radioButtonMAS1.UseVisualStyleBackColor = true;
            this.radioButtonMAS1.Click += new System.EventHandler(this.radioButtonMAS1_Click);
            // 
            // radioButtonPROT2
            // 
            resources.ApplyResources(this.radioButtonPROT2, "radioButtonPROT2");
            this.radioButtonPROT2.Name = "radioButtonPROT2";
            this.radioButtonPROT2.TabStop = true;
            this.radioButtonPROT2.UseVisualStyleBackColor = true;
            this.radioButtonPROT2.Click += new System.EventHandler(this.radioButtonPROT2_Click);
            // 
            // textCOMADDRESS
            // 
            resources.ApplyResources(this.textCOMADDRESS, "textCOMADDRESS");
            this.textCOMADDRESS.Name = "textCOMADDRESS";
            // 
            // textCOMDELEY
            // 
            resources.ApplyResources(this.textCOMDELEY, "textCOMDELEY");
            this.textCOMDELEY.Name = "textCOMDELEY";
            // 
            // radioButtonSB1
            // 
            resources.ApplyResources(this.radioButtonSB1, "radioButtonSB1");
            this.radioButtonSB1.Name = "radioButtonSB1";
            this.radioButtonSB1.TabStop = true;
            this.radioButtonSB1.UseVisualStyleBackColor = true;
            this.radioButtonSB1.Click += new System.EventHandler(this.radioButtonSB1_Click);
            // 
            // radioButtonP3
            // 
            resources.ApplyResources(this.radioButtonP3, "radioButtonP3");
            this.radioButtonP3.Name = "radioButtonP3";
            this.radioButtonP3.TabStop = true;
            this.radioButtonP3.UseVisualStyleBackColor = true;
            this.radioButtonP3.Click += new System.EventHandler(this.radioButtonP3_Click);
            // 
            // radioButtonBPS2
            // 
            resources.ApplyResources(this.radioButtonBPS2, "radioButtonBPS2");
            this.radioButtonBPS2.Name = "radioButtonBPS2";
            this.radioButtonBPS2.TabStop = true;
            this.radioButtonBPS2.UseVisualStyleBackColor = true;
            this.radioButtonBPS2.Click += new System.EventHandler(this.radioButtonBPS2_Click);
            // 
            // radioButtonBPS1
            // 
            resources.ApplyResources(this.radioButtonBPS1, "radioButtonBPS1");
            this.radioButtonBPS1.Name = "radioButtonBPS1";
            this.radioButtonBPS1.TabStop = true;
            this.radioButtonBPS1.UseVisualStyleBackColor = true;
            this.radioButtonBPS1.Click += new System.EventHandler(this.radioButtonBPS1_Click);
            // 
            // StartChar
            // 
            resources.ApplyResources(this.StartChar, "StartChar");
            this.StartChar.Controls.Add(this.radioButtonSC3);
            this.StartChar.Controls.Add(this.radioButtonSC2);
            this.StartChar.Controls.Add(this.radioButtonSC1);
            this.StartChar.Name = "StartChar";
            this.StartChar.TabStop = false;
            // 
            // SlaveEndAddress
            // 
            resources.ApplyResources(this.SlaveEndAddress, "SlaveEndAddress");
            this.SlaveEndAddress.Controls.Add(this.textSEA);
            this.SlaveEndAddress.Name = "SlaveEndAddress";
            this.SlaveEndAddress.TabStop = false;
            // 
            // textSEA
            // 
            resources.ApplyResources(this.textSEA, "textSEA");
            this.textSEA.Name = "textSEA";
            // 
            // radioButtonBPS3
            // 
            resources.ApplyResources(this.radioButtonBPS3, "radioButtonBPS3");
            this.radioButtonBPS3.Name = "radioButtonBPS3";
            this.radioButtonBPS3.TabStop = true;
            this.radioButtonBPS3.UseVisualStyleBackColor = true;
            this.radioButtonBPS3.Click += new System.EventHandler(this.radioButtonBPS3_Click);
            // 
            // radioButtonBPS4
            // 
            resources.ApplyResources(this.radioButtonBPS4, "radioButtonBPS4");
            this.radioButtonBPS4.Name = "radioButtonBPS4";
            this.radioButtonBPS4.TabStop = true;
            this.radioButtonBPS4.UseVisualStyleBackColor = true;
            this.radioButtonBPS4.Click += new System.EventHandler(this.radioButtonBPS4_Click);
            // 
            // SlaveStartAddress
            // 
            resources.ApplyResources(this.SlaveStartAddress, "SlaveStartAddress");
            this.SlaveStartAddress.Controls.Add(this.comboSSA);
            this.SlaveStartAddress.Name = "SlaveStartAddress";
            this.SlaveStartAddress.TabStop = false;
            // 
            // radioButtonBPS5
            // 
            resources.ApplyResources(this.radioButtonBPS5, "radioButtonBPS5");
            this.radioButtonBPS5.Name = "radioButtonBPS5";
            this.radioButtonBPS5.TabStop = true;
            this.radioButtonBPS5.UseVisualStyleBackColor = true;
            this.radioButtonBPS5.Click += new System.EventHandler(this.radioButtonBPS5_Click);
            // 
            // Master
            // 
            resources.ApplyResources(this.Master, "Master");
            this.Master.Controls.Add(this.radioButtonMAS3);
            this.Master.Controls.Add(this.radioButtonMAS2);
            this.Master.Controls.Add(this.radioButtonMAS1);
            this.Master.Name = "Master";
            this.Master.TabStop = false;
            // 
            // Delay
            // 
            resources.ApplyResources(this.Delay, "Delay");
            this.Delay.Controls.Add(this.textCOMDELEY);
            this.Delay.Name = "Delay";
            this.Delay.TabStop = false;
            // 
            // radioButtonP2
            // 
            resources.ApplyResources(this.radioButtonP2, "radioButtonP2");
            this.radioButtonP2.Name = "radioButtonP2";
            this.radioButtonP2.TabStop = true;
            this.radioButtonP2.UseVisualStyleBackColor = true;
            this.radioButtonP2.Click += new System.EventHandler(this.radioButtonP2_Click);
            // 
            // radioButtonP1
            // 
            resources.ApplyResources(this.radioButtonP1, "radioButtonP1");
            this.radioButtonP1.Name = "radioButtonP1";
            this.radioButtonP1.TabStop = true;
            this.radioButtonP1.UseVisualStyleBackColor = true;
            this.radioButtonP1.Click += new System.EventHandler(this.radioButtonP1_Click);
            // 
            // Address
            // 
            resources.ApplyResources(this.Address, "Address");
            this.Address.Controls.Add(this.textCOMADDRESS);
            this.Address.Name = "Address";
            this.Address.TabStop = false;
            // 
            // Prot
            // 
            resources.ApplyResources(this.Prot, "Prot");
            this.Prot.Controls.Add(this.radioButtonPROT3);
            this.Prot.Controls.Add(this.radioButtonPROT2);
            this.Prot.Controls.Add(this.radioButtonPROT1);
            this.Prot.Name = "Prot";
            this.Prot.TabStop = false;
            // 
            // radioButtonBS1
            // 
            resources.ApplyResources(this.radioButtonBS1, "radioButtonBS1");
            this.radioButtonBS1.Name = "radioButtonBS1";
            this.radioButtonBS1.TabStop = true;
            this.radioButtonBS1.UseVisualStyleBackColor = true;
            this.radioButtonBS1.Click += new System.EventHandler(this.radioButtonBS1_Click);
            // 
            // ComMode
            // 
            resources.ApplyResources(this.ComMode, "ComMode");
            this.ComMode.Controls.Add(this.radioButtonCM2);
            this.ComMode.Controls.Add(this.radioButtonCM1);
            this.ComMode.Name = "ComMode";
            this.ComMode.TabStop = false;
            // 
            // Bcc
            // 
            resources.ApplyResources(this.Bcc, "Bcc");
            this.Bcc.Controls.Add(this.radioButtonBCC4);
            this.Bcc.Controls.Add(this.radioButtonBCC3);
            this.Bcc.Controls.Add(this.radioButtonBCC2);
            this.Bcc.Controls.Add(this.radioButtonBCC1);
            this.Bcc.Name = "Bcc";
            this.Bcc.TabStop = false;
            // 
            // StopBit
            // 
            resources.ApplyResources(this.StopBit, "StopBit");
            this.StopBit.Controls.Add(this.radioButtonSB2);
            this.StopBit.Controls.Add(this.radioButtonSB1);
            this.StopBit.Name = "StopBit";
            this.StopBit.TabStop = false;
            // 
            // ByteSyze
            // 
            resources.ApplyResources(this.ByteSyze, "ByteSyze");
            this.ByteSyze.Controls.Add(this.radioButtonBS2);
            this.ByteSyze.Controls.Add(this.radioButtonBS1);
            this.ByteSyze.Name = "ByteSyze";
            this.ByteSyze.TabStop = false;
            // 
            // radioButtonBS2
            // 
            resources.ApplyResources(this.radioButtonBS2, "radioButtonBS2");
            this.radioButtonBS2.Name = "radioButtonBS2";
            this.radioButtonBS2.TabStop = true;
            this.radioButtonBS2.UseVisualStyleBackColor = true;
            this.radioButtonBS2.Click += new System.EventHandler(this.radioButtonBS2_Click);
            // 
            // Parity
            // 
            resources.ApplyResources(this.Parity, "Parity");
            this.Parity.Controls.Add(this.radioButtonP3);
            this.Parity.Controls.Add(this.radioButtonP2);
            this.Parity.Controls.Add(this.radioButtonP1);
            this.Parity.Name = "Parity";
            this.Parity.TabStop = false;
            // 
            // Speed
            // 
            resources.ApplyResources(this.Speed, "Speed");
            this.Speed.Controls.Add(this.radioButtonBPS5);
            this.Speed.Controls.Add(this.radioButtonBPS4);
            this.Speed.Controls.Add(this.radioButtonBPS3);
            this.Speed.Controls.Add(this.radioButtonBPS2);
            this.Speed.Controls.Add(this.radioButtonBPS1);
            this.Speed.Name = "Speed";
            this.Speed.TabStop = false;
            // 
            // TimeMode
            // 
            resources.ApplyResources(this.TimeMode, "TimeMode");
            this.TimeMode.Controls.Add(this.radioButtonM2);
            this.TimeMode.Controls.Add(this.radioButtonM1);
            this.TimeMode.Name = "TimeMode";
            this.TimeMode.TabStop = false;
            // 
            // radioButtonM2
            // 
            resources.ApplyResources(this.radioButtonM2, "radioButtonM2");
            this.radioButtonM2.Name = "radioButtonM2";
            this.radioButtonM2.TabStop = true;
            this.radioButtonM2.UseVisualStyleBackColor = true;
            this.radioButtonM2.Click += new System.EventHandler(this.radioButtonM2_Click);
            // 
            // radioButtonM1
            // 
            resources.ApplyResources(this.radioButtonM1, "radioButtonM1");
            this.radioButtonM1.Name = "radioButtonM1";
            this.radioButtonM1.TabStop = true;
            this.radioButtonM1.UseVisualStyleBackColor = true;
            this.radioButtonM1.Click += new System.EventHandler(this.radioButtonM1_Click);
            // 
            // ComView
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.TimeMode);
            this.Controls.Add(this.SlaveEndAddress);
            this.Controls.Add(this.Memory);
            this.Controls.Add(this.StopBit);
            this.Controls.Add(this.StartChar);
            this.Controls.Add(this.SlaveStartAddress);
            this.Controls.Add(this.Speed);
            this.Controls.Add(this.Delay);
            this.Controls.Add(this.Prot);
            this.Controls.Add(this.Address);
            this.Controls.Add(this.ComMode);
            this.Controls.Add(this.ByteSyze);
            this.Controls.Add(this.Bcc);
            this.Controls.Add(this.Master);
            this.Controls.Add(this.Parity);
            this.Name = "ComView";
            this.Load += new System.EventHandler(this.ComView_Load);
            this.Click += new System.EventHandler(this.ComView_Click);
            this.Memory.ResumeLayout(false);
            this.Memory.PerformLayout();
            this.StartChar.ResumeLayout(false);
            this.StartChar.PerformLayout();
            this.SlaveEndAddress.ResumeLayout(false);
            this.SlaveEndAddress.PerformLayout();
            this.SlaveStartAddress.ResumeLayout(false);
            this.Master.ResumeLayout(false);
            this.Master.PerformLayout();
            this.Delay.ResumeLayout(false);
            this.Delay.PerformLayout();
            this.Address.ResumeLayout(false);
            this.Address.PerformLayout();
            this.Prot.ResumeLayout(false);
            this.Prot.PerformLayout();
            this.ComMode.ResumeLayout(false);
            this.ComMode.PerformLayout();
            this.Bcc.ResumeLayout(false);
            this.Bcc.PerformLayout();
            this.StopBit.ResumeLayout(false);
            this.StopBit.PerformLayout();
            this.ByteSyze.ResumeLayout(false);
            this.ByteSyze.PerformLayout();
            this.Parity.ResumeLayout(false);
            this.Parity.PerformLayout();
            this.Speed.ResumeLayout(false);
            this.Speed.PerformLayout();
            this.TimeMode.ResumeLayout(false);
            this.TimeMode.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stores the owner before building the controls, because later handlers dereference child
        /// without a null check.
        /// </summary>
        public ComView(Child childobj)
        {
            child = childobj;
            InitializeComponent();
            // Read after InitializeComponent, so these are the resource-defined dimensions, not a
            // default size.
            size_height = this.Size.Height;
            size_width = this.Size.Width;
        }

        /// <summary>
        /// Load handler. It finishes wiring, builds the button arrays in stored-value order, then
        /// sizes the form and fills it.
        /// </summary>
        private void ComView_Load(object sender, EventArgs e)
        {
            // Typed values are checked only when a box loses focus, so a value being typed is not
            // written to the settings until the user leaves the box.
            textCOMADDRESS.LostFocus += new System.EventHandler(this.textCOMADDRESS_LostFocus);
            textCOMDELEY.LostFocus += new System.EventHandler(this.textCOMDELEY_LostFocus);
            comboSSA.LostFocus += new System.EventHandler(this.comboSSA_LostFocus);
            textSEA.LostFocus += new System.EventHandler(this.textSEA_LostFocus);

            // Clicking the empty area of any group box, like clicking the form itself, goes to
            // ActiveSet.
            this.Speed.Click += new System.EventHandler(this.Speed_Click);
            this.ByteSyze.Click += new System.EventHandler(this.ByteSyze_Click);
            this.Parity.Click += new System.EventHandler(this.Parity_Click);
            this.StopBit.Click += new System.EventHandler(this.StopBit_Click);
            this.StartChar.Click += new System.EventHandler(this.StartChar_Click);
            this.Bcc.Click += new System.EventHandler(this.Bcc_Click);
            this.ComMode.Click += new System.EventHandler(this.ComMode_Click);
            this.Prot.Click += new System.EventHandler(this.Prot_Click);
            this.Address.Click += new System.EventHandler(this.Address_Click);
            this.Delay.Click += new System.EventHandler(this.Delay_Click);
            this.Memory.Click += new System.EventHandler(this.Memory_Click);
            this.Master.Click += new System.EventHandler(this.Master_Click);
            this.SlaveStartAddress.Click += new System.EventHandler(this.SlaveStartAddress_Click);
            this.SlaveEndAddress.Click += new System.EventHandler(this.SlaveEndAddress_Click);
            this.TimeMode.Click += new System.EventHandler(this.TimeMode_Click);

            // Five speed buttons, so m_bps is expected to lie between 0 and 4; the other arrays
            // follow the same rule with their own lengths.
            BpsButtons = new RadioButton[5];
            BpsButtons[0] = this.radioButtonBPS1;
            BpsButtons[1] = this.radioButtonBPS2;
            BpsButtons[2] = this.radioButtonBPS3;
            BpsButtons[3] = this.radioButtonBPS4;
            BpsButtons[4] = this.radioButtonBPS5;

            ByteSyzeButtons = new RadioButton[2];
            ByteSyzeButtons[0] = this.radioButtonBS1;
            ByteSyzeButtons[1] = this.radioButtonBS2;

            ParityButtons = new RadioButton[3];
            ParityButtons[0] = this.radioButtonP1;
            ParityButtons[1] = this.radioButtonP2;
            ParityButtons[2] = this.radioButtonP3;

            StopBitButtons = new RadioButton[2];
            StopBitButtons[0] = this.radioButtonSB1;
            StopBitButtons[1] = this.radioButtonSB2;

            StartCharButtons = new RadioButton[3];
            StartCharButtons[0] = this.radioButtonSC1;
            StartCharButtons[1] = this.radioButtonSC2;
            StartCharButtons[2] = this.radioButtonSC3;

            BccButtons = new RadioButton[4];
            BccButtons[0] = this.radioButtonBCC1;
            BccButtons[1] = this.radioButtonBCC2;
            BccButtons[2] = this.radioButtonBCC3;
            BccButtons[3] = this.radioButtonBCC4;

            ComModeButtons = new RadioButton[2];
            ComModeButtons[0] = this.radioButtonCM1;
            ComModeButtons[1] = this.radioButtonCM2;

            ProtButtons = new RadioButton[3];
            ProtButtons[0] = this.radioButtonPROT1;
            ProtButtons[1] = this.radioButtonPROT2;
            ProtButtons[2] = this.radioButtonPROT3;

            MemoryButtons = new RadioButton[3];
            MemoryButtons[0] = this.radioButtonMEM1;
            MemoryButtons[1] = this.radioButtonMEM2;
            MemoryButtons[2] = this.radioButtonMEM3;

            MasterButtons = new RadioButton[3];
            MasterButtons[0] = this.radioButtonMAS1;
            MasterButtons[1] = this.radioButtonMAS2;
            MasterButtons[2] = this.radioButtonMAS3;

            TimeModeButtons = new RadioButton[2];
            TimeModeButtons[0] = this.radioButtonM1;
            TimeModeButtons[1] = this.radioButtonM2;

            // view_init reads the arrays built above, so it must stay after them.
            view_size();
            view_init();
        }

        /*------------------------------------------------------------*/
        /* ビューのデータ初期化									  */
        /*------------------------------------------------------------*/
        public void view_init()
        {
            // view_init copies ClassObj into the controls and then decides which controls are
            // enabled. Each radio loop clears every button and checks the one whose index equals
            // the stored value. A stored value outside the array's range leaves the whole group
            // unchecked.
            int i;
            // SSAコンボの生成
            comboSSA.Items.Clear();
            // The combo's list holds this single entry at index 0; it stands for a slave start
            // address of 0, and any other start address is typed as a number.
            comboSSA.Items.Add("bcas");
            // The protocol buttons are set first because ProtChk reads them back to decide which
            // data-length button is forced.
            for (i = 0; i < ProtButtons.Length; i++)
            {
                ProtButtons[i].Checked = false;
                if (i == child.ClassObj.m_prot)
                {
                    ProtButtons[i].Checked = true;
                }
            }
            // ProtChk also writes m_prot back from the checked button; with an in-range stored
            // value, that is the same value that was just shown.
            ProtChk();
            // DataInSet disables the data-length, parity and stop-bit buttons after ProtChk has
            // enabled some of them. The final enabled state comes from ScreenMask further down.
            textCOMADDRESS.Text = child.ClassObj.m_address.ToString();
            // データ長はprotより入力される
            DataInSet(child.ClassObj.m_data);
            // Example: m_bcc = 2 checks radioButtonBCC3, and setting Checked also unchecks its
            // sibling buttons in the Bcc group box.
            for (i = 0; i < BccButtons.Length; i++)
            {
                BccButtons[i].Checked = false;
                if (i == child.ClassObj.m_bcc)
                {
                    BccButtons[i].Checked = true;
                }
            }
            for (i = 0; i < StartCharButtons.Length; i++)
            {
                StartCharButtons[i].Checked = false;
                if (i == child.ClassObj.m_str)
                {
                    StartCharButtons[i].Checked = true;
                }
            }
            for (i = 0; i < BpsButtons.Length; i++)
            {
                BpsButtons[i].Checked = false;
                if (i == child.ClassObj.m_bps)
                {
                    BpsButtons[i].Checked = true;
                }
            }
            textCOMDELEY.Text = child.ClassObj.m_delay.ToString();
            for (i = 0; i < MemoryButtons.Length; i++)
            {
                MemoryButtons[i].Checked = false;
                if (i == child.ClassObj.m_mem)
                {
                    MemoryButtons[i].Checked = true;
                }
            }
            for (i = 0; i < ComModeButtons.Length; i++)
            {
                ComModeButtons[i].Checked = false;
                if (i == child.ClassObj.m_mod)
                {
                    ComModeButtons[i].Checked = true;
                }
            }
            for (i = 0; i < MasterButtons.Length; i++)
            {
                MasterButtons[i].Checked = false;
                if (i == child.ClassObj.m_master)
                {
                    MasterButtons[i].Checked = true;
                }
            }
            // A start address of 0 is shown by selecting the list entry; any other value is placed
            // in the combo's text, which leaves SelectedIndex at -1.
            if (0 == child.ClassObj.m_slave_sadr)
            {
                comboSSA.SelectedIndex = 0;
            }
            else
            {
                comboSSA.Text = child.ClassObj.m_slave_sadr.ToString();
            }
            textSEA.Text = child.ClassObj.m_slave_eadr.ToString();
            // Time-format buttons: index 0 is the base-60 count encoding and index 1 is the
            // digit-per-nibble encoding used by TimeInit.
            for (i = 0; i < TimeModeButtons.Length; i++)
            {
                TimeModeButtons[i].Checked = false;
                if (i == child.ClassObj.m_timset)
                {
                    TimeModeButtons[i].Checked = true;
                }
            }
            // When m_version_flg is set, both time-format buttons are greyed out so the format
            // cannot be changed. ScreenMask does not touch these buttons, so this setting holds in
            // every branch below.
            if (false == child.ClassObj.m_version_flg)
            {
                for (i = 0; i < 2; i++)
                {
                    TimeModeButtons[i].Enabled = true;
                }
            }
            else
            {
                for (i = 0; i < 2; i++)
                {
                    TimeModeButtons[i].Enabled = false;
                }
            }
            // m_com_usb equal to 0 disables every editable communication control.
            if (0 == child.form1.m_com_usb)
            {
                // 分類なしでは全項目をマスクする
                ScreenMask(false);
            }
            else
            {
                // Bit 0x0800 of m_option turns the editable controls on; without it they stay
                // disabled, just as when m_com_usb is 0.
                if ((child.ClassObj.m_option & 0x0800) == 0x0800)
                {
                    ScreenMask(true);
                    // 0.スレーブの場合、SSAとSEAのvisibleをマスクする
                    if (child.ClassObj.m_master == 0)
                    {
                        // Master index 0 greys out both slave address fields. Otherwise the end
                        // address is editable only when a numeric start address is stored, not the
                        // list entry for 0.
                        comboSSA.Enabled = false;
                        textSEA.Enabled = false;
                    }
                    else
                    {
                        comboSSA.Enabled = true;
                        if (0 == child.ClassObj.m_slave_sadr)
                        {
                            textSEA.Enabled = false;
                        }
                        else
                        {
                            textSEA.Enabled = true;
                        }
                    }
                    // 1.スレーブアドレス255はマスタｰ不可なのでグレー
                    if (255 == child.ClassObj.m_address)
                    {
                        // An own address of 255 greys out all three master buttons and both slave
                        // address fields, overriding the choices just made.
                        for (i = 0; i < 3; i++)
                        {
                            MasterButtons[i].Enabled = false;
                        }
                        comboSSA.Enabled = false;
                        textSEA.Enabled = false;
                    }
                }
                else
                {
                    ScreenMask(false);
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  推奨外項目／マスク			                              */
        /*------------------------------------------------------------*/
        private void ScreenMask(bool set)
        {
            // Enables or disables every editable communication control together; the time-format
            // buttons are not touched. The loop bounds are fixed counts that equal the array
            // lengths set in ComView_Load, so resizing an array means changing the count here too.
            int i;
            textCOMADDRESS.Enabled = set;
            textCOMDELEY.Enabled = set;
            textSEA.Enabled = set;
            comboSSA.Enabled = set;
            for (i = 0; i < 5; i++)
            {
                BpsButtons[i].Enabled = set;
            }
            for (i = 0; i < 3; i++)
            {
                ParityButtons[i].Enabled = set;
            }
            for (i = 0; i < 2; i++)
            {
                StopBitButtons[i].Enabled = set;
            }
            for (i = 0; i < 2; i++)
            {
                ByteSyzeButtons[i].Enabled = set;
            }
            for (i = 0; i < 4; i++)
            {
                BccButtons[i].Enabled = set;
            }
            for (i = 0; i < 3; i++)
            {
                StartCharButtons[i].Enabled = set;
            }
            for (i = 0; i < 3; i++)
            {
                ProtButtons[i].Enabled = set;
            }
            for (i = 0; i < 3; i++)
            {
                MasterButtons[i].Enabled = set;
            }
            for (i = 0; i < 3; i++)
            {
                MemoryButtons[i].Enabled = set;
            }
            for (i = 0; i < 2; i++)
            {
                ComModeButtons[i].Enabled = set;
            }
        }


        /*------------------------------------------------------------*/
        /*  私的処理関数	データ長取得							  */
        /*------------------------------------------------------------*/
        private void DataInSet(short data)
        {
            // Disables the data-length, parity and stop-bit buttons, then checks the combination
            // packed in data. The code equals byteIndex*6 + parityIndex*2 + stopIndex. For
            // example, 7 = 1*6 + 0*2 + 1 checks byte button 2, parity button 1 and stop button 2.
            // A code outside 0 to 11 changes no check marks.
            int i;
            for (i = 0; i < 2; i++)
            {
                ByteSyzeButtons[i].Enabled = false;
                StopBitButtons[i].Enabled = false;
            }
            for (i = 0; i < 3; i++)
            {
                ParityButtons[i].Enabled = false;
            }
            switch (data)
            {
                case 0:
                    ByteSyzeButtons[0].Checked = true;
                    ParityButtons[0].Checked = true;
                    StopBitButtons[0].Checked = true;
                    break;
                case 1:
                    ByteSyzeButtons[0].Checked = true;
                    ParityButtons[0].Checked = true;
                    StopBitButtons[1].Checked = true;
                    break;
                case 2:
                    ByteSyzeButtons[0].Checked = true;
                    ParityButtons[1].Checked = true;
                    StopBitButtons[0].Checked = true;
                    break;
                case 3:
                    ByteSyzeButtons[0].Checked = true;
                    ParityButtons[1].Checked = true;
                    StopBitButtons[1].Checked = true;
                    break;
                case 4:
                    ByteSyzeButtons[0].Checked = true;
                    ParityButtons[2].Checked = true;
                    StopBitButtons[0].Checked = true;
                    break;
                case 5:
                    ByteSyzeButtons[0].Checked = true;
                    ParityButtons[2].Checked = true;
                    StopBitButtons[1].Checked = true;
                    break;
                case 6:
                    ByteSyzeButtons[1].Checked = true;
                    ParityButtons[0].Checked = true;
                    StopBitButtons[0].Checked = true;
                    break;
                case 7:
                    ByteSyzeButtons[1].Checked = true;
                    ParityButtons[0].Checked = true;
                    StopBitButtons[1].Checked = true;
                    break;
                case 8:
                    ByteSyzeButtons[1].Checked = true;
                    ParityButtons[1].Checked = true;
                    StopBitButtons[0].Checked = true;
                    break;
                case 9:
                    ByteSyzeButtons[1].Checked = true;
                    ParityButtons[1].Checked = true;
                    StopBitButtons[1].Checked = true;
                    break;
                case 10:
                    ByteSyzeButtons[1].Checked = true;
                    ParityButtons[2].Checked = true;
                    StopBitButtons[0].Checked = true;
                    break;
                case 11:
                    ByteSyzeButtons[1].Checked = true;
                    ParityButtons[2].Checked = true;
                    StopBitButtons[1].Checked = true;
                    break;
            }
        }

        /*------------------------------------------------------------*/
        /*  私的処理関数	データ長出力   							  */
        /*------------------------------------------------------------*/
        private void DataOutSet()
        {
            // Inverse of DataInSet: it packs the checked byte, parity and stop buttons into
            // m_data. For example, byte index 0, parity index 2 and stop index 1 give 5. If any of
            // the three groups has no checked button, m_data keeps its previous value.
            if (ByteSyzeButtons[0].Checked)
            {
                if (ParityButtons[0].Checked)
                {
                    if (StopBitButtons[0].Checked)
                    {
                        child.ClassObj.m_data = 0;
                    }
                    else if (StopBitButtons[1].Checked)
                    {
                        child.ClassObj.m_data = 1;
                    }
                }
                else if (ParityButtons[1].Checked)
                {
                    if (StopBitButtons[0].Checked)
                    {
                        child.ClassObj.m_data = 2;
                    }
                    else if (StopBitButtons[1].Checked)
                    {
                        child.ClassObj.m_data = 3;
                    }
                }
                else if (ParityButtons[2].Checked)
                {
                    if (StopBitButtons[0].Checked)
                    {
                        child.ClassObj.m_data = 4;
                    }
                    else if (StopBitButtons[1].Checked)
                    {
                        child.ClassObj.m_data = 5;
                    }
                }
            }
            else if (ByteSyzeButtons[1].Checked)
            {
                if (ParityButtons[0].Checked)
                {
                    if (StopBitButtons[0].Checked)
                    {
                        child.ClassObj.m_data = 6;
                    }
                    else if (StopBitButtons[1].Checked)
                    {
                        child.ClassObj.m_data = 7;
                    }
                }
                else if (ParityButtons[1].Checked)
                {
                    if (StopBitButtons[0].Checked)
                    {
                        child.ClassObj.m_data = 8;
                    }
                    else if (StopBitButtons[1].Checked)
                    {
                        child.ClassObj.m_data = 9;
                    }
                }
                else if (ParityButtons[2].Checked)
                {
                    if (StopBitButtons[0].Checked)
                    {
                        child.ClassObj.m_data = 10;
                    }
                    else if (StopBitButtons[1].Checked)
                    {
                        child.ClassObj.m_data = 11;
                    }
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  私的処理関数	速度取得   								  */
        /*------------------------------------------------------------*/
        private void SpeedOutSet()
        {
            // Stores the index of the first checked speed button; if none is checked, m_bps is
            // left unchanged.
            int i;
            for (i = 0; i < BpsButtons.Length; i++)
            {
                if (BpsButtons[i].Checked)
                {
                    child.ClassObj.m_bps = (short)i;
                    break;
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  私的処理関数	BCC判定取得 							  */
        /*------------------------------------------------------------*/
        private void BccOutSet()
        {
            // Stores the index of the checked checksum button in m_bcc, or leaves it unchanged
            // when none is checked.
            int i;
            for (i = 0; i < BccButtons.Length; i++)
            {
                if (BccButtons[i].Checked)
                {
                    child.ClassObj.m_bcc = (short)i;
                    break;
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  私的処理関数	スタート文字 					          */
        /*------------------------------------------------------------*/
        private void StartCharOutSet()
        {
            // Stores the index of the checked start-character button in m_str.
            int i;
            for (i = 0; i < StartCharButtons.Length; i++)
            {
                if (StartCharButtons[i].Checked)
                {
                    child.ClassObj.m_str = (short)i;
                    break;
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  私的処理関数	通信モード					              */
        /*------------------------------------------------------------*/
        private void ComModeOutSet()
        {
            // Stores the index of the checked mode button in m_mod.
            int i;
            for (i = 0; i < ComModeButtons.Length; i++)
            {
                if (ComModeButtons[i].Checked)
                {
                    child.ClassObj.m_mod = (short)i;
                    break;
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  私的処理関数	記憶スイッチ				              */
        /*------------------------------------------------------------*/
        private void MemoryOutSet()
        {
            // Stores the index of the checked memory button in m_mem.
            int i;
            for (i = 0; i < MemoryButtons.Length; i++)
            {
                if (MemoryButtons[i].Checked)
                {
                    child.ClassObj.m_mem = (short)i;
                    break;
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  私的処理関数 マスタ／スレーブ選択チェック		 		 	  */
        /*------------------------------------------------------------*/
        private void MasterOutSet()
        {
            // Saves the checked master button, then adjusts the slave address controls and the
            // master buttons to fit that choice and the current own address.
            int mst_index;
            int slvad_max;
            for (mst_index = 0; mst_index < MasterButtons.Length; mst_index++)
            {
                if (MasterButtons[mst_index].Checked)
                {
                    child.ClassObj.m_master = (short)mst_index;
                    break;
                }
            }
            // If no button is checked, the loop leaves mst_index at 3 and this takes the else
            // branch, as for index 1 or 2. Index 0 greys out both slave fields and allows an own
            // address up to 255; the other choices allow up to 254.
            if (0 == mst_index)
            {
                comboSSA.Enabled = false;
                textSEA.Enabled = false;
                slvad_max = 255;
            }
            else
            {
                comboSSA.Enabled = true;
                // SelectedIndex 0 means the list entry for a start address of 0 is chosen, so
                // there is no end address to edit.
                if (0 == comboSSA.SelectedIndex)
                {
                    textSEA.Enabled = false;
                }
                else
                {
                    textSEA.Enabled = true;
                }
                slvad_max = 254;
            }
            // The own-address text is parsed as it currently reads. The master buttons are
            // re-enabled or greyed out only when it lies in 1 to slvad_max; otherwise their state
            // is left alone.
            int st = int.Parse(textCOMADDRESS.Text);
            if ((st >= 1) && (st <= slvad_max))
            {
                if (255 == st)
                {
                    // スレーブアドレス255はマスタｰ不可なのでグレー
                    MasterButtons[0].Enabled = false;
                    MasterButtons[1].Enabled = false;
                    MasterButtons[2].Enabled = false;
                }
                else
                {
                    MasterButtons[0].Enabled = true;
                    MasterButtons[1].Enabled = true;
                    MasterButtons[2].Enabled = true;
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  私的処理関数	時分秒設定 					          */
        /*------------------------------------------------------------*/
        private void TimeModeOutSet()
        {
            // Stores the index of the checked time-format button in m_timset. The click handlers
            // call it only when the format actually changes.
            int i;
            for (i = 0; i < TimeModeButtons.Length; i++)
            {
                if (TimeModeButtons[i].Checked)
                {
                    child.ClassObj.m_timset = (short)i;
                    break;
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  私的処理関数	Prot データ長のマスク 					  */
        /*------------------------------------------------------------*/
        private void ProtChk()
        {
            // プロトコル高通信の場合データ長を８ビットに固定する
            // プロトコル表示通信の場合データ長を表示に固定する
            int i;
            // Saves the checked protocol index. If none is checked, i ends at 3 and the last
            // branch applies, as for index 2.
            for (i = 0; i < 3; i++)
            {
                if (ProtButtons[i].Checked)
                {
                    child.ClassObj.m_prot = (short)i;
                    break;
                }
            }
            // Protocol 0 leaves both data-length buttons usable. Protocol 1 forces and locks the
            // first button, and protocol 2 forces and locks the second, so the packed data code
            // follows the protocol.
            if (0 == i)
            {
                ByteSyzeButtons[0].Enabled = true;
                ByteSyzeButtons[1].Enabled = true;
            }
            else if (1 == i)
            {
                ByteSyzeButtons[0].Checked = true;
                ByteSyzeButtons[1].Checked = false;
                ByteSyzeButtons[0].Enabled = true;
                ByteSyzeButtons[1].Enabled = false;
            }
            else
            {
                ByteSyzeButtons[0].Checked = false;
                ByteSyzeButtons[1].Checked = true;
                ByteSyzeButtons[0].Enabled = false;
                ByteSyzeButtons[1].Enabled = true;
            }
        }

        /// <summary>
        /// ProtChk runs before DataOutSet so that a data length forced by the protocol is already
        /// checked when m_data is packed.
        /// </summary>
        private void radioButtonPROT1_Click(object sender, EventArgs e)
        {
            ProtChk();
            DataOutSet();
        }

        private void radioButtonPROT2_Click(object sender, EventArgs e)
        {
            ProtChk();
            DataOutSet();
        }

        private void radioButtonPROT3_Click(object sender, EventArgs e)
        {
            ProtChk();
            DataOutSet();
        }

        /// <summary>
        /// Any data-length, parity or stop-bit click recomputes the packed m_data from all three
        /// groups together.
        /// </summary>
        private void radioButtonBS1_Click(object sender, EventArgs e)
        {
            DataOutSet();
        }

        private void radioButtonBS2_Click(object sender, EventArgs e)
        {
            DataOutSet();
        }

        private void radioButtonP1_Click(object sender, EventArgs e)
        {
            DataOutSet();
        }

        private void radioButtonP2_Click(object sender, EventArgs e)
        {
            DataOutSet();
        }

        private void radioButtonP3_Click(object sender, EventArgs e)
        {
            DataOutSet();
        }

        private void radioButtonSB1_Click(object sender, EventArgs e)
        {
            DataOutSet();
        }

        private void radioButtonSB2_Click(object sender, EventArgs e)
        {
            DataOutSet();
        }

        /// <summary>
        /// Each speed button click stores the checked button's index; the five handlers are
        /// interchangeable.
        /// </summary>
        private void radioButtonBPS1_Click(object sender, EventArgs e)
        {
            SpeedOutSet();
        }

        private void radioButtonBPS2_Click(object sender, EventArgs e)
        {
            SpeedOutSet();
        }

        private void radioButtonBPS3_Click(object sender, EventArgs e)
        {
            SpeedOutSet();
        }

        private void radioButtonBPS4_Click(object sender, EventArgs e)
        {
            SpeedOutSet();
        }

        private void radioButtonBPS5_Click(object sender, EventArgs e)
        {
            SpeedOutSet();
        }

        private void radioButtonBCC1_Click(object sender, EventArgs e)
        {
            BccOutSet();
        }

        private void radioButtonBCC2_Click(object sender, EventArgs e)
        {
            BccOutSet();
        }

        private void radioButtonBCC3_Click(object sender, EventArgs e)
        {
            BccOutSet();
        }

        private void radioButtonBCC4_Click(object sender, EventArgs e)
        {
            BccOutSet();
        }

        private void radioButtonSC1_Click(object sender, EventArgs e)
        {
            StartCharOutSet();
        }

        private void radioButtonSC2_Click(object sender, EventArgs e)
        {
            StartCharOutSet();
        }

        private void radioButtonSC3_Click(object sender, EventArgs e)
        {
            StartCharOutSet();
        }

        private void radioButtonCM1_Click(object sender, EventArgs e)
        {
            ComModeOutSet();
        }

        private void radioButtonCM2_Click(object sender, EventArgs e)
        {
            ComModeOutSet();
        }

        private void radioButtonMEM1_Click(object sender, EventArgs e)
        {
            MemoryOutSet();
        }

        private void radioButtonMEM2_Click(object sender, EventArgs e)
        {
            MemoryOutSet();
        }

        private void radioButtonMEM3_Click(object sender, EventArgs e)
        {
            MemoryOutSet();
        }

        /// <summary>
        /// A master button click can also grey out the slave fields and re-check the own address
        /// against the new limit.
        /// </summary>
        private void radioButtonMAS1_Click(object sender, EventArgs e)
        {
            MasterOutSet();
        }

        private void radioButtonMAS2_Click(object sender, EventArgs e)
        {
            MasterOutSet();
        }

        private void radioButtonMAS3_Click(object sender, EventArgs e)
        {
            MasterOutSet();
        }

        /// <summary>
        /// Checks the typed own address against 1 to 254, or 1 to 255 when master index 0 is
        /// checked. Blank input restores the stored value. A value is stored only when
        /// input_vol_check returns false; any rejected text is replaced by the stored value at the
        /// end.
        /// </summary>
        private void textCOMADDRESS_LostFocus(object sender, EventArgs e)
        {
            string st;
            // スレーブアドレス編集
            int maxro;
            if (false == MasterButtons[0].Checked)
            {
                maxro = 254;
            }
            else
            {
                maxro = 255;
            }
            st = textCOMADDRESS.Text;
            // Blank input is not range checked; it is simply reverted.
            if (st == "")
            {
                // ブランク入力
                textCOMADDRESS.Text = child.ClassObj.m_address.ToString();
                return;
            }
            // The text is re-parsed here instead of reusing st, so the stored number comes from
            // the same text that was just checked.
            if (false == child.input_vol_check(st, 1, maxro))
            {
                short work = short.Parse(textCOMADDRESS.Text);
                child.ClassObj.m_address = work;
                if (255 == work)
                {
                    // 255の場合はマスター不可
                    MasterButtons[0].Enabled = false;
                    MasterButtons[1].Enabled = false;
                    MasterButtons[2].Enabled = false;
                }
                else
                {
                    MasterButtons[0].Enabled = true;
                    MasterButtons[1].Enabled = true;
                    MasterButtons[2].Enabled = true;
                    // スレーブアドレスIndex未決分のみ
                    if (-1 == comboSSA.SelectedIndex)
                    {
                        // Only when a numeric start address was typed (SelectedIndex -1): the
                        // start address is pushed above the own address, capped at 255, and the
                        // end address is kept within the start address plus 29.
                        int SSA;
                        int SEA;
                        SSA = int.Parse(comboSSA.Text);
                        if (SSA <= work)
                        {
                            // Example: own address 40 with start address 35 gives a start address
                            // of 41. An own address of 254 gives 255, the cap.
                            SSA = work + 1;
                            if (SSA >= 255)
                            {
                                SSA = 255;
                            }
                            comboSSA.Text = SSA.ToString();
                            child.ClassObj.m_slave_sadr = (short)SSA;
                        }
                        SEA = int.Parse(textSEA.Text);
                        // Example: start address 41 with end address 20 (too low) or 80 (more than
                        // 41 + 29 = 70) resets the end address to 41.
                        if ((SEA < SSA) || ((SSA + 29) < SEA))
                        {
                            SEA = SSA;
                            textSEA.Text = SEA.ToString();
                            child.ClassObj.m_slave_eadr = (short)SEA;
                        }
                    }
                }
            }
            // Redisplays the stored address, so accepted input appears in its normalised form and
            // rejected input reverts.
            textCOMADDRESS.Text = child.ClassObj.m_address.ToString();
        }

        /// <summary>
        /// Reply delay: accepted only in the range 1 to 500; blank or rejected input reverts to the
        /// stored m_delay.
        /// </summary>
        private void textCOMDELEY_LostFocus(object sender, EventArgs e)
        {
            string st;
            // 応答時間編集
            st = textCOMDELEY.Text;
            if (st == "")
            {
                // ブランク入力
                textCOMDELEY.Text = child.ClassObj.m_delay.ToString();
                return;
            }
            if (false == child.input_vol_check(st, 1, 500))
            {

                child.ClassObj.m_delay = short.Parse(textCOMDELEY.Text);
            }
            textCOMDELEY.Text = child.ClassObj.m_delay.ToString();
        }

        /// <summary>
        /// The lower limit of the end address is the start address parsed from the combo text; the
        /// upper limit is the start address plus 29, capped at 255. The combo text is parsed before
        /// the blank check.
        /// </summary>
        private void textSEA_LostFocus(object sender, EventArgs e)
        {
            string st;
            int maxro;
            // スレーブアドレスIndex決：編集
            maxro = int.Parse(comboSSA.Text);
            st = textSEA.Text;
            if (st == "")
            {
                // ブランク入力
                textSEA.Text = child.ClassObj.m_slave_eadr.ToString();
                return;
            }
            int maxend;
            maxend = maxro + 29;
            // Example: a start address of 240 gives 269, which is capped to 255.
            if (maxend > 255)
            {
                maxend = 255;
            }
            if (false == child.input_vol_check(st, maxro, maxend))
            {

                child.ClassObj.m_slave_eadr = short.Parse(st);
            }
            textSEA.Text = child.ClassObj.m_slave_eadr.ToString();
        }

        /// <summary>
        /// The combo text is trimmed and lower-cased before comparison. Blank input restores the
        /// stored start address. The list entry text sets both start and end addresses to 0. Any
        /// other text must lie between the own address plus 1 and 255.
        /// </summary>
        private void comboSSA_LostFocus(object sender, EventArgs e)
        {
            // スレーブアドレスIndex決：編集
            string st;
            st = comboSSA.Text;
            st = st.Trim();
            st = st.ToLower();
            if (st == "")
            {
                // ブランク入力
                if (0 == child.ClassObj.m_slave_sadr)
                {
                    comboSSA.SelectedIndex = 0;
                    comboSSA.Text = "bcas";
                }
                else
                {
                    comboSSA.Text = child.ClassObj.m_slave_sadr.ToString();
                }
                return;
            }
            if ("bcas" == st)
            {
                child.ClassObj.m_slave_sadr = 0;
                comboSSA.SelectedIndex = 0;
                textSEA.Enabled = false;
                textSEA.Text = "0";
                child.ClassObj.m_slave_eadr = 0;
                return;
            }
            int slv_ad_min;
            // Example: an own address of 10 allows start addresses from 11 to 255.
            slv_ad_min = int.Parse(textCOMADDRESS.Text);
            if (false == child.input_vol_check(st, slv_ad_min + 1, 255))
            {
                // SSA決定
                int work;
                // The raw combo text is parsed here, not the trimmed copy, and is then redisplayed
                // from the stored value.
                work = int.Parse(comboSSA.Text);
                child.ClassObj.m_slave_sadr = (short)work;
                comboSSA.Text = child.ClassObj.m_slave_sadr.ToString();
                textSEA.Enabled = true;
                int SEA;
                SEA = int.Parse(textSEA.Text);
                // Keeps the end address within [start, start + 29]. Example: start 50 with end 90
                // stores an end address of 79; start 50 with end 30 stores 50.
                if (SEA < work)
                {
                    SEA = work;
                    textSEA.Text = SEA.ToString();
                    child.ClassObj.m_slave_eadr = (short)SEA;
                }
                else if (SEA > (work + 29))
                {
                    SEA = work + 29;
                    textSEA.Text = SEA.ToString();
                    child.ClassObj.m_slave_eadr = (short)SEA;
                }
            }
            else
            {
                // SSA不定
                if (0 == child.ClassObj.m_slave_sadr)
                {
                    // A rejected entry restores the previously stored start address, shown as the
                    // list entry when it is 0.
                    comboSSA.SelectedIndex = 0;
                    comboSSA.Text = "bcas";
                }
                else
                {
                    comboSSA.Text = child.ClassObj.m_slave_sadr.ToString();
                }
            }
        }

        /// <summary>
        /// The list holds only the entry for address 0, so any committed pick resets both slave
        /// addresses to 0 and greys out the end address.
        /// </summary>
        private void comboSSA_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (comboSSA.SelectedIndex != -1)
            {
                child.ClassObj.m_slave_sadr = 0;
                comboSSA.SelectedIndex = 0;
                textSEA.Enabled = false;
                textSEA.Text = "0";
                child.ClassObj.m_slave_eadr = 0;
            }
        }

        /// <summary>
        /// Returns early if format 0 is already stored, so clicking the checked button again does
        /// not re-encode values already in that format.
        /// </summary>
        private void radioButtonM1_Click(object sender, EventArgs e)
        {
            if (0 == child.ClassObj.m_timset) return;
            TimeModeOutSet();
            TimeInit();
        }

        /// <summary>
        /// Same guard for format 1; only a real change calls TimeInit.
        /// </summary>
        private void radioButtonM2_Click(object sender, EventArgs e)
        {
            if (1 == child.ClassObj.m_timset) return;
            TimeModeOutSet();
            TimeInit();
        }

        /*------------------------------------------------------------*/
        /*  データチェック TIMSET の　関数  					      */
        /*------------------------------------------------------------*/
        private void TimeInit()
        {
            // Re-encodes every stored time from its text form in the newly chosen format: 9
            // entries of m_gurt, 180 of m_tim, and 8 rows of 180 on and off times. These counts
            // are fixed here, so the ClassObj arrays must be at least that large.
            int i;

            for (i = 0; i < 9; i++)
            {
                GuatChk(i);
            }

            for (i = 0; i < 180; i++)
            {
                StepTime(i);
            }
            int j;
            for (i = 0; i < 8; i++)
            {
                for (j = 0; j < 180; j++)
                {
                    StepTimeSigOn(i, j);
                    StepTimeSigOff(i, j);
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  データチェック TIMSET の　関数  					      */
        /*------------------------------------------------------------*/
        private void GuatChk(int no)
        {
            // Rebuilds m_gurt[no] from its text. Digits are read by subtracting 48, the character
            // code of '0', and the colon position is skipped. Format 0 builds a base-60 count:
            // "1:30" gives 1*60 + 3*10 + 0 = 90. Format 1 puts one digit in each 4-bit nibble:
            // "1:30" gives 0x0130. A string whose trimmed length is not 4, 5 or 6 leaves the value
            // unchanged.
            string str;

            str = child.ClassObj.m_gurtstr[no];
            str = str.Trim();

            if (str.Length == 4)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    child.ClassObj.m_gurt[no] = (short)((str[0] - 48) * 60);
                    child.ClassObj.m_gurt[no] += (short)((str[2] - 48) * 10);
                    child.ClassObj.m_gurt[no] += (short)(str[3] - 48);
                }
                else
                {
                    child.ClassObj.m_gurt[no] = (short)((str[0] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_gurt[no] += (short)((str[2] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_gurt[no] += (short)((str[3] - 48) & 0x0f);
                }
            }
            else if (str.Length == 5)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    // Five characters, as in "12:34": format 0 gives 1*600 + 2*60 + 3*10 + 4 =
                    // 754, and format 1 gives 0x1234.
                    child.ClassObj.m_gurt[no] = (short)((str[0] - 48) * 600);
                    child.ClassObj.m_gurt[no] += (short)((str[1] - 48) * 60);
                    child.ClassObj.m_gurt[no] += (short)((str[3] - 48) * 10);
                    child.ClassObj.m_gurt[no] += (short)(str[4] - 48);
                }
                else
                {
                    child.ClassObj.m_gurt[no] = (short)((str[0] - 48) << 12 & 0xf000);
                    child.ClassObj.m_gurt[no] += (short)((str[1] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_gurt[no] += (short)((str[3] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_gurt[no] += (short)(str[4] - 48 & 0x0f);
                }
            }
            else if (str.Length == 6)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    // Six characters, as in "100:00": format 0 gives 1*6000 = 6000. Format 1 has
                    // only four nibbles, so the leading digit must be '0'.
                    child.ClassObj.m_gurt[no] = (short)((str[0] - 48) * 6000);
                    child.ClassObj.m_gurt[no] += (short)((str[1] - 48) * 600);
                    child.ClassObj.m_gurt[no] += (short)((str[2] - 48) * 60);
                    child.ClassObj.m_gurt[no] += (short)((str[4] - 48) * 10);
                    child.ClassObj.m_gurt[no] += (short)(str[5] - 48);
                }
                else
                {
                    // In format 1, a six-character value with a leading digit other than '0'
                    // cannot fit, so both the text and the value become "099:59", encoded from its
                    // last four digits as the pattern 0x9959.
                    if (str[0] != 0x30)
                    {
                        child.ClassObj.m_gurtstr[no] = "099:59";
                        str = "099:59";
                    }
                    child.ClassObj.m_gurt[no] = (short)((str[1] - 48) << 12 & 0xf000);
                    child.ClassObj.m_gurt[no] += (short)((str[2] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_gurt[no] += (short)((str[4] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_gurt[no] += (short)(str[5] - 48 & 0x0f);
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  データチェック TIMSET の　関数  					      */
        /*------------------------------------------------------------*/
        private void StepTime(int no)
        {
            // Same text-to-value conversion as GuatChk, applied to step time m_tim[no] from
            // m_timstr[no], including the "099:59" replacement in format 1.
            string str;

            str = child.ClassObj.m_timstr[no];
            str = str.Trim();

            if (str.Length == 4)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    child.ClassObj.m_tim[no] = (short)((str[0] - 48) * 60);
                    child.ClassObj.m_tim[no] += (short)((str[2] - 48) * 10);
                    child.ClassObj.m_tim[no] += (short)(str[3] - 48);
                }
                else
                {
                    child.ClassObj.m_tim[no] = (short)((str[0] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_tim[no] += (short)((str[2] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_tim[no] += (short)((str[3] - 48) & 0x0f);
                }
            }
            else if (str.Length == 5)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    child.ClassObj.m_tim[no] = (short)((str[0] - 48) * 600);
                    child.ClassObj.m_tim[no] += (short)((str[1] - 48) * 60);
                    child.ClassObj.m_tim[no] += (short)((str[3] - 48) * 10);
                    child.ClassObj.m_tim[no] += (short)(str[4] - 48);
                }
                else
                {
                    child.ClassObj.m_tim[no] = (short)((str[0] - 48) << 12 & 0xf000);
                    child.ClassObj.m_tim[no] += (short)((str[1] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_tim[no] += (short)((str[3] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_tim[no] += (short)(str[4] - 48 & 0x0f);
                }
            }
            else if (str.Length == 6)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    child.ClassObj.m_tim[no] = (short)((str[0] - 48) * 6000);
                    child.ClassObj.m_tim[no] += (short)((str[1] - 48) * 600);
                    child.ClassObj.m_tim[no] += (short)((str[2] - 48) * 60);
                    child.ClassObj.m_tim[no] += (short)((str[4] - 48) * 10);
                    child.ClassObj.m_tim[no] += (short)(str[5] - 48);
                }
                else
                {
                    if (str[0] != 0x30)
                    {
                        child.ClassObj.m_timstr[no] = "099:59";
                        str = "099:59";
                    }
                    child.ClassObj.m_tim[no] = (short)((str[1] - 48) << 12 & 0xf000);
                    child.ClassObj.m_tim[no] += (short)((str[2] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_tim[no] += (short)((str[4] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_tim[no] += (short)(str[5] - 48 & 0x0f);
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  データチェック TIMSET の　関数  					      */
        /*------------------------------------------------------------*/
        private void StepTimeSigOn(int pat, int no)
        {
            // Same conversion for the signal-on time of pattern pat, step no. Text reading "off"
            // in any case is skipped, so its numeric entry keeps whatever value it had.
            string str;

            str = child.ClassObj.m_tsonstr[pat, no];
            str = str.Trim();
            str = str.ToLower();

            if (str == "off")
            {
                return;
            }
            else if (str.Length == 4)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    child.ClassObj.m_tson[pat, no] = (short)((str[0] - 48) * 60);
                    child.ClassObj.m_tson[pat, no] += (short)((str[2] - 48) * 10);
                    child.ClassObj.m_tson[pat, no] += (short)(str[3] - 48);
                }
                else
                {
                    child.ClassObj.m_tson[pat, no] = (short)((str[0] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_tson[pat, no] += (short)((str[2] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_tson[pat, no] += (short)((str[3] - 48) & 0x0f);
                }
            }
            else if (str.Length == 5)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    child.ClassObj.m_tson[pat, no] = (short)((str[0] - 48) * 600);
                    child.ClassObj.m_tson[pat, no] += (short)((str[1] - 48) * 60);
                    child.ClassObj.m_tson[pat, no] += (short)((str[3] - 48) * 10);
                    child.ClassObj.m_tson[pat, no] += (short)(str[4] - 48);
                }
                else
                {
                    child.ClassObj.m_tson[pat, no] = (short)((str[0] - 48) << 12 & 0xf000);
                    child.ClassObj.m_tson[pat, no] += (short)((str[1] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_tson[pat, no] += (short)((str[3] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_tson[pat, no] += (short)(str[4] - 48 & 0x0f);
                }
            }
            else if (str.Length == 6)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    child.ClassObj.m_tson[pat, no] = (short)((str[0] - 48) * 6000);
                    child.ClassObj.m_tson[pat, no] += (short)((str[1] - 48) * 600);
                    child.ClassObj.m_tson[pat, no] += (short)((str[2] - 48) * 60);
                    child.ClassObj.m_tson[pat, no] += (short)((str[4] - 48) * 10);
                    child.ClassObj.m_tson[pat, no] += (short)(str[5] - 48);
                }
                else
                {
                    if (str[0] != 0x30)
                    {
                        child.ClassObj.m_tsonstr[pat, no] = "099:59";
                        str = "099:59";
                    }
                    child.ClassObj.m_tson[pat, no] = (short)((str[1] - 48) << 12 & 0xf000);
                    child.ClassObj.m_tson[pat, no] += (short)((str[2] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_tson[pat, no] += (short)((str[4] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_tson[pat, no] += (short)(str[5] - 48 & 0x0f);
                }
            }
        }

        /*------------------------------------------------------------*/
        /*  データチェック TIMSET の　関数  					      */
        /*------------------------------------------------------------*/
        private void StepTimeSigOff(int pat, int no)
        {
            // Signal-off counterpart of StepTimeSigOn: "off" entries are skipped, and the others
            // are re-encoded into m_tsoff in the current format.
            string str;
            str = child.ClassObj.m_tsoffstr[pat, no];
            str = str.Trim();
            str = str.ToLower();

            if (str == "off")
            {
                return;
            }
            else if (str.Length == 4)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    child.ClassObj.m_tsoff[pat, no] = (short)((str[0] - 48) * 60);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[2] - 48) * 10);
                    child.ClassObj.m_tsoff[pat, no] += (short)(str[3] - 48);
                }
                else
                {
                    child.ClassObj.m_tsoff[pat, no] = (short)((str[0] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[2] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[3] - 48) & 0x0f);
                }
            }
            else if (str.Length == 5)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    child.ClassObj.m_tsoff[pat, no] = (short)((str[0] - 48) * 600);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[1] - 48) * 60);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[3] - 48) * 10);
                    child.ClassObj.m_tsoff[pat, no] += (short)(str[4] - 48);
                }
                else
                {
                    child.ClassObj.m_tsoff[pat, no] = (short)((str[0] - 48) << 12 & 0xf000);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[1] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[3] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_tsoff[pat, no] += (short)(str[4] - 48 & 0x0f);
                }
            }
            else if (str.Length == 6)
            {
                if (0 == child.ClassObj.m_timset)
                {
                    child.ClassObj.m_tsoff[pat, no] = (short)((str[0] - 48) * 6000);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[1] - 48) * 600);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[2] - 48) * 60);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[4] - 48) * 10);
                    child.ClassObj.m_tsoff[pat, no] += (short)(str[5] - 48);
                }
                else
                {
                    if (str[0] != '0')
                    {
                        child.ClassObj.m_tsoffstr[pat, no] = "099:59";
                        str = "099:59";
                    }
                    child.ClassObj.m_tsoff[pat, no] = (short)((str[1] - 48) << 12 & 0xf000);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[2] - 48) << 8 & 0x0f00);
                    child.ClassObj.m_tsoff[pat, no] += (short)((str[4] - 48) << 4 & 0x00f0);
                    child.ClassObj.m_tsoff[pat, no] += (short)(str[5] - 48 & 0x0f);
                }
            }
        }

        public void view_size()
        {
            // Fills the parent's second panel but never shrinks below the designed size. Example:
            // a 600×400 panel with a 700×500 design gives a 700×500 form; a 900×600 panel gives
            // 900×600.
            Size p2size = child.splitContainer1.Panel2.ClientSize;
            if (p2size.Width >= size_width)
            {
                this.Width = p2size.Width;
            }
            else
            {
                this.Width = size_width;
            }
            if (p2size.Height >= size_height)
            {
                this.Height = p2size.Height;
            }
            else
            {
                this.Height = size_height;
            }
        }

        private void ActiveSet()
        {
            // Acts only when no control has focus. It focuses the time-format group when the
            // editable controls are disabled (m_com_usb 0 or option bit 0x0800 clear), and the
            // speed group otherwise.
            if (this.ActiveControl == null)
            {
                if (0 == child.form1.m_com_usb)
                {
                    this.ActiveControl = this.TimeMode;
                }
                else if ((child.ClassObj.m_option & 0x0800) == 0x0800)
                {
                    this.ActiveControl = this.Speed;
                }
                else
                {
                    this.ActiveControl = this.TimeMode;
                }
            }

        }

        /// <summary>
        /// Clicking the form background, or any group box handler below, gives the form a focused
        /// control through ActiveSet.
        /// </summary>
        private void ComView_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void Speed_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void ByteSyze_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void Parity_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void StopBit_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void StartChar_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void Bcc_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void ComMode_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void Prot_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void Address_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void Delay_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void Memory_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void Master_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void SlaveStartAddress_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void SlaveEndAddress_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }

        private void TimeMode_Click(object sender, EventArgs e)
        {
            ActiveSet();
        }
    }
}
