// Stand-in for the ZGraph curve control (outside code, not in the files) used by FrmRecords
// (and FrmRs485): draws the series it is given, keeping the caller's List<float> objects by
// reference so points the caller adds show after f_Refresh.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace RV2000
{
    public class ZGraph : UserControl
    {
        public enum GraphStyle
        {
            DefaultMoveMode     //x轴跟随最新数据滚动
        }

        //一条曲线
        private class Pix
        {
            public List<float> X;
            public List<float> Y;
            public Color Color;
            public int Width;
        }

        private readonly List<Pix> pixs = new List<Pix>();
        private bool moveMode;
        private float vx0, vx1 = 1, vy0, vy1 = 1;   //当前显示范围

        public Color m_backColorH { get; set; }
        public Color m_backColorL { get; set; }
        public Color m_BigXYBackColor { get; set; }
        public Color m_ControlButtonBackColor { get; set; }
        public Color m_ControlButtonForeColorH { get; set; }
        public Color m_ControlButtonForeColorL { get; set; }
        public Color m_ControlItemBackColor { get; set; }
        public Color m_coordinateLineColor { get; set; }
        public Color m_coordinateStringColor { get; set; }
        public Color m_coordinateStringTitleColor { get; set; }
        public Color m_DirectionBackColor { get; set; }
        public Color m_DirectionForeColor { get; set; }
        public Color m_GraphBackColor { get; set; }
        public Color m_iLineShowColor { get; set; }
        public Color m_ShowNumBackColor { get; set; }
        public Color m_ShowNumForeClor { get; set; }
        public Color m_titleBorderColor { get; set; }
        public Color m_titleColor { get; set; }
        public float m_fXBeginSYS { get; set; }
        public float m_fXEndSYS { get; set; }
        public float m_fYBeginSYS { get; set; }
        public float m_fYEndSYS { get; set; }
        public float m_titlePosition { get; set; }
        public int m_iLineShowColorAlpha { get; set; }
        public int m_titleSize { get; set; }
        public string m_SySnameX { get; set; }
        public string m_SySnameY { get; set; }
        public string m_SyStitle { get; set; }

        public ZGraph()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        public void f_ClearAllPix()
        {
            pixs.Clear();
            Invalidate();
        }

        //坐标范围回到初始值
        public void f_reXY()
        {
            vx0 = m_fXBeginSYS;
            vx1 = m_fXEndSYS;
            vy0 = m_fYBeginSYS;
            vy1 = m_fYEndSYS;
            Invalidate();
        }

        public void f_InitMode(GraphStyle style)
        {
            moveMode = style == GraphStyle.DefaultMoveMode;
        }

        //只保留这一条曲线
        public void f_LoadOnePix(List<float> x, List<float> y, Color color, int width)
        {
            pixs.Clear();
            f_AddPix(x, y, color, width);
        }

        public void f_AddPix(List<float> x, List<float> y, Color color, int width)
        {
            pixs.Add(new Pix { X = x, Y = y, Color = color, Width = width });
            Invalidate();
        }

        //滚动模式下x轴跟随最新的x，y轴按可见数据缩放
        public void f_Refresh()
        {
            if (moveMode)
            {
                float last = vx1;
                foreach (Pix p in pixs)
                {
                    if (p.X.Count > 0 && p.X[p.X.Count - 1] > last) last = p.X[p.X.Count - 1];
                }
                if (last > vx1)
                {
                    vx1 = last;
                    vx0 = last - (m_fXEndSYS - m_fXBeginSYS);
                }
                float min = float.MaxValue, max = float.MinValue;
                foreach (Pix p in pixs)
                {
                    int n = Math.Min(p.X.Count, p.Y.Count);
                    for (int i = 0; i < n; i++)
                    {
                        if (p.X[i] < vx0 || p.X[i] > vx1) continue;
                        min = Math.Min(min, p.Y[i]);
                        max = Math.Max(max, p.Y[i]);
                    }
                }
                if (min <= max)
                {
                    float pad = (max - min) * 0.1f;
                    if (pad == 0) pad = Math.Abs(max) * 0.1f + 1;
                    vy0 = min - pad;
                    vy1 = max + pad;
                }
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            Rectangle rc = ClientRectangle;
            if (rc.Width < 120 || rc.Height < 80) return;
            using (LinearGradientBrush b = new LinearGradientBrush(rc, m_backColorH, m_backColorL, 90f))
                g.FillRectangle(b, rc);

            Font font = this.Font;
            int th = Math.Max(m_titleSize, 6);
            using (Font tf = new Font(font.FontFamily, th, FontStyle.Bold))
            using (Brush tb = new SolidBrush(m_titleColor))
                g.DrawString(m_SyStitle ?? "", tf, tb, rc.Width * m_titlePosition, 2);

            int fh = font.Height;
            Rectangle plot = new Rectangle(60, th * 2 + fh + 6, rc.Width - 75, 0);
            plot.Height = rc.Height - plot.Top - fh * 2 - 10;
            using (Brush gb = new SolidBrush(m_GraphBackColor))
                g.FillRectangle(gb, plot);

            float xw = vx1 - vx0, yh = vy1 - vy0;
            if (xw <= 0) xw = 1;
            if (yh <= 0) yh = 1;
            //网格和刻度
            using (Pen grid = new Pen(Color.FromArgb(m_iLineShowColorAlpha, m_iLineShowColor)))
            using (Brush sb = new SolidBrush(m_coordinateStringColor))
            {
                for (int i = 0; i <= 5; i++)
                {
                    float px = plot.Left + plot.Width * i / 5f;
                    float py = plot.Bottom - plot.Height * i / 5f;
                    g.DrawLine(grid, px, plot.Top, px, plot.Bottom);
                    g.DrawLine(grid, plot.Left, py, plot.Right, py);
                    string sx = (vx0 + xw * i / 5).ToString("0.##");
                    string sy = (vy0 + yh * i / 5).ToString("0.##");
                    g.DrawString(sx, font, sb, px - g.MeasureString(sx, font).Width / 2, plot.Bottom + 2);
                    g.DrawString(sy, font, sb, plot.Left - g.MeasureString(sy, font).Width - 2, py - fh / 2);
                }
            }
            using (Pen axis = new Pen(m_coordinateLineColor))
                g.DrawRectangle(axis, plot);
            using (Brush nb = new SolidBrush(m_coordinateStringTitleColor))
            {
                string nx = m_SySnameX ?? "";
                g.DrawString(nx, font, nb, plot.Left + (plot.Width - g.MeasureString(nx, font).Width) / 2, plot.Bottom + fh + 4);
                g.DrawString(m_SySnameY ?? "", font, nb, 4, plot.Top - fh - 2);
            }

            //曲线
            g.SetClip(plot);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Pix p in pixs)
            {
                int n = Math.Min(p.X.Count, p.Y.Count);
                List<PointF> pts = new List<PointF>();
                using (Pen pen = new Pen(p.Color, p.Width))
                {
                    for (int i = 0; i <= n; i++)
                    {
                        //只画可见点及其相邻点
                        bool keep = i < n && (InX(p.X[i]) || (i > 0 && InX(p.X[i - 1])) || (i + 1 < n && InX(p.X[i + 1])));
                        if (keep)
                        {
                            pts.Add(new PointF(plot.Left + (p.X[i] - vx0) / xw * plot.Width,
                                plot.Bottom - (p.Y[i] - vy0) / yh * plot.Height));
                            continue;
                        }
                        if (pts.Count > 1) g.DrawLines(pen, pts.ToArray());
                        pts.Clear();
                    }
                }
            }
            g.ResetClip();
        }

        private bool InX(float x)
        {
            return x >= vx0 && x <= vx1;
        }
    }
}
