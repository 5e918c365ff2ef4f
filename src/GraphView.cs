/*
 * Trend graph of the monitor, opened as a modal dialog by MonitorView's graph button. The
 * monitor's timer calls plotinit on every tick; each call with fresh data adds the current PV and
 * SV (scaled by monitor_dp) to the trend and redraws it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class GraphView : Form
    {
        private const int PLOT_MAX = 600;   // 保持する点数(500msで5分)
        private MonitorView monitor;
        /// <summary>
        /// The two lists grow and shrink together and stay the same length, which OnPaint and Plot
        /// rely on.
        /// </summary>
        public List<double> pv_list = new List<double>();
        public List<double> sv_list = new List<double>();

        public GraphView(MonitorView view)
        {
            monitor = view;
            Text = "PV / SV";
            ClientSize = new Size(640, 360);
            BackColor = Color.Black;
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        // 現在のPV/SVを追加して描き直す
        public void plotinit()
        {
            Child c = monitor.child;
            // Without fresh data, or after a failed read, no point is added and nothing is
            // redrawn.
            if (!c.monitor_recive || c.monitor_comerr)
            {
                return;
            }
            // 0x8000 / 0x7FFF はPVの表示範囲外で、値ではない
            if ((ushort)c.monitor_pv != 0x8000 && c.monitor_pv != 0x7FFF)
            {
                // PV 1234 with monitor_dp = 1 is plotted as 123.4; SV is skipped along with a
                // rejected PV so the lists stay aligned.
                pv_list.Add(c.vol_dp_change(c.monitor_pv, c.monitor_dp));
                sv_list.Add(c.vol_dp_change(c.monitor_sv, c.monitor_dp));
            }
            // At most one point arrives per call, so dropping the oldest one keeps the count at
            // PLOT_MAX.
            if (pv_list.Count > PLOT_MAX)
            {
                pv_list.RemoveAt(0);
                sv_list.RemoveAt(0);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = new Rectangle(60, 20, ClientSize.Width - 80, ClientSize.Height - 50);
            Graphics g = e.Graphics;
            g.DrawRectangle(Pens.Gray, r);
            if (pv_list.Count == 0 || r.Width <= 0 || r.Height <= 0)
            {
                return;
            }
            double min = Math.Min(pv_list.Min(), sv_list.Min());
            double max = Math.Max(pv_list.Max(), sv_list.Max());
            // A flat trend would make max - min zero, which is a divisor in Plot, so the range is
            // widened by one each way.
            if (max - min < 1e-9)
            {
                min -= 1;
                max += 1;
            }
            string fmt = monitor.child.monitor_dpstr;
            g.DrawString(max.ToString(fmt), Font, Brushes.White, 2, r.Top - 6);
            g.DrawString(min.ToString(fmt), Font, Brushes.White, 2, r.Bottom - 6);
            g.DrawString("PV", Font, Brushes.Lime, r.Left, r.Bottom + 8);
            g.DrawString("SV", Font, Brushes.Yellow, r.Left + 40, r.Bottom + 8);
            Plot(g, Pens.Yellow, sv_list, r, min, max);
            Plot(g, Pens.Lime, pv_list, r, min, max);
        }

        private void Plot(Graphics g, Pen pen, List<double> list, Rectangle r, double min, double max)
        {
            // A single point is repeated because DrawLines needs at least two. X spacing is fixed
            // at PLOT_MAX - 1 steps, so the trend grows from the left, and the 600th point (i =
            // 599) reaches the right edge.
            PointF[] pts = new PointF[Math.Max(list.Count, 2)];
            for (int i = 0; i < pts.Length; i++)
            {
                double v = list[Math.Min(i, list.Count - 1)];
                // min maps to the bottom edge and max to the top.
                pts[i] = new PointF(r.Left + (float)r.Width * i / (PLOT_MAX - 1),
                                    r.Bottom - (float)((v - min) / (max - min) * r.Height));
            }
            g.DrawLines(pen, pts);
        }
    }
}
