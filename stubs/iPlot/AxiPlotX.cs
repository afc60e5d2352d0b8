// Stand-in for the iPlot ActiveX chart control (AxiPlotLibrary / iPlotLibrary), which no package
// serves and no ActiveX host runs under Mono. It keeps the channels and axis ranges it is given and
// draws each channel as a line within the axes' Min and Span; nothing more.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace iPlotLibrary
{
    public interface IiPlotChannelX
    {
        bool MarkersVisible { get; set; }
        int MarkersSize { get; set; }
        string TitleText { get; set; }
        void AddXYArrays(object XArray, object YArray);
    }

    public class iPlotChannelX : IiPlotChannelX
    {
        public List<double> X = new List<double>();
        public List<double> Y = new List<double>();
        public bool MarkersVisible { get; set; }
        public int MarkersSize { get; set; }
        public string TitleText { get; set; }

        public void AddXYArrays(object XArray, object YArray)
        {
            foreach (object v in (IEnumerable)XArray) X.Add(Convert.ToDouble(v));
            foreach (object v in (IEnumerable)YArray) Y.Add(Convert.ToDouble(v));
        }
    }

    public class iPlotAxisX
    {
        private readonly System.Windows.Forms.Control m_Owner;
        public double Min { get; private set; }
        public double Span { get; private set; } = 100;

        public iPlotAxisX(System.Windows.Forms.Control Owner) { m_Owner = Owner; }

        public void SetMinSpan(double MinValue, double SpanValue)
        {
            Min = MinValue;
            Span = SpanValue;
            m_Owner.Invalidate();
        }
    }
}

namespace AxiPlotLibrary
{
    using iPlotLibrary;

    public class AxiPlotX : Control, ISupportInitialize
    {
        private readonly List<iPlotChannelX> m_Channels = new List<iPlotChannelX>();
        private readonly iPlotAxisX m_XAxis;
        private readonly iPlotAxisX m_YAxis;

        public AxiPlotX()
        {
            m_XAxis = new iPlotAxisX(this);
            m_YAxis = new iPlotAxisX(this);
        }

        /// <summary>
        /// Only stored here, so setting it restores nothing, while a Windows Forms AxHost reads
        /// OcxState to restore the ActiveX control's saved properties.
        /// </summary>
        public AxHost.State OcxState { get; set; }
        public int ChannelCount { get { return m_Channels.Count; } }

        public void BeginInit() { }
        public void EndInit() { }

        public int AddChannel()
        {
            m_Channels.Add(new iPlotChannelX());
            Invalidate();
            return m_Channels.Count - 1;
        }

        public iPlotChannelX get_Channel(int Index) { return m_Channels[Index]; }
        public iPlotAxisX get_XAxis(int Index) { return m_XAxis; }
        public iPlotAxisX get_YAxis(int Index) { return m_YAxis; }

        public void RemoveAllChannels()
        {
            m_Channels.Clear();
            Invalidate();
        }

        public void ClearAllData()
        {
            foreach (iPlotChannelX channel in m_Channels)
            {
                channel.X.Clear();
                channel.Y.Clear();
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            Rectangle r = new Rectangle(30, 10, Math.Max(1, Width - 40), Math.Max(1, Height - 30));
            g.DrawRectangle(Pens.Black, r);
            g.DrawString(m_XAxis.Min.ToString("0.##") + " .. " + (m_XAxis.Min + m_XAxis.Span).ToString("0.##"), Font, Brushes.Black, 30, r.Bottom + 2);
            Color[] colors = { Color.Red, Color.Blue, Color.Green, Color.Orange, Color.Purple, Color.Brown };
            for (int c = 0; c < m_Channels.Count; c++)
            {
                iPlotChannelX channel = m_Channels[c];
                List<PointF> points = new List<PointF>();
                for (int i = 0; i < Math.Min(channel.X.Count, channel.Y.Count); i++)
                {
                    float px = r.Left + (float)((channel.X[i] - m_XAxis.Min) / (m_XAxis.Span == 0 ? 1 : m_XAxis.Span) * r.Width);
                    float py = r.Bottom - (float)((channel.Y[i] - m_YAxis.Min) / (m_YAxis.Span == 0 ? 1 : m_YAxis.Span) * r.Height);
                    points.Add(new PointF(px, py));
                }
                if (points.Count >= 2)
                {
                    using (Pen pen = new Pen(colors[c % colors.Length]))
                    {
                        g.DrawLines(pen, points.ToArray());
                    }
                }
            }
        }
    }
}
