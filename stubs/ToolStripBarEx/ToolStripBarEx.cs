// Stand-in for the ToolStripBarEx control library (ToolStripBarExControl.ToolStripBarEx, the editor's
// waveform selection bar): draws the waveform of a PCM WAV file and lets the mouse pick a selection in seconds.
using System;
using System.Drawing;
using System.Windows.Forms;
using ToolStripBarEx;

namespace ToolStripBarExControl
{
    public delegate void SelectionStartEventHandler(object sender, SelectionEventArgs e);

    public delegate void SelectionEndEventHandler(object sender, SelectionEventArgs e);

    public class SelectionEventArgs : EventArgs
    {
        public SelectionEventArgs(double selectionValue)
        {
            SelectionValue = selectionValue;
        }

        /// <summary>
        /// The selection edge, in seconds from the start of the file.
        /// </summary>
        public double SelectionValue { get; private set; }
    }

    /// <summary>
    /// The bar is as wide as its file is zoomed; its scrolling parent shows the part in view. Dragging
    /// with the left button selects from the press point to the pointer and raises both events; the
    /// setSelection methods move an edge from code and raise its event when the edge changes.
    /// </summary>
    public class ToolStripBarEx : Control
    {
        private const int MaxZoomWidth = 16384;
        private static readonly double[] GridSteps = { 0.1, 0.2, 0.5, 1, 2, 5, 10, 15, 30, 60, 120, 300, 600, 1800 };

        private string fileName;
        private float[] samples;
        private double length;
        private double selStart, selEnd, anchor;
        private bool dragging;
        private float[] peakMin, peakMax;

        public event SelectionStartEventHandler SelectionStartChanged;
        public event SelectionEndEventHandler SelectionEndChanged;

        public ToolStripBarEx()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public Color BorderLineColor { get; set; } = Color.White;
        public Color GridColor { get; set; } = Color.DarkCyan;
        public Color PlaybackLineColor { get; set; } = Color.Yellow;
        public Color SelectedLineColor { get; set; } = Color.Cyan;
        public Color TimecodeColor { get; set; } = Color.White;
        public Color UnselectedBkgndLineColor { get; set; } = Color.FromArgb(51, 0, 0, 0);
        public Color UnselectedLineColor { get; set; } = Color.Teal;

        /// <summary>
        /// Loads the WAV file and fits the bar to its parent's width. A file that can't be read as
        /// PCM WAV (or null) leaves the bar empty.
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set
            {
                fileName = value;
                samples = null;
                length = 0;
                peakMin = peakMax = null;
                if (value != null)
                {
                    try { samples = WaveReader.Read(value, out length); }
                    catch (Exception) { samples = null; length = 0; }
                }
                if (samples != null && Parent != null)
                    Width = Parent.ClientSize.Width;
                Invalidate();
            }
        }

        public void setSelectionStartSeconds(double seconds)
        {
            Invalidate();
            if (seconds == selStart) return;
            selStart = seconds;
            if (SelectionStartChanged != null) SelectionStartChanged(this, new SelectionEventArgs(seconds));
        }

        public void setSelectionEndSeconds(double seconds)
        {
            Invalidate();
            if (seconds == selEnd) return;
            selEnd = seconds;
            if (SelectionEndChanged != null) SelectionEndChanged(this, new SelectionEventArgs(seconds));
        }

        public void zoomIn()
        {
            if (Width <= MaxZoomWidth / 2)
                Width *= 2;
        }

        /// <summary>
        /// Halves the width, but not below the parent's view (or 150 without a parent).
        /// </summary>
        public void zoomOut()
        {
            int least = Parent != null ? Parent.ClientSize.Width : 150;
            Width = Math.Max(Width / 2, Math.Min(Width, least));
        }

