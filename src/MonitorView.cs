/*
 * Shows the controller values that the owning Child object (child) keeps in its monitor_* fields,
 * and redraws them every 500 ms from timer1 once view_init has started the timer. The Load handler
 * first groups the lamp labels into arrays, then runs view_size and view_init. On each pass
 * StatusParameter colours the lamps, Display_On fills the number labels, and Display_Off blanks
 * them. The RUN, HLD and ADV buttons each write one value through child.form1, wait a second and
 * read the status word back, with every exchange wrapped in Port_Set(0) and Port_Set(1). The
 * button captions double as command state, and a 0/1 flash flag toggled on each tick makes some
 * lamps blink.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Text;

namespace WindowsFormsApplication1
{
	public class MonitorView : Form
	{
		/// <summary>
		/// Source of every value shown; child.form1 supplies monitor_on, the port calls and the
		/// link settings.
		/// </summary>
		public Child child;
		/// <summary>
		/// Refers to the open graph dialog only while graph_flg is true; the using block in the
		/// graph button handler disposes it.
		/// </summary>
		private GraphView graph;
		/// <summary>
		/// Filled in Load so that index i matches bit 0x10 &lt;&lt; i of child.monitor_evflg; e.g.
		/// DO1 is bit 0x10 and DO6 is bit 0x200.
		/// </summary>
		private Label[] DoLabels;
		/// <summary>
		/// Index i matches bit 1 &lt;&lt; i of child.monitor_evflg, so EV1 to EV4 use bits 0x01 to
		/// 0x08.
		/// </summary>
		private Label[] EvLabels;
		/// <summary>
		/// Index i matches bit 1 &lt;&lt; i of child.monitor_diflg, so DI1 to DI7 use bits 0x01 to
		/// 0x40.
		/// </summary>
		private Label[] DiLabels;
		/// <summary>
		/// The order RUN, HLD, GUA, DOWN, FLAT, UP, FIX is fixed by the index arithmetic in
		/// StatusParameter, so reordering the Load assignments changes which progflg bit lights
		/// which lamp.
		/// </summary>
		private Label[] ProLabels;
		/// <summary>
		/// AT, REMO, EXT in that order, lit from runflg bits 0x01, 0x08 and 0x10.
		/// </summary>
		private Label[] RunLabels;
		/// <summary>
		/// Set to 0 by view_init and toggled between 0 and 1 after each StatusParameter call in the
		/// tick; blinking lamps are lit only on passes where it is 1, so they show 500 ms on and
		/// 500 ms off.
		/// </summary>
		private byte flash_on;
		/// <summary>
		/// True only while the modal graph dialog is open; it tells the tick handler that graph may
		/// be used.
		/// </summary>
		private bool graph_flg;
		/// <summary>
		/// The designer size, captured in the constructor; view_size never shrinks the form below
		/// it.
		/// </summary>
		private int size_width;
		private int size_height;
		private System.ComponentModel.IContainer components;
		public Label labelRUN;
		public Label labelHLD;
		public Label labelFIX;
		public Label labelAT;
		public Label labelEXT;
		public Label labelGUA;
		public Label labelREMO;
		public Label labelUP;
		public Label labelFLAT;
		public Label labelDOWN;
		public Label labelEV1;
		public Label labelEV2;
		public Label labelEV3;
		public Label labelEV4;
		public Label labelDO1;
		public Label labelDO2;
		public Label labelDO3;
		public Label labelDO4;
		public Label labelDO5;
		public Label labelDO6;
		public Label labelDI1;
		public Label labelDI2;
		public Label labelDI3;
		public Label labelDI4;
		public Label labelDI5;
		public Label labelDI6;
		public Label labelDI7;
		public Label labelPV;
		public Label labelSV;
		public Label labelOUT1;
		public Label labelOUT2;
		public Label labelPID;
		public Label labelSTPLOOP;
		public Label labelCT1;
		private Label label12;
		private Label label29;
		private Label label30;
		private Label labelOUT1STA;
		private Label labelOUT2STA;
		private Label labelPIDSTA;
		private Label labelSTPLOOPSTA;
		private Label labelCT1STA;
		private Label labelSVNOSTA;
		private Label labelPTNSTA;
		private Label labelSTPTIMESTA;
		private Label labelPTNLINKSTA;
		private Label labelCT2STA;
		public Label labelPTN;
		public Label labelSTPTIME;
		public Label labelPTNLINK;
		public Label labelCT2;
		private Label labelPIDNOSTA;
		private Label labelSTEPSTA;
		private Label labelPTNCNTSTA;
		private Label labelPTNLINREPSTA;
		private Label labelREMSTA;
		public Label labelSTP;
		public Label labelPTNCNT;
		public Label labelPTNLINKREP;
		public Label labelREM;
		public Label labelMONITARING;
		public Label labelPVC;
		public Label labelPVF;
		public Label labelPVK;
		public Label labelSVC;
		public Label labelSVF;
		public Label labelSVK;
		private Button buttonGRAPH;
		private Button buttonRUN;
		private Button buttonHLD;
		private Button buttonADV;
		public Label labelMessage;
		private System.Windows.Forms.Timer timer1;

		public MonitorView(Child childobj)
		{
			// Kept before InitializeComponent, although nothing here reads it until Load.
			child = childobj;
			InitializeComponent();
			// Read after InitializeComponent has applied the resource layout, so the minimum size
			// is the designed size.
			size_height = Size.Height;
			size_width = Size.Width;
		}

		/// <summary>
		/// The arrays must be built before view_init, because StatusParameter indexes every one of
		/// them and would meet null arrays otherwise.
		/// </summary>
		private void MonitorView_Load(object sender, EventArgs e)
		{
			DoLabels = new Label[6];
			DoLabels[0] = this.labelDO1;
			DoLabels[1] = this.labelDO2;
			DoLabels[2] = this.labelDO3;
			DoLabels[3] = this.labelDO4;
			DoLabels[4] = this.labelDO5;
			DoLabels[5] = this.labelDO6;

			EvLabels = new Label[4];
			EvLabels[0] = this.labelEV1;
			EvLabels[1] = this.labelEV2;
			EvLabels[2] = this.labelEV3;
			EvLabels[3] = this.labelEV4;

			DiLabels = new Label[7];
			DiLabels[0] = this.labelDI1;
			DiLabels[1] = this.labelDI2;
			DiLabels[2] = this.labelDI3;
			DiLabels[3] = this.labelDI4;
			DiLabels[4] = this.labelDI5;
			DiLabels[5] = this.labelDI6;
			DiLabels[6] = this.labelDI7;

			ProLabels = new Label[7];
			ProLabels[0] = this.labelRUN;
			ProLabels[1] = this.labelHLD;
			ProLabels[2] = this.labelGUA;
			ProLabels[3] = this.labelDOWN;
			ProLabels[4] = this.labelFLAT;
			ProLabels[5] = this.labelUP;
			ProLabels[6] = this.labelFIX;

			RunLabels = new Label[3];
			RunLabels[0] = this.labelAT;
			RunLabels[1] = this.labelREMO;
			RunLabels[2] = this.labelEXT;

			view_size();
			view_init();
		}

		private void Font11SegSet()
		{
			string path;
			path = GetExeAppPath();
			if (path == "") {
				return;
			}
			string[] paths = Directory.GetFiles(path, "11SEGLED_TTM200naga.ttf", SearchOption.AllDirectories);
			foreach (string str in paths) {
				var pfc = new PrivateFontCollection();
				pfc.AddFontFile(str);

				Font F1 = new Font(pfc.Families[0], 60);
				label29.Font = F1;
				label30.Font = F1;
				labelPV.Font = F1;
				labelSV.Font = F1;
				F1.Dispose();

				Font F2 = new Font(pfc.Families[0], 18);
				labelOUT1.Font = F2;
				labelOUT2.Font = F2;
				labelPID.Font = F2;
				labelSTPLOOP.Font = F2;
				labelCT1.Font = F2;
				labelCT2.Font = F2;
				labelSTPTIME.Font = F2;
				labelPTNLINK.Font = F2;
				labelREM.Font = F2;
				labelPTNLINKREP.Font = F2;
				labelPTNCNT.Font = F2;
				F2.Dispose();

				Font F3 = new Font(pfc.Families[0], 40);
				labelPTN.Font = F3;
				labelSTP.Font = F3;
				F3.Dispose();

				Font F4 = new Font(pfc.Families[0], 30);
				labelPVC.Font = F4;
				labelPVF.Font = F4;
				labelPVK.Font = F4;
				labelSVC.Font = F4;
				labelSVF.Font = F4;
				labelSVK.Font = F4;
				F4.Dispose();
				pfc.Dispose();
				return;
			}
		}

		//フォルダ取得
		private static string GetExeAppPath()
		{
			var entryAssembly = Assembly.GetEntryAssembly();
			if (entryAssembly == null) {
				return "";
			}
			var exeAppPath = Path.GetDirectoryName(entryAssembly.Location);
			return exeAppPath;
		}

		/// <summary>
		/// Disables all four buttons first; they are re-enabled here or by a later tick only after
		/// child.monitor_recive becomes true, so commands cannot be sent before any data has
		/// arrived.
		/// </summary>
		public void view_init()
		{
			buttonRUN.Enabled = false;
			buttonHLD.Enabled = false;
			buttonADV.Enabled = false;
			buttonGRAPH.Enabled = false;

			// When monitoring is off the timer stops and Display_Off(0) also clears the message
			// and the marker, while StatusParameter draws every lamp unlit because each lit
			// condition requires monitor_on.
			if (child.form1.monitor_on) {
				// Blinking lamps start dark; the first tick also draws with 0 before toggling, so
				// they first light on the second tick.
				flash_on = 0;
				Display_On();
				StatusParameter();
				// Redraws the button captions from the flags cached on child and sends nothing
				// over the port.
				StatusButton();
				if (child.monitor_recive) {
					buttonRUN.Enabled = true;
					buttonHLD.Enabled = true;
					buttonADV.Enabled = true;
					buttonGRAPH.Enabled = true;
					labelMessage.Text = child.monitor_msg;
				}
				if (child.monitor_mark) {
					labelMONITARING.Text = "*";
				}else{
					labelMONITARING.Text = "";
				}
				timer1.Enabled = true;
			} else {
				timer1.Enabled = false;
				Display_Off(0);
				StatusParameter();
				StatusButton();
			}
		}

		/// <summary>
		/// Three outcomes: with a communication error everything is blanked and PV shows "ERROR"
		/// (data had been received) or "-----" (none had); with no error and no data only PV
		/// changes to "----", and the other labels keep their old text; otherwise every field is
		/// formatted into a local string and all are assigned together. A caption label (the ...STA
		/// ones) is hidden by giving it black text on its black background.
		/// </summary>
		private void Display_On()
		{
			if (child.monitor_comerr == false) {
				string pv = "";
				string sv = "";
				string out1 = "";
				string out2 = "";
				string ct1 = "";
				string ct2 = "";
				string ptn = "";
				string stp = "";
				string pid = "";
				string stploop = "";
				string link = "";
				string linkrep = "";
				string ptncnt = "";
				string stptime = "";
				string rem = "";
				string rem_sv = "";
				string rem2 = "";

				if (child.monitor_recive) {
					// The ushort cast compares the low 16 bits as unsigned, so a signed 16-bit
					// -32768 also matches 0x8000; 0x7FFF is checked without the cast.
					if ((ushort)child.monitor_pv == 0x8000) {
						pv = "Sc_LL";
					} else if (child.monitor_pv == 0x7FFF) {
						pv = "Sc_HH";
					} else {
						// Scaled by child.vol_dp_change with the decimal-point setting, then
						// formatted with child.monitor_dpstr.
						pv = child.vol_dp_change(child.monitor_pv,child.monitor_dp).ToString(child.monitor_dpstr);
					}
					sv = child.vol_dp_change(child.monitor_sv,child.monitor_dp).ToString(child.monitor_dpstr);
					// An SV number of 10 shows "R" and sets bit 0x02 of the shared
					// child.monitor_etcflg; any other number shows itself and clears that bit.
					// Drawing therefore changes child state on every pass.
					if (child.monitor_svno != 10) {
						rem = child.monitor_svno.ToString();
						child.monitor_etcflg &= ~(0x02);
					} else {
						rem = "R";
						child.monitor_etcflg |= 0x02;
						if ((ushort)child.monitor_rem == 0x8000) {
							rem_sv = "RM_LL";
						} else if (child.monitor_rem == 0x7FFF) {
							rem_sv = "RM_HH";
						} else {
							rem_sv = child.vol_dp_change(child.monitor_sv,99).ToString(child.sp_form_make());
						}
					}

					labelOUT1STA.ForeColor = Color.White;
					// Both outputs always show one decimal: they are scaled with a fixed 1 and
					// formatted as "F1".
					out1 = child.vol_dp_change(child.monitor_out1,1).ToString("F1");
					// OUT2 and its caption appear only when bit 0x01 of monitor_option is set.
					if ((child.monitor_option & 0x01) == 0x01) {
						labelOUT2STA.ForeColor = Color.White;
						out2 = child.vol_dp_change(child.monitor_out2,1).ToString("F1");
					}else{
						labelOUT2STA.ForeColor = Color.Black;
						out2 = "";
					}
					// Both heater currents are shown only when monitor_op_e2 is nonzero; 0x7FFE
					// shows "-----" rather than a number.
					if (child.monitor_op_e2 != 0) {
						labelCT1STA.ForeColor = Color.White;
						if ((ushort)child.monitor_ct1 == 0x8000) {
							ct1 = "Ct_LL";
						} else if (child.monitor_ct1 == 0x7FFF) {
							ct1 = "Ct_HH";
						} else if (child.monitor_ct1 == 0x7FFE) {
							ct1 = "-----";
						} else {
							ct1 = child.vol_dp_change(child.monitor_ct1,1).ToString("F1");
						}
					}else{
						labelCT1STA.ForeColor = Color.Black;
						ct1 = "";
					}
					if (child.monitor_op_e2 != 0) {
						labelCT2STA.ForeColor = Color.White;
						if ((ushort)child.monitor_ct2 == 0x8000) {
							ct2 = "Ct_LL";
						} else if (child.monitor_ct2 == 0x7FFF) {
							ct2 = "Ct_HH";
						} else if (child.monitor_ct2 == 0x7FFE) {
							ct2 = "-----";
						} else {
							ct2 = child.vol_dp_change(child.monitor_ct2,1).ToString("F1");
						}
					}else{
						labelCT2STA.ForeColor = Color.Black;
						ct2 = "";
					}
					// The remote value is gated by monitor_op_e1 and formatted with
					// child.sp_form_make() instead of the PV format string.
					if (child.monitor_op_e1 != 0) {
						labelREMSTA.ForeColor = Color.White;
						if ((ushort)child.monitor_rem == 0x8000) {
							rem2 = "RM_LL";
						} else if (child.monitor_rem == 0x7FFF) {
							rem2 = "RM_HH";
						} else {
							rem2 = child.vol_dp_change(child.monitor_rem,99).ToString(child.sp_form_make());
						}
					}else{
						labelREMSTA.ForeColor = Color.Black;
						rem2 = "";
					}
					// A value of 0x7FFE leaves the pattern text empty and clears bit 0x10 of
					// monitor_etcflg; the step number below does the same with bit 0x20.
					if (child.monitor_ptnno == 0x7FFE) {
						child.monitor_etcflg &= ~(0x10);
					} else {
						child.monitor_etcflg |= 0x10;
						ptn = child.monitor_ptnno.ToString();
					}
					if (child.monitor_stpno == 0x7FFE) {
						child.monitor_etcflg &= ~(0x20);
					} else {
						child.monitor_etcflg |= 0x20;
						stp = child.monitor_stpno.ToString();
					}
					// For these counters 0x7FFE means hide the value and darken its caption; any
					// other value is shown as a plain integer.
					if (child.monitor_pid == 0x7FFE) {
						pid = "";
						labelPIDSTA.ForeColor = Color.Black;
					} else {
						labelPIDSTA.ForeColor = Color.White;
						pid = child.monitor_pid.ToString();
					}
					if (child.monitor_ptncnt == 0x7FFE) {
						ptncnt = "";
						labelPTNCNTSTA.ForeColor = Color.Black;
					} else {
						labelPTNCNTSTA.ForeColor = Color.White;
						ptncnt = child.monitor_ptncnt.ToString();
					}
					if (child.monitor_time == 0x7FFE) {
						stptime = "";
						labelSTPTIMESTA.ForeColor = Color.Black;
					} else {
						labelSTPTIMESTA.ForeColor = Color.White;
						// Builds a six-character "MMM:SS" string. With timset 0, monitor_time is
						// in seconds: 754 gives 12 minutes and 34 seconds, so "012:34"; 7384 gives
						// 123 and 4, so "123:04". Otherwise each 4-bit nibble is printed as a
						// digit, so 0x1234 gives "012:34".
						char[] stptime_c = {'0','0','0','0','0','0'};
						if (child.monitor_timset == 0) {
							// Below 100 minutes only two minute digits are computed and the first
							// character stays '0'.
							if (child.monitor_time < (100 * 60)) {
								stptime_c[0] = '0';
								stptime_c[1] = (char)(child.monitor_time / 60 / 10 + 0x30);
								stptime_c[2] = (char)(child.monitor_time / 60 % 10 + 0x30);
								stptime_c[3] = ':';
								stptime_c[4] = (char)(child.monitor_time % 60 / 10 + 0x30);
								stptime_c[5] = (char)(child.monitor_time % 60 % 10 + 0x30);
							} else {
								stptime_c[0] = (char)(child.monitor_time / 60 / 100 + 0x30);
								stptime_c[1] = (char)(child.monitor_time / 60 % 100 / 10 + 0x30);
								stptime_c[2] = (char)(child.monitor_time / 60 % 100 % 10 + 0x30);
								stptime_c[3] = ':';
								stptime_c[4] = (char)(child.monitor_time % 60 / 10 + 0x30);
								stptime_c[5] = (char)(child.monitor_time % 60 % 10 + 0x30);
							}
						} else {
							stptime_c[0] = '0';
							stptime_c[1] = (char)(((child.monitor_time >> 12) & 0xF) + 0x30);
							stptime_c[2] = (char)(((child.monitor_time >>  8) & 0xF) + 0x30);
							stptime_c[3] = ':';
							stptime_c[4] = (char)(((child.monitor_time >>  4) & 0xF) + 0x30);
							stptime_c[5] = (char)(((child.monitor_time >>  0) & 0xF) + 0x30);
						}
						String String_Time = new string(stptime_c);
						stptime = String_Time;
					}
					if (child.monitor_stproop == 0x7FFE) {
						stploop = "";
						labelSTPLOOPSTA.ForeColor = Color.Black;
					} else {
						labelSTPLOOPSTA.ForeColor = Color.White;
						stploop = child.monitor_stproop.ToString();
					}
					// 0 shows "-----" and 1 to 10 show ordinals; any other value leaves the text
					// empty but keeps the caption lit.
					if (child.monitor_link == 0x7FFE) {
						link = "";
						labelPTNLINKSTA.ForeColor = Color.Black;
					} else if (child.monitor_link == 0) {
						labelPTNLINKSTA.ForeColor = Color.White;
						link = "-----";
					} else {
						labelPTNLINKSTA.ForeColor = Color.White;
						switch (child.monitor_link) {
							case  1:
								link = "1st";
								break;
							case  2:
								link = "2nd";
								break;
							case  3:
								link = "3rd";
								break;
							case  4:
								link = "4th";
								break;
							case  5:
								link = "5th";
								break;
							case  6:
								link = "6th";
								break;
							case  7:
								link = "7th";
								break;
							case  8:
								link = "8th";
								break;
							case  9:
								link = "9th";
								break;
							case 10:
								link = "10th";
								break;
							default:
								link = "";
								break;
						}
					}
					if (child.monitor_ptnlinkrep == 0x7FFE) {
						linkrep = "";
						labelPTNLINREPSTA.ForeColor = Color.Black;
					} else {
						labelPTNLINREPSTA.ForeColor = Color.White;
						linkrep = child.monitor_ptnlinkrep.ToString();
					}

					labelPV.Text = pv;
					// With progflg bit 0x8000 set the program fields are shown. Otherwise the
					// pattern field shows the SV number or "R". SV switches to the remote value
					// when runflg bit 0x08 is set, the same bit that lights the REMO lamp. The
					// step field is left empty if progflg bit 0x01 is set and shows "--" if not.
					if ((child.monitor_progflg & 0x8000) == 0x8000) {
						labelSV.Text = sv;
						labelPTN.Text = ptn;
						labelSTP.Text = stp;
					} else {
						if ((child.monitor_runflg & 0x08) == 0x08) {
							labelSV.Text = rem_sv;
						} else {
							labelSV.Text = sv;
						}
						labelPTN.Text = rem;
						if ((child.monitor_progflg & 0x01) == 0x01) {
							labelSTP.Text = "";
						} else {
							labelSTP.Text = "--";
						}
					}

					labelOUT1.Text = out1;
					labelOUT2.Text = out2;
					labelCT1.Text = ct1;
					labelCT2.Text = ct2;
					labelREM.Text = rem2;
					labelPID.Text = pid;
					labelPTNCNT.Text = ptncnt;
					labelSTPLOOP.Text = stploop;
					labelPTNLINK.Text = link;
					labelPTNLINKREP.Text = linkrep;
					labelSTPTIME.Text = stptime;
				} else {
					labelPV.Text = "----";
				}
			} else {
				if (child.monitor_recive) {
					Display_Off(1);
					labelPV.Text = "ERROR";
				} else {
					Display_Off(0);
					labelPV.Text = "-----";
				}
			}
		}

		/// <summary>
		/// parts 0 also clears the monitoring marker and the message. Display_On passes 1 on a
		/// communication error after data had arrived, so the message stays visible. Lamps and unit
		/// letters are left to StatusParameter.
		/// </summary>
		private void Display_Off(int parts = 0)
		{
			labelPV.Text = "";
			labelSV.Text = "";
			labelPTN.Text = "";
			labelREM.Text = "";
			labelOUT1.Text = "";
			labelOUT2.Text = "";
			labelCT1.Text = "";
			labelCT2.Text = "";
			labelSTP.Text = "";
			labelPID.Text = "";
			labelPTNCNT.Text = "";
			labelSTPTIME.Text = "";
			labelSTPLOOP.Text = "";
			labelPTNLINK.Text = "";
			labelPTNLINKREP.Text = "";
			if (parts == 0 ) {
				labelMONITARING.Text = "";
				labelMessage.Text = "";
			}

			labelOUT1STA.ForeColor = Color.Black;
			labelOUT2STA.ForeColor = Color.Black;
			labelPIDSTA.ForeColor = Color.Black;
			labelSTPLOOPSTA.ForeColor = Color.Black;
			labelCT1STA.ForeColor = Color.Black;
			labelSVNOSTA.ForeColor = Color.Black;
			labelPTNSTA.ForeColor = Color.Black;
			labelPIDNOSTA.ForeColor = Color.Black;
			labelSTEPSTA.ForeColor = Color.Black;
			labelSTPTIMESTA.ForeColor = Color.Black;
			labelPTNLINKSTA.ForeColor = Color.Black;
			labelCT2STA.ForeColor = Color.Black;
			labelPTNCNTSTA.ForeColor = Color.Black;
			labelPTNLINREPSTA.ForeColor = Color.Black;
			labelREMSTA.ForeColor = Color.Black;
		}

		/// <summary>
		/// Every lamp is reset to white on black and then set to black on red when its bit is on,
		/// monitoring is on and data has arrived; most lamps also require that no communication
		/// error is flagged. Example: evflg 0x25 has bits 0, 2 and 5, which light EV1, EV3 and DO2
		/// (0x10 &lt;&lt; 1).
		/// </summary>
		private void StatusParameter()
		{
			for (int i = 0; i < EvLabels.Length; i++) {
				EvLabels[i].BackColor = Color.Black;
				EvLabels[i].ForeColor = Color.White;
				if (child.form1.monitor_on && child.monitor_recive && ((child.monitor_evflg & (1 << i)) != 0) && (child.monitor_comerr == false)) {
					EvLabels[i].BackColor = Color.Red;
					EvLabels[i].ForeColor = Color.Black;
				}
			}
			for (int i = 0; i < DoLabels.Length; i++) {
				DoLabels[i].BackColor = Color.Black;
				DoLabels[i].ForeColor = Color.White;
				if (child.form1.monitor_on && child.monitor_recive && ((child.monitor_evflg & (0x10 << i)) != 0) && (child.monitor_comerr == false)) {
					DoLabels[i].BackColor = Color.Red;
					DoLabels[i].ForeColor = Color.Black;
				}
			}
			for (int i = 0; i < DiLabels.Length; i++) {
				DiLabels[i].BackColor = Color.Black;
				DiLabels[i].ForeColor = Color.White;
				if (child.form1.monitor_on && child.monitor_recive && ((child.monitor_diflg & (1 << i)) != 0) && (child.monitor_comerr == false)) {
					DiLabels[i].BackColor = Color.Red;
					DiLabels[i].ForeColor = Color.Black;
				}
			}
			ProLabels[0].BackColor = Color.Black;
			ProLabels[0].ForeColor = Color.White;
			// The RUN lamp follows progflg bit 0x01: it blinks with flash_on while runflg bit 0x02
			// is set and is steady otherwise.
			if (child.form1.monitor_on && child.monitor_recive && ((child.monitor_progflg & 0x01) == 0x01)) {
				if ((child.monitor_runflg & 0x02) == 0x02) {
					if ((flash_on != 0) && (child.monitor_comerr == false)) {
						ProLabels[0].BackColor = Color.Red;
						ProLabels[0].ForeColor = Color.Black;
					}
				} else {
					if (child.monitor_comerr == false) {
						ProLabels[0].BackColor = Color.Red;
						ProLabels[0].ForeColor = Color.Black;
					}
				}
			}
			// HLD and GUA use progflg bits 0x02 and 0x04.
			for (int i = 1; i < 3; i++) {
				ProLabels[i].BackColor = Color.Black;
				ProLabels[i].ForeColor = Color.White;
				if (child.form1.monitor_on && child.monitor_recive && ((child.monitor_progflg & (1 << i)) != 0) && (child.monitor_comerr == false)) {
					ProLabels[i].BackColor = Color.Red;
					ProLabels[i].ForeColor = Color.Black;
				}
			}
			// DOWN, FLAT and UP use progflg bits 0x100, 0x200 and 0x400 (0x100 << 0, 1, 2).
			for (int i = 3; i < 6; i++) {
				ProLabels[i].BackColor = Color.Black;
				ProLabels[i].ForeColor = Color.White;
				if (child.form1.monitor_on && child.monitor_recive && ((child.monitor_progflg & (0x100 << (i - 3))) != 0) && (child.monitor_comerr == false)) {
					ProLabels[i].BackColor = Color.Red;
					ProLabels[i].ForeColor = Color.Black;
				}
			}
			ProLabels[6].BackColor = Color.Black;
			ProLabels[6].ForeColor = Color.White;
			// FIX is lit when bit 0x8000 is clear, the same condition under which Display_On shows
			// the SV-number layout.
			if (child.form1.monitor_on && child.monitor_recive && ((child.monitor_progflg & 0x8000) != 0x8000) && (child.monitor_comerr == false)) {
				ProLabels[6].BackColor = Color.Red;
				ProLabels[6].ForeColor = Color.Black;
			}
			RunLabels[0].BackColor = Color.Black;
			RunLabels[0].ForeColor = Color.White;
			// The AT lamp follows runflg bit 0x01: it is steady when bit 0x200 is also set and
			// blinks otherwise.
			if (child.form1.monitor_on && child.monitor_recive && ((child.monitor_runflg & 0x01) == 0x01)) {
				if ((child.monitor_runflg & 0x200) == 0x200) {
					if (child.monitor_comerr == false) {
						RunLabels[0].BackColor = Color.Red;
						RunLabels[0].ForeColor = Color.Black;
					}
				} else {
					if ((flash_on != 0) && (child.monitor_comerr == false)) {
						RunLabels[0].BackColor = Color.Red;
						RunLabels[0].ForeColor = Color.Black;
					}
				}
			}
			RunLabels[1].BackColor = Color.Black;
			RunLabels[1].ForeColor = Color.White;
			if (child.form1.monitor_on && child.monitor_recive && ((child.monitor_runflg & 0x08) == 0x08) && (child.monitor_comerr == false))
			{
				RunLabels[1].BackColor = Color.Red;
				RunLabels[1].ForeColor = Color.Black;
			}
			RunLabels[2].BackColor = Color.Black;
			RunLabels[2].ForeColor = Color.White;
			if (child.form1.monitor_on && child.monitor_recive && ((child.monitor_runflg & 0x10) == 0x10) && (child.monitor_comerr == false))
			{
				RunLabels[2].BackColor = Color.Red;
				RunLabels[2].ForeColor = Color.Black;
			}

			// An unlit unit letter keeps its text and is hidden by being drawn black on black. C
			// and F also need child.ClassObj.m_rang below 25; K has no range check. Each letter
			// lights only for its monitor_unit value: 0, 1 or 2.
			labelPVC.ForeColor = Color.Black;
			labelSVC.ForeColor = Color.Black;
			if ((child.ClassObj.m_rang < 25) && child.form1.monitor_on && child.monitor_recive && (child.monitor_comerr == false) && (child.monitor_unit == 0)) {
				labelPVC.ForeColor = Color.Red;
				labelPVC.Text = "C";
				labelSVC.ForeColor = Color.Green;
				labelSVC.Text = "C";
			}
			labelPVF.ForeColor = Color.Black;
			labelSVF.ForeColor = Color.Black;
			if ((child.ClassObj.m_rang < 25) && child.form1.monitor_on && child.monitor_recive && (child.monitor_comerr == false) && (child.monitor_unit == 1)) {
				labelPVF.ForeColor = Color.Red;
				labelPVF.Text = "F";
				labelSVF.ForeColor = Color.Green;
				labelSVF.Text = "F";
			}
			labelPVK.ForeColor = Color.Black;
			labelSVK.ForeColor = Color.Black;
			if (child.form1.monitor_on && child.monitor_recive && (child.monitor_comerr == false) && (child.monitor_unit == 2)) {
				labelPVK.ForeColor = Color.Red;
				labelPVK.Text = "K";
				labelSVK.ForeColor = Color.Green;
				labelSVK.Text = "K";
			}

			// The PTN and STEP captions are shown in program mode (bit 0x8000 set) and the SV
			// number caption otherwise, matching the fields that Display_On fills.
			labelPTNSTA.ForeColor = Color.Black;
			if (child.form1.monitor_on && child.monitor_recive && (child.monitor_comerr == false) && ((child.monitor_progflg & 0x8000) == 0x8000)) {
				labelPTNSTA.ForeColor = Color.White;
			}
			labelSVNOSTA.ForeColor = Color.Black;
			if (child.form1.monitor_on && child.monitor_recive && (child.monitor_comerr == false) && ((child.monitor_progflg & 0x8000) != 0x8000)) {
				labelSVNOSTA.ForeColor = Color.White;
			}
			labelSTEPSTA.ForeColor = Color.Black;
			if (child.form1.monitor_on && child.monitor_recive && (child.monitor_comerr == false) && ((child.monitor_progflg & 0x8000) == 0x8000)) {
				labelSTEPSTA.ForeColor = Color.White;
			}
			labelPIDNOSTA.ForeColor = Color.Black;
			// The PID number caption follows bit 0x80 of the shared monitor_etcflg. Display_On
			// sets other bits of that word.
			if (child.form1.monitor_on && child.monitor_recive && (child.monitor_comerr == false) && ((child.monitor_etcflg & 0x80) == 0x80)) {
				labelPIDNOSTA.ForeColor = Color.White;
			}
		}

		private void timer1_Tick(object sender, EventArgs e)
		{
			// Stopping the timer and starting it again at the end restarts the 500 ms count, so
			// passes are spaced from the end of each pass rather than from its start.
			timer1.Enabled = false;
			// StatusParameter reads flash_on before the toggle, so the blink state shown is the
			// one set by the previous tick.
			StatusParameter();
			Display_On();
			if (graph_flg) {
				// This handler keeps running while the graph dialog is modal, because the dialog's
				// message loop still delivers timer ticks; this is how the graph is refreshed.
				graph.plotinit();
			}
			flash_on ^= 1;
			// Buttons are only enabled here; disabling happens only in view_init.
			if (child.monitor_recive) {
				buttonRUN.Enabled = true;
				buttonHLD.Enabled = true;
				buttonADV.Enabled = true;
				buttonGRAPH.Enabled = true;
			}
			timer1.Enabled = true;
		}

		/// <summary>
		/// ShowDialog blocks this handler until the graph is closed. graph_flg stays true for that
		/// whole time, and the using block disposes the dialog before the flag is cleared.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			graph_flg = true;
			using(graph = new GraphView(this))
			{
				graph.FormClosed += new FormClosedEventHandler(graph_Closed);
				graph.ShowDialog();
			}
			graph_flg = false;
		}

		private void graph_Closed(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Reads the one status word at 0x0120 and updates both the captions and the child.button_*
		/// flags that StatusButton later redraws from. A nonzero Port_Set(0) skips all traffic.
		/// Otherwise Port_Set(1) follows the exchange. When m_com_usb is nonzero the station
		/// address is forced to 1.
		/// </summary>
		public void ComStatusButton()
		{
			uint ret;
			short[] read_data = new short[1];
			short adr =	child.ClassObj.m_adress;

			if (child.form1.Port_Set(0) != 0) {
			} else {
				if (child.form1.m_com_usb != 0) {
					adr = 1;
				}
				unsafe{
					// Pins read_data so the pointer handed to com_read stays valid for the length
					// of the call.
					fixed (short* pDst = &read_data[0]) {
						ret = child.form1.com_read(child.form1.m_com_str, adr, 0x0120, child.form1.m_com_bcc, pDst, 0);
					}
				}
				// All ones in the upper 16 bits of the result marks a failed read; the captions
				// and flags then keep their previous values.
				if ((ret & 0xFFFF0000) != 0xFFFF0000) {
					if ((read_data[0] & 0x0001) != 0) {
						buttonRUN.Text = "RESET";
						child.button_run = true;
					} else {
						buttonRUN.Text = "RUN";
						child.button_run = false;
					}
					if ((read_data[0] & 0x0002) != 0) {
						buttonHLD.Text = "HLD[OFF]";
						child.button_hld = true;
					} else {
						buttonHLD.Text = "HLD[ ON]";
						child.button_hld = false;
					}
					if ((read_data[0] & 0x0008) != 0) {
						buttonADV.Text = "ADV[OFF]";
						child.button_adv = true;
					} else {
						buttonADV.Text = "ADV[ ON]";
						child.button_adv = false;
					}
				}
				child.form1.Port_Set(1);
			}
		}

		//ステータスボタンの表示
		public void StatusButton()
		{
			if (child.button_run) {
				buttonRUN.Text = "RESET";
			} else {
				buttonRUN.Text = "RUN";
			}
			if (child.button_hld) {
				buttonHLD.Text = "HLD[OFF]";
			} else {
				buttonHLD.Text = "HLD[ ON]";
			}
			if (child.button_adv) {
				buttonADV.Text = "ADV[OFF]";
			} else {
				buttonADV.Text = "ADV[ ON]";
			}
		}

		private void buttonRUN_Click(object sender, EventArgs e)
		{
			// Clicks are ignored while monitoring is off, even if the buttons are enabled.
			if (child.form1.monitor_on) {
				ComSendRun();
			}
		}

		private void buttonHLD_Click(object sender, EventArgs e)
		{
			if (child.form1.monitor_on) {
				ComSendHld();
			}
		}

		private void buttonADV_Click(object sender, EventArgs e) 
		{
			if (child.form1.monitor_on) {
				ComSendAdv();
			}
		}

		//通信RUN
		private void ComSendRun()
		{
			uint ret;
			short[] read_data = new short[1];
			short adr =	child.ClassObj.m_adress;

			if (child.form1.Port_Set(0) != 0) {
			} else {
				if (child.form1.m_com_usb != 0) {
					adr = 1;
				}
				short vol;
				if (buttonRUN.Text == "RUN") {
					vol = 1;
				}else{
					vol = 0;
				}
				//RUN / RESET
				ret = child.form1.com_write(child.form1.m_com_str , adr ,0x0190 ,child.form1.m_com_bcc ,vol);
				if ((ret & 0xFFFF0000) != 0xFFFF0000) {
					// Sleeps on the UI thread, so the form and its timer are frozen for this
					// second before the read-back.
					System.Threading.Thread.Sleep(1000);
					unsafe{
						fixed (short* pDst = &read_data[0]) {
							ret = child.form1.com_read(child.form1.m_com_str, adr, 0x0120, child.form1.m_com_bcc, pDst, 0);
						}
					}
					if ((ret & 0xFFFF0000) != 0xFFFF0000) {
						if ((read_data[0] & 0x0001) != 0) {
							buttonRUN.Text = "RESET";
						} else {
							buttonRUN.Text = "RUN";
						}
					}
				}
				child.form1.Port_Set(1);
			}
		}

		//通信HLD
		private void ComSendHld()
		{
			uint ret;
			short[] read_data = new short[1];
			short adr =	child.ClassObj.m_adress;

			if (child.form1.Port_Set(0) != 0) {
			} else {
				if (child.form1.m_com_usb != 0) {
					adr = 1;
				}
				short vol;
				if (buttonHLD.Text == "HLD[ ON]") {
					vol = 1;
				}else{
					vol = 0;
				}
				//HLD OFF / HLD ON
				ret = child.form1.com_write(child.form1.m_com_str , adr ,0x0191 ,child.form1.m_com_bcc ,vol);
				if ((ret & 0xFFFF0000) != 0xFFFF0000) {
					System.Threading.Thread.Sleep(1000);
					unsafe{
						fixed (short* pDst = &read_data[0]) {
							ret = child.form1.com_read(child.form1.m_com_str, adr, 0x0120, child.form1.m_com_bcc, pDst, 0);
						}
					}
					if ((ret & 0xFFFF0000) != 0xFFFF0000) {
						if ((read_data[0] & 0x0002) != 0) {
							buttonHLD.Text = "HLD[OFF]";
						} else {
							buttonHLD.Text = "HLD[ ON]";
						}
					}
				}
				child.form1.Port_Set(1);
			}
		}

		//通信ADV
		private void ComSendAdv()
		{
			uint ret;
			short[] read_data = new short[1];
			short adr =	child.ClassObj.m_adress;

			if (child.form1.Port_Set(0) != 0) {
			} else {
				if (child.form1.m_com_usb != 0) {
					adr = 1;
				}
				short vol;
				if (buttonADV.Text == "ADV[ ON]") {
					vol = 1;
				} else {
					vol = 0;
				}
				//ADV OFF / ADV ON
				ret = child.form1.com_write(child.form1.m_com_str , adr ,0x0192 ,child.form1.m_com_bcc ,vol);
				if ((ret & 0xFFFF0000) != 0xFFFF0000) {
					System.Threading.Thread.Sleep(1000);
					unsafe{
						fixed (short* pDst = &read_data[0]) {
							ret = child.form1.com_read(child.form1.m_com_str, adr, 0x0120, child.form1.m_com_bcc, pDst, 0);
						}
					}
					if ((ret & 0xFFFF0000) != 0xFFFF0000) {
						if ((read_data[0] & 0x0008) != 0) {
							buttonADV.Text = "ADV[OFF]";
						} else {
							buttonADV.Text = "ADV[ ON]";
						}
					}
				}
				child.form1.Port_Set(1);
			}
		}

		/// <summary>
		/// Each axis independently takes the larger of the host panel's client size and the
		/// designer size. With a panel of 600 by 700 and a designer size of 800 by 500, the form
		/// becomes 800 by 700.
		/// </summary>
		public void view_size()
		{
			System.Drawing.Size a = child.splitContainer1.Panel2.ClientSize;
			if (a.Width >= size_width) {
				this.Width = a.Width;
			} else {
				this.Width = size_width;
			}
			if (a.Height >= size_height) {
				this.Height = a.Height;
			} else {
				this.Height = size_height;
			}
		}

		/// <summary>
		/// Focus moves to the graph button only when no control holds it, so a click on the
		/// background never takes focus from a control that has it.
		/// </summary>
		private void ActiveSet()
		{//フォーカス
			if (this.ActiveControl == null) {
				this.ActiveControl = buttonGRAPH;
			}
		}

		private void MonitorView_Click(object sender, System.EventArgs e)
		{
			ActiveSet();
		}

		/// <summary>
		/// The child controls are disposed and the fields cleared before the designer components,
		/// which hold timer1, are released, and base.Dispose runs last.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				foreach (Control ctl in new System.Collections.ArrayList(this.Controls)) {
					ctl.Dispose();
				}
			}
			labelRUN = null;
			labelHLD = null;
			labelFIX = null;
			labelAT = null;
			labelEXT = null;
			labelGUA = null;
			labelREMO = null;
			labelUP = null;
			labelFLAT = null;
			labelDOWN = null;
			labelEV1 = null;
			labelEV2 = null;
			labelEV3 = null;
			labelEV4 = null;
			labelDO1 = null;
			labelDO2 = null;
			labelDO3 = null;
			labelDO4 = null;
			labelDO5 = null;
			labelDO6 = null;
			labelDI1 = null;
			labelDI2 = null;
			labelDI3 = null;
			labelDI4 = null;
			labelDI5 = null;
			labelDI6 = null;
			labelDI7 = null;
			label12 = null;
			label29 = null;
			label30 = null;
			labelPV = null;
			labelSV = null;
			labelOUT1STA = null;
			labelOUT2STA = null;
			labelPIDSTA = null;
			labelSTPLOOPSTA = null;
			labelCT1STA = null;
			labelOUT1 = null;
			labelOUT2 = null;
			labelPID = null;
			labelSTPLOOP = null;
			labelCT1 = null;
			labelSVNOSTA = null;
			labelPTNSTA = null;
			labelSTPTIMESTA = null;
			labelPTNLINKSTA = null;
			labelCT2STA = null;
			labelPTN = null;
			labelSTPTIME = null;
			labelPTNLINK = null;
			labelCT2 = null;
			labelPIDNOSTA = null;
			labelSTEPSTA = null;
			labelPTNCNTSTA = null;
			labelPTNLINREPSTA = null;
			labelREMSTA = null;
			labelSTP = null;
			labelPTNCNT = null;
			labelPTNLINKREP = null;
			labelREM = null;
			labelMONITARING = null;
			labelPVC = null;
			labelPVF = null;
			labelPVK = null;
			labelSVC = null;
			labelSVF = null;
			labelSVK = null;
			buttonGRAPH = null;
			buttonRUN = null;
			buttonHLD = null;
			buttonADV = null;
			labelMessage = null;
			timer1 = null;
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Layout and captions come from the form's resources. timer1's 500 ms interval sets the
		/// refresh rate, and the handlers wired here are the only entry points besides view_init,
		/// view_size, StatusButton and ComStatusButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonitorView));
			this.labelRUN = new System.Windows.Forms.Label();
			this.labelHLD = new System.Windows.Forms.Label();
			this.labelFIX = new System.Windows.Forms.Label();
			this.labelAT = new System.Windows.Forms.Label();
			this.labelEXT = new System.Windows.Forms.Label();
			this.labelGUA = new System.Windows.Forms.Label();
			this.labelREMO = new System.Windows.Forms.Label();
			this.labelUP = new System.Windows.Forms.Label();
			this.labelFLAT = new System.Windows.Forms.Label();
			this.labelDOWN = new System.Windows.Forms.Label();
			this.labelEV1 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.labelEV2 = new System.Windows.Forms.Label();
			this.labelEV3 = new System.Windows.Forms.Label();
			this.labelEV4 = new System.Windows.Forms.Label();
			this.labelDO1 = new System.Windows.Forms.Label();
			this.labelDO2 = new System.Windows.Forms.Label();
			this.labelDO3 = new System.Windows.Forms.Label();
			this.labelDO4 = new System.Windows.Forms.Label();
			this.labelDO5 = new System.Windows.Forms.Label();
			this.labelDO6 = new System.Windows.Forms.Label();
			this.labelDI1 = new System.Windows.Forms.Label();
			this.labelDI2 = new System.Windows.Forms.Label();
			this.labelDI3 = new System.Windows.Forms.Label();
			this.labelDI4 = new System.Windows.Forms.Label();
			this.labelDI5 = new System.Windows.Forms.Label();
			this.labelDI6 = new System.Windows.Forms.Label();
			this.labelDI7 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.labelPV = new System.Windows.Forms.Label();
			this.labelSV = new System.Windows.Forms.Label();
			this.labelOUT1STA = new System.Windows.Forms.Label();
			this.labelOUT2STA = new System.Windows.Forms.Label();
			this.labelPIDSTA = new System.Windows.Forms.Label();
			this.labelSTPLOOPSTA = new System.Windows.Forms.Label();
			this.labelCT1STA = new System.Windows.Forms.Label();
			this.labelOUT1 = new System.Windows.Forms.Label();
			this.labelOUT2 = new System.Windows.Forms.Label();
			this.labelPID = new System.Windows.Forms.Label();
			this.labelSTPLOOP = new System.Windows.Forms.Label();
			this.labelCT1 = new System.Windows.Forms.Label();
			this.labelSVNOSTA = new System.Windows.Forms.Label();
			this.labelPTNSTA = new System.Windows.Forms.Label();
			this.labelSTPTIMESTA = new System.Windows.Forms.Label();
			this.labelPTNLINKSTA = new System.Windows.Forms.Label();
			this.labelCT2STA = new System.Windows.Forms.Label();
			this.labelPTN = new System.Windows.Forms.Label();
			this.labelSTPTIME = new System.Windows.Forms.Label();
			this.labelPTNLINK = new System.Windows.Forms.Label();
			this.labelCT2 = new System.Windows.Forms.Label();
			this.labelPIDNOSTA = new System.Windows.Forms.Label();
			this.labelSTEPSTA = new System.Windows.Forms.Label();
			this.labelPTNCNTSTA = new System.Windows.Forms.Label();
			this.labelPTNLINREPSTA = new System.Windows.Forms.Label();
			this.labelREMSTA = new System.Windows.Forms.Label();
			this.labelSTP = new System.Windows.Forms.Label();
			this.labelPTNCNT = new System.Windows.Forms.Label();
			this.labelPTNLINKREP = new System.Windows.Forms.Label();
			this.labelREM = new System.Windows.Forms.Label();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.labelMONITARING = new System.Windows.Forms.Label();
			this.labelPVC = new System.Windows.Forms.Label();
			this.labelPVF = new System.Windows.Forms.Label();
			this.labelPVK = new System.Windows.Forms.Label();
			this.labelSVC = new System.Windows.Forms.Label();
			this.labelSVF = new System.Windows.Forms.Label();
			this.labelSVK = new System.Windows.Forms.Label();
			this.buttonGRAPH = new System.Windows.Forms.Button();
			this.buttonRUN = new System.Windows.Forms.Button();
			this.buttonHLD = new System.Windows.Forms.Button();
			this.buttonADV = new System.Windows.Forms.Button();
			this.labelMessage = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// labelRUN
			// 
			resources.ApplyResources(this.labelRUN, "labelRUN");
			this.labelRUN.BackColor = System.Drawing.Color.Black;
			this.labelRUN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelRUN.ForeColor = System.Drawing.Color.White;
			this.labelRUN.Name = "labelRUN";
			// 
			// labelHLD
			// 
			resources.ApplyResources(this.labelHLD, "labelHLD");
			this.labelHLD.BackColor = System.Drawing.Color.Black;
			this.labelHLD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelHLD.ForeColor = System.Drawing.Color.White;
			this.labelHLD.Name = "labelHLD";
			// 
			// labelFIX
			// 
			resources.ApplyResources(this.labelFIX, "labelFIX");
			this.labelFIX.BackColor = System.Drawing.Color.Black;
			this.labelFIX.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelFIX.ForeColor = System.Drawing.Color.White;
			this.labelFIX.Name = "labelFIX";
			// 
			// labelAT
			// 
			resources.ApplyResources(this.labelAT, "labelAT");
			this.labelAT.BackColor = System.Drawing.Color.Black;
			this.labelAT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelAT.ForeColor = System.Drawing.Color.White;
			this.labelAT.Name = "labelAT";
			// 
			// labelEXT
			// 
			resources.ApplyResources(this.labelEXT, "labelEXT");
			this.labelEXT.BackColor = System.Drawing.Color.Black;
			this.labelEXT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelEXT.ForeColor = System.Drawing.Color.White;
			this.labelEXT.Name = "labelEXT";
			// 
			// labelGUA
			// 
			resources.ApplyResources(this.labelGUA, "labelGUA");
			this.labelGUA.BackColor = System.Drawing.Color.Black;
			this.labelGUA.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelGUA.ForeColor = System.Drawing.Color.White;
			this.labelGUA.Name = "labelGUA";
			// 
			// labelREMO
			// 
			resources.ApplyResources(this.labelREMO, "labelREMO");
			this.labelREMO.BackColor = System.Drawing.Color.Black;
			this.labelREMO.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelREMO.ForeColor = System.Drawing.Color.White;
			this.labelREMO.Name = "labelREMO";
			// 
			// labelUP
			// 
			resources.ApplyResources(this.labelUP, "labelUP");
			this.labelUP.BackColor = System.Drawing.Color.Black;
			this.labelUP.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelUP.ForeColor = System.Drawing.Color.White;
			this.labelUP.Name = "labelUP";
			// 
			// labelFLAT
			// 
			resources.ApplyResources(this.labelFLAT, "labelFLAT");
			this.labelFLAT.BackColor = System.Drawing.Color.Black;
			this.labelFLAT.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelFLAT.ForeColor = System.Drawing.Color.White;
			this.labelFLAT.Name = "labelFLAT";
			// 
			// labelDOWN
			// 
			resources.ApplyResources(this.labelDOWN, "labelDOWN");
			this.labelDOWN.BackColor = System.Drawing.Color.Black;
			this.labelDOWN.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDOWN.ForeColor = System.Drawing.Color.White;
			this.labelDOWN.Name = "labelDOWN";
			// 
			// labelEV1
			// 
			resources.ApplyResources(this.labelEV1, "labelEV1");
			this.labelEV1.BackColor = System.Drawing.Color.Black;
			this.labelEV1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelEV1.ForeColor = System.Drawing.Color.White;
			this.labelEV1.Name = "labelEV1";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.BackColor = System.Drawing.Color.Black;
			this.label12.ForeColor = System.Drawing.Color.White;
			this.label12.Name = "label12";
			// 
			// labelEV2
			// 
			resources.ApplyResources(this.labelEV2, "labelEV2");
			this.labelEV2.BackColor = System.Drawing.Color.Black;
			this.labelEV2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelEV2.ForeColor = System.Drawing.Color.White;
			this.labelEV2.Name = "labelEV2";
			// 
			// labelEV3
			// 
			resources.ApplyResources(this.labelEV3, "labelEV3");
			this.labelEV3.BackColor = System.Drawing.Color.Black;
			this.labelEV3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelEV3.ForeColor = System.Drawing.Color.White;
			this.labelEV3.Name = "labelEV3";
			// 
			// labelEV4
			// 
			resources.ApplyResources(this.labelEV4, "labelEV4");
			this.labelEV4.BackColor = System.Drawing.Color.Black;
			this.labelEV4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelEV4.ForeColor = System.Drawing.Color.White;
			this.labelEV4.Name = "labelEV4";
			// 
			// labelDO1
			// 
			resources.ApplyResources(this.labelDO1, "labelDO1");
			this.labelDO1.BackColor = System.Drawing.Color.Black;
			this.labelDO1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDO1.ForeColor = System.Drawing.Color.White;
			this.labelDO1.Name = "labelDO1";
			// 
			// labelDO2
			// 
			resources.ApplyResources(this.labelDO2, "labelDO2");
			this.labelDO2.BackColor = System.Drawing.Color.Black;
			this.labelDO2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDO2.ForeColor = System.Drawing.Color.White;
			this.labelDO2.Name = "labelDO2";
			// 
			// labelDO3
			// 
			resources.ApplyResources(this.labelDO3, "labelDO3");
			this.labelDO3.BackColor = System.Drawing.Color.Black;
			this.labelDO3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDO3.ForeColor = System.Drawing.Color.White;
			this.labelDO3.Name = "labelDO3";
			// 
			// labelDO4
			// 
			resources.ApplyResources(this.labelDO4, "labelDO4");
			this.labelDO4.BackColor = System.Drawing.Color.Black;
			this.labelDO4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDO4.ForeColor = System.Drawing.Color.White;
			this.labelDO4.Name = "labelDO4";
			// 
			// labelDO5
			// 
			resources.ApplyResources(this.labelDO5, "labelDO5");
			this.labelDO5.BackColor = System.Drawing.Color.Black;
			this.labelDO5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDO5.ForeColor = System.Drawing.Color.White;
			this.labelDO5.Name = "labelDO5";
			// 
			// labelDO6
			// 
			resources.ApplyResources(this.labelDO6, "labelDO6");
			this.labelDO6.BackColor = System.Drawing.Color.Black;
			this.labelDO6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDO6.ForeColor = System.Drawing.Color.White;
			this.labelDO6.Name = "labelDO6";
			// 
			// labelDI1
			// 
			resources.ApplyResources(this.labelDI1, "labelDI1");
			this.labelDI1.BackColor = System.Drawing.Color.Black;
			this.labelDI1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDI1.ForeColor = System.Drawing.Color.White;
			this.labelDI1.Name = "labelDI1";
			// 
			// labelDI2
			// 
			resources.ApplyResources(this.labelDI2, "labelDI2");
			this.labelDI2.BackColor = System.Drawing.Color.Black;
			this.labelDI2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDI2.ForeColor = System.Drawing.Color.White;
			this.labelDI2.Name = "labelDI2";
			// 
			// labelDI3
			// 
			resources.ApplyResources(this.labelDI3, "labelDI3");
			this.labelDI3.BackColor = System.Drawing.Color.Black;
			this.labelDI3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDI3.ForeColor = System.Drawing.Color.White;
			this.labelDI3.Name = "labelDI3";
			// 
			// labelDI4
			// 
			resources.ApplyResources(this.labelDI4, "labelDI4");
			this.labelDI4.BackColor = System.Drawing.Color.Black;
			this.labelDI4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDI4.ForeColor = System.Drawing.Color.White;
			this.labelDI4.Name = "labelDI4";
			// 
			// labelDI5
			// 
			resources.ApplyResources(this.labelDI5, "labelDI5");
			this.labelDI5.BackColor = System.Drawing.Color.Black;
			this.labelDI5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDI5.ForeColor = System.Drawing.Color.White;
			this.labelDI5.Name = "labelDI5";
			// 
			// labelDI6
			// 
			resources.ApplyResources(this.labelDI6, "labelDI6");
			this.labelDI6.BackColor = System.Drawing.Color.Black;
			this.labelDI6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDI6.ForeColor = System.Drawing.Color.White;
			this.labelDI6.Name = "labelDI6";
			// 
			// labelDI7
			// 
			resources.ApplyResources(this.labelDI7, "labelDI7");
			this.labelDI7.BackColor = System.Drawing.Color.Black;
			this.labelDI7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.labelDI7.ForeColor = System.Drawing.Color.White;
			this.labelDI7.Name = "labelDI7";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.BackColor = System.Drawing.Color.Black;
			this.label29.ForeColor = System.Drawing.Color.Red;
			this.label29.Name = "label29";
			// 
			// label30
			// 
			resources.ApplyResources(this.label30, "label30");
			this.label30.BackColor = System.Drawing.Color.Black;
			this.label30.ForeColor = System.Drawing.Color.Green;
			this.label30.Name = "label30";
			// 
			// labelPV
			// 
			resources.ApplyResources(this.labelPV, "labelPV");
			this.labelPV.BackColor = System.Drawing.Color.Black;
			this.labelPV.ForeColor = System.Drawing.Color.Red;
			this.labelPV.Name = "labelPV";
			// 
			// labelSV
			// 
			resources.ApplyResources(this.labelSV, "labelSV");
			this.labelSV.BackColor = System.Drawing.Color.Black;
			this.labelSV.ForeColor = System.Drawing.Color.Green;
			this.labelSV.Name = "labelSV";
			// 
			// labelOUT1STA
			// 
			resources.ApplyResources(this.labelOUT1STA, "labelOUT1STA");
			this.labelOUT1STA.BackColor = System.Drawing.Color.Black;
			this.labelOUT1STA.ForeColor = System.Drawing.Color.White;
			this.labelOUT1STA.Name = "labelOUT1STA";
			// 
			// labelOUT2STA
			// 
			resources.ApplyResources(this.labelOUT2STA, "labelOUT2STA");
			this.labelOUT2STA.BackColor = System.Drawing.Color.Black;
			this.labelOUT2STA.ForeColor = System.Drawing.Color.White;
			this.labelOUT2STA.Name = "labelOUT2STA";
			// 
			// labelPIDSTA
			// 
			resources.ApplyResources(this.labelPIDSTA, "labelPIDSTA");
			this.labelPIDSTA.BackColor = System.Drawing.Color.Black;
			this.labelPIDSTA.ForeColor = System.Drawing.Color.White;
			this.labelPIDSTA.Name = "labelPIDSTA";
			// 
			// labelSTPLOOPSTA
			// 
			resources.ApplyResources(this.labelSTPLOOPSTA, "labelSTPLOOPSTA");
			this.labelSTPLOOPSTA.BackColor = System.Drawing.Color.Black;
			this.labelSTPLOOPSTA.ForeColor = System.Drawing.Color.White;
			this.labelSTPLOOPSTA.Name = "labelSTPLOOPSTA";
			// 
			// labelCT1STA
			// 
			resources.ApplyResources(this.labelCT1STA, "labelCT1STA");
			this.labelCT1STA.BackColor = System.Drawing.Color.Black;
			this.labelCT1STA.ForeColor = System.Drawing.Color.White;
			this.labelCT1STA.Name = "labelCT1STA";
			// 
			// labelOUT1
			// 
			resources.ApplyResources(this.labelOUT1, "labelOUT1");
			this.labelOUT1.BackColor = System.Drawing.Color.Black;
			this.labelOUT1.ForeColor = System.Drawing.Color.Green;
			this.labelOUT1.Name = "labelOUT1";
			// 
			// labelOUT2
			// 
			resources.ApplyResources(this.labelOUT2, "labelOUT2");
			this.labelOUT2.BackColor = System.Drawing.Color.Black;
			this.labelOUT2.ForeColor = System.Drawing.Color.Green;
			this.labelOUT2.Name = "labelOUT2";
			// 
			// labelPID
			// 
			resources.ApplyResources(this.labelPID, "labelPID");
			this.labelPID.BackColor = System.Drawing.Color.Black;
			this.labelPID.ForeColor = System.Drawing.Color.Green;
			this.labelPID.Name = "labelPID";
			// 
			// labelSTPLOOP
			// 
			resources.ApplyResources(this.labelSTPLOOP, "labelSTPLOOP");
			this.labelSTPLOOP.BackColor = System.Drawing.Color.Black;
			this.labelSTPLOOP.ForeColor = System.Drawing.Color.Green;
			this.labelSTPLOOP.Name = "labelSTPLOOP";
			// 
			// labelCT1
			// 
			resources.ApplyResources(this.labelCT1, "labelCT1");
			this.labelCT1.BackColor = System.Drawing.Color.Black;
			this.labelCT1.ForeColor = System.Drawing.Color.Green;
			this.labelCT1.Name = "labelCT1";
			// 
			// labelSVNOSTA
			// 
			resources.ApplyResources(this.labelSVNOSTA, "labelSVNOSTA");
			this.labelSVNOSTA.BackColor = System.Drawing.Color.Black;
			this.labelSVNOSTA.ForeColor = System.Drawing.Color.White;
			this.labelSVNOSTA.Name = "labelSVNOSTA";
			// 
			// labelPTNSTA
			// 
			resources.ApplyResources(this.labelPTNSTA, "labelPTNSTA");
			this.labelPTNSTA.BackColor = System.Drawing.Color.Black;
			this.labelPTNSTA.ForeColor = System.Drawing.Color.White;
			this.labelPTNSTA.Name = "labelPTNSTA";
			// 
			// labelSTPTIMESTA
			// 
			resources.ApplyResources(this.labelSTPTIMESTA, "labelSTPTIMESTA");
			this.labelSTPTIMESTA.BackColor = System.Drawing.Color.Black;
			this.labelSTPTIMESTA.ForeColor = System.Drawing.Color.White;
			this.labelSTPTIMESTA.Name = "labelSTPTIMESTA";
			// 
			// labelPTNLINKSTA
			// 
			resources.ApplyResources(this.labelPTNLINKSTA, "labelPTNLINKSTA");
			this.labelPTNLINKSTA.BackColor = System.Drawing.Color.Black;
			this.labelPTNLINKSTA.ForeColor = System.Drawing.Color.White;
			this.labelPTNLINKSTA.Name = "labelPTNLINKSTA";
			// 
			// labelCT2STA
			// 
			resources.ApplyResources(this.labelCT2STA, "labelCT2STA");
			this.labelCT2STA.BackColor = System.Drawing.Color.Black;
			this.labelCT2STA.ForeColor = System.Drawing.Color.White;
			this.labelCT2STA.Name = "labelCT2STA";
			// 
			// labelPTN
			// 
			resources.ApplyResources(this.labelPTN, "labelPTN");
			this.labelPTN.BackColor = System.Drawing.Color.Black;
			this.labelPTN.ForeColor = System.Drawing.Color.Green;
			this.labelPTN.Name = "labelPTN";
			// 
			// labelSTPTIME
			// 
			resources.ApplyResources(this.labelSTPTIME, "labelSTPTIME");
			this.labelSTPTIME.BackColor = System.Drawing.Color.Black;
			this.labelSTPTIME.ForeColor = System.Drawing.Color.Green;
			this.labelSTPTIME.Name = "labelSTPTIME";
			// 
			// labelPTNLINK
			// 
			resources.ApplyResources(this.labelPTNLINK, "labelPTNLINK");
			this.labelPTNLINK.BackColor = System.Drawing.Color.Black;
			this.labelPTNLINK.ForeColor = System.Drawing.Color.Green;
			this.labelPTNLINK.Name = "labelPTNLINK";
			// 
			// labelCT2
			// 
			resources.ApplyResources(this.labelCT2, "labelCT2");
			this.labelCT2.BackColor = System.Drawing.Color.Black;
			this.labelCT2.ForeColor = System.Drawing.Color.Green;
			this.labelCT2.Name = "labelCT2";
			// 
			// labelPIDNOSTA
			// 
			resources.ApplyResources(this.labelPIDNOSTA, "labelPIDNOSTA");
			this.labelPIDNOSTA.BackColor = System.Drawing.Color.Black;
			this.labelPIDNOSTA.ForeColor = System.Drawing.Color.White;
			this.labelPIDNOSTA.Name = "labelPIDNOSTA";
			// 
			// labelSTEPSTA
			// 
			resources.ApplyResources(this.labelSTEPSTA, "labelSTEPSTA");
			this.labelSTEPSTA.BackColor = System.Drawing.Color.Black;
			this.labelSTEPSTA.ForeColor = System.Drawing.Color.White;
			this.labelSTEPSTA.Name = "labelSTEPSTA";
			// 
			// labelPTNCNTSTA
			// 
			resources.ApplyResources(this.labelPTNCNTSTA, "labelPTNCNTSTA");
			this.labelPTNCNTSTA.BackColor = System.Drawing.Color.Black;
			this.labelPTNCNTSTA.ForeColor = System.Drawing.Color.White;
			this.labelPTNCNTSTA.Name = "labelPTNCNTSTA";
			// 
			// labelPTNLINREPSTA
			// 
			resources.ApplyResources(this.labelPTNLINREPSTA, "labelPTNLINREPSTA");
			this.labelPTNLINREPSTA.BackColor = System.Drawing.Color.Black;
			this.labelPTNLINREPSTA.ForeColor = System.Drawing.Color.White;
			this.labelPTNLINREPSTA.Name = "labelPTNLINREPSTA";
			// 
			// labelREMSTA
			// 
			resources.ApplyResources(this.labelREMSTA, "labelREMSTA");
			this.labelREMSTA.BackColor = System.Drawing.Color.Black;
			this.labelREMSTA.ForeColor = System.Drawing.Color.White;
			this.labelREMSTA.Name = "labelREMSTA";
			// 
			// labelSTP
			// 
			resources.ApplyResources(this.labelSTP, "labelSTP");
			this.labelSTP.BackColor = System.Drawing.Color.Black;
			this.labelSTP.ForeColor = System.Drawing.Color.Green;
			this.labelSTP.Name = "labelSTP";
			// 
			// labelPTNCNT
			// 
			resources.ApplyResources(this.labelPTNCNT, "labelPTNCNT");
			this.labelPTNCNT.BackColor = System.Drawing.Color.Black;
			this.labelPTNCNT.ForeColor = System.Drawing.Color.Green;
			this.labelPTNCNT.Name = "labelPTNCNT";
			// 
			// labelPTNLINKREP
			// 
			resources.ApplyResources(this.labelPTNLINKREP, "labelPTNLINKREP");
			this.labelPTNLINKREP.BackColor = System.Drawing.Color.Black;
			this.labelPTNLINKREP.ForeColor = System.Drawing.Color.Green;
			this.labelPTNLINKREP.Name = "labelPTNLINKREP";
			// 
			// labelREM
			// 
			resources.ApplyResources(this.labelREM, "labelREM");
			this.labelREM.BackColor = System.Drawing.Color.Black;
			this.labelREM.ForeColor = System.Drawing.Color.Green;
			this.labelREM.Name = "labelREM";
			// 
			// timer1
			// 
			this.timer1.Interval = 500;
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// labelMONITARING
			// 
			resources.ApplyResources(this.labelMONITARING, "labelMONITARING");
			this.labelMONITARING.BackColor = System.Drawing.SystemColors.Control;
			this.labelMONITARING.ForeColor = System.Drawing.Color.Black;
			this.labelMONITARING.Name = "labelMONITARING";
			// 
			// labelPVC
			// 
			resources.ApplyResources(this.labelPVC, "labelPVC");
			this.labelPVC.BackColor = System.Drawing.Color.Black;
			this.labelPVC.ForeColor = System.Drawing.Color.Red;
			this.labelPVC.Name = "labelPVC";
			// 
			// labelPVF
			// 
			resources.ApplyResources(this.labelPVF, "labelPVF");
			this.labelPVF.BackColor = System.Drawing.Color.Black;
			this.labelPVF.ForeColor = System.Drawing.Color.Red;
			this.labelPVF.Name = "labelPVF";
			// 
			// labelPVK
			// 
			resources.ApplyResources(this.labelPVK, "labelPVK");
			this.labelPVK.BackColor = System.Drawing.Color.Black;
			this.labelPVK.ForeColor = System.Drawing.Color.Red;
			this.labelPVK.Name = "labelPVK";
			// 
			// labelSVC
			// 
			resources.ApplyResources(this.labelSVC, "labelSVC");
			this.labelSVC.BackColor = System.Drawing.Color.Black;
			this.labelSVC.ForeColor = System.Drawing.Color.Green;
			this.labelSVC.Name = "labelSVC";
			// 
			// labelSVF
			// 
			resources.ApplyResources(this.labelSVF, "labelSVF");
			this.labelSVF.BackColor = System.Drawing.Color.Black;
			this.labelSVF.ForeColor = System.Drawing.Color.Green;
			this.labelSVF.Name = "labelSVF";
			// 
			// labelSVK
			// 
			resources.ApplyResources(this.labelSVK, "labelSVK");
			this.labelSVK.BackColor = System.Drawing.Color.Black;
			this.labelSVK.ForeColor = System.Drawing.Color.Green;
			this.labelSVK.Name = "labelSVK";
			// 
			// buttonGRAPH
			// 
			resources.ApplyResources(this.buttonGRAPH, "buttonGRAPH");
			this.buttonGRAPH.Name = "buttonGRAPH";
			this.buttonGRAPH.UseVisualStyleBackColor = true;
			this.buttonGRAPH.Click += new System.EventHandler(this.button1_Click);
			// 
			// buttonRUN
			// 
			resources.ApplyResources(this.buttonRUN, "buttonRUN");
			this.buttonRUN.Name = "buttonRUN";
			this.buttonRUN.UseVisualStyleBackColor = true;
			this.buttonRUN.Click += new System.EventHandler(this.buttonRUN_Click);
			// 
			// buttonHLD
			// 
			resources.ApplyResources(this.buttonHLD, "buttonHLD");
			this.buttonHLD.Name = "buttonHLD";
			this.buttonHLD.UseVisualStyleBackColor = true;
			this.buttonHLD.Click += new System.EventHandler(this.buttonHLD_Click);
			// 
			// buttonADV
			// 
			resources.ApplyResources(this.buttonADV, "buttonADV");
			this.buttonADV.Name = "buttonADV";
			this.buttonADV.UseVisualStyleBackColor = true;
			this.buttonADV.Click += new System.EventHandler(this.buttonADV_Click);
			// 
			// labelMessage
			// 
			resources.ApplyResources(this.labelMessage, "labelMessage");
			this.labelMessage.BackColor = System.Drawing.SystemColors.Control;
			this.labelMessage.ForeColor = System.Drawing.Color.Black;
			this.labelMessage.Name = "labelMessage";
			// 
			// MonitorView
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.labelMessage);
			this.Controls.Add(this.buttonADV);
			this.Controls.Add(this.buttonHLD);
			this.Controls.Add(this.buttonRUN);
			this.Controls.Add(this.buttonGRAPH);
			this.Controls.Add(this.labelSVK);
			this.Controls.Add(this.labelSVF);
			this.Controls.Add(this.labelSVC);
			this.Controls.Add(this.labelPVK);
			this.Controls.Add(this.labelPVF);
			this.Controls.Add(this.labelPVC);
			this.Controls.Add(this.labelMONITARING);
			this.Controls.Add(this.labelREM);
			this.Controls.Add(this.labelPTNLINKREP);
			this.Controls.Add(this.labelPTNCNT);
			this.Controls.Add(this.labelSTP);
			this.Controls.Add(this.labelREMSTA);
			this.Controls.Add(this.labelPTNLINREPSTA);
			this.Controls.Add(this.labelPTNCNTSTA);
			this.Controls.Add(this.labelSTEPSTA);
			this.Controls.Add(this.labelPIDNOSTA);
			this.Controls.Add(this.labelCT2);
			this.Controls.Add(this.labelPTNLINK);
			this.Controls.Add(this.labelSTPTIME);
			this.Controls.Add(this.labelPTN);
			this.Controls.Add(this.labelCT2STA);
			this.Controls.Add(this.labelPTNLINKSTA);
			this.Controls.Add(this.labelSTPTIMESTA);
			this.Controls.Add(this.labelPTNSTA);
			this.Controls.Add(this.labelSVNOSTA);
			this.Controls.Add(this.labelCT1);
			this.Controls.Add(this.labelSTPLOOP);
			this.Controls.Add(this.labelPID);
			this.Controls.Add(this.labelOUT2);
			this.Controls.Add(this.labelOUT1);
			this.Controls.Add(this.labelCT1STA);
			this.Controls.Add(this.labelSTPLOOPSTA);
			this.Controls.Add(this.labelPIDSTA);
			this.Controls.Add(this.labelOUT2STA);
			this.Controls.Add(this.labelOUT1STA);
			this.Controls.Add(this.labelSV);
			this.Controls.Add(this.labelPV);
			this.Controls.Add(this.label30);
			this.Controls.Add(this.label29);
			this.Controls.Add(this.labelDI7);
			this.Controls.Add(this.labelDI6);
			this.Controls.Add(this.labelDI5);
			this.Controls.Add(this.labelDI4);
			this.Controls.Add(this.labelDI3);
			this.Controls.Add(this.labelDI2);
			this.Controls.Add(this.labelDI1);
			this.Controls.Add(this.labelDO6);
			this.Controls.Add(this.labelDO5);
			this.Controls.Add(this.labelDO4);
			this.Controls.Add(this.labelDO3);
			this.Controls.Add(this.labelDO2);
			this.Controls.Add(this.labelDO1);
			this.Controls.Add(this.labelEV4);
			this.Controls.Add(this.labelEV3);
			this.Controls.Add(this.labelEV2);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.labelEV1);
			this.Controls.Add(this.labelDOWN);
			this.Controls.Add(this.labelFLAT);
			this.Controls.Add(this.labelUP);
			this.Controls.Add(this.labelREMO);
			this.Controls.Add(this.labelGUA);
			this.Controls.Add(this.labelEXT);
			this.Controls.Add(this.labelAT);
			this.Controls.Add(this.labelFIX);
			this.Controls.Add(this.labelHLD);
			this.Controls.Add(this.labelRUN);
			this.Name = "MonitorView";
			this.Load += new System.EventHandler(this.MonitorView_Load);
			this.Click += new System.EventHandler(this.MonitorView_Click);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