        public void setNoFile()
        {
            FileName = null;
            selStart = selEnd = 0;
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            peakMin = peakMax = null;
            base.OnSizeChanged(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || samples == null) return;
            dragging = true;
            anchor = ToSeconds(e.X);
            SetSelection(anchor, anchor);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!dragging) return;
            double t = ToSeconds(e.X);
            SetSelection(Math.Min(anchor, t), Math.Max(anchor, t));
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (!dragging) return;
            dragging = false;
            double t = ToSeconds(e.X);
            SetSelection(Math.Min(anchor, t), Math.Max(anchor, t));
        }

        /// <summary>
        /// The start event goes first; its handler may move the end through setSelectionEndSeconds,
        /// so the end is compared only afterwards and raised whenever it differs from the pointer's.
        /// </summary>
        private void SetSelection(double start, double end)
        {
            setSelectionStartSeconds(start);
            setSelectionEndSeconds(end);
        }

        private double ToSeconds(int x)
        {
            return Math.Max(0, Math.Min(length, x * length / Math.Max(1, Width)));
        }

        private int ToX(double seconds)
        {
            return length > 0 ? (int)(Math.Max(0, Math.Min(length, seconds)) * Width / length) : 0;
        }

        /// <summary>
        /// The lowest and highest sample of each pixel column, computed once per width.
        /// </summary>
        private void ComputePeaks()
        {
            int w = Math.Max(1, Width);
            peakMin = new float[w];
            peakMax = new float[w];
            for (int x = 0; x < w; x++)
            {
                long from = (long)samples.Length * x / w;
                long to = Math.Max(from + 1, (long)samples.Length * (x + 1) / w);
                float lo = 0, hi = 0;
                for (long i = from; i < to && i < samples.Length; i++)
                {
                    if (samples[i] < lo) lo = samples[i];
                    if (samples[i] > hi) hi = samples[i];
                }
                peakMin[x] = lo;
                peakMax[x] = hi;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (samples == null || samples.Length == 0) return;
            if (peakMin == null || peakMin.Length != Math.Max(1, Width)) ComputePeaks();
            Graphics g = e.Graphics;
            int h = ClientSize.Height, mid = h / 2;
            int x1 = ToX(Math.Min(selStart, selEnd)), x2 = ToX(Math.Max(selStart, selEnd));

            using (Brush dim = new SolidBrush(UnselectedBkgndLineColor))
            {
                g.FillRectangle(dim, 0, 0, x1, h);
                g.FillRectangle(dim, x2, 0, Width - x2, h);
            }

            double step = GridSteps[GridSteps.Length - 1];
            foreach (double s in GridSteps)
                if (s * Width / length >= 70) { step = s; break; }
            using (Pen grid = new Pen(GridColor))
            using (Brush text = new SolidBrush(TimecodeColor))
            {
                g.DrawLine(grid, 0, mid, Width, mid);
                for (int i = 1; i * step < length; i++)
                {
                    double t = i * step;
                    int x = ToX(t);
                    if (x < e.ClipRectangle.Left - 70 || x > e.ClipRectangle.Right) continue;
                    g.DrawLine(grid, x, 0, x, h);
                    g.DrawString(string.Format("{0}:{1:00.#}", (int)(t / 60), t % 60), Font, text, x + 2, 2);
                }
            }

            using (Pen sel = new Pen(SelectedLineColor))
            using (Pen unsel = new Pen(UnselectedLineColor))
            {
                int half = h / 2 - 2;
                for (int x = Math.Max(0, e.ClipRectangle.Left); x < Math.Min(peakMin.Length, e.ClipRectangle.Right); x++)
                {
                    int top = mid - (int)(peakMax[x] * half), bottom = mid - (int)(peakMin[x] * half);
                    g.DrawLine(x >= x1 && x < x2 ? sel : unsel, x, top, x, Math.Max(bottom, top + 1));
                }
            }

            using (Pen border = new Pen(BorderLineColor))
            {
                g.DrawLine(border, x1, 0, x1, h);
                g.DrawLine(border, x2, 0, x2, h);
            }
        }
    }
}
