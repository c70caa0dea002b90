// Stand-in for the Infragistics control suite, which no registry serves: the chart of
// Infragistics.Win.UltraWinChart is a renderer, so this is a plain line chart drawn with
// System.Drawing: X from column 0 (the time) and Y from column 1 of the DataSource, the visible
// window set by the axes' ScrollScale, a scroll bar and the mouse wheel for the X window.
// Only what pgraph.Portal calls is here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Infragistics.UltraChart.Core.Layers;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;

namespace Infragistics.UltraChart.Shared.Styles
{
    public enum ChartType { LineChart }
    public enum AxisIntervalType { Hours }
    public enum AxisLabelLayoutBehaviors { Auto }
    public enum AxisRangeType { Automatic, Custom }
    public enum AxisTickStyle { Percentage, DataInterval, Smart }
    public enum AxisNumber { X_Axis, Y_Axis }
    public enum ColorModels { CustomLinear }
    public enum LineCapStyle { Flat, Round }
    public enum LineDrawStyle { Solid, Dot }
    public enum NullHandling { InterpolateSimple, DontPlot }
    public enum PaintElementType { None }
    public enum TextOrientation { Horizontal, VerticalLeftFacing }
}

namespace Infragistics.UltraChart.Core.Layers
{
    /// <summary>The window of an axis that the chart shows now, read whenever it is asked.</summary>
    public class Axis
    {
        private readonly Func<DateTime[]> fenster;

        internal Axis(Func<DateTime[]> fenster)
        {
            this.fenster = fenster;
        }

        public object WindowMinimum { get { return fenster()[0]; } }
        public object WindowMaximum { get { return fenster()[1]; } }
        public object WindowRange { get { return fenster()[1] - fenster()[0]; } }
    }
}

namespace Infragistics.UltraChart.Shared.Events
{
    public class ChartScrollScaleEventArgs : EventArgs
    {
        public ChartScrollScaleEventArgs(AxisNumber axisNumber, Axis axis)
        {
            AxisNumber = axisNumber;
            Axis = axis;
        }

        public AxisNumber AxisNumber { get; private set; }
        public Axis Axis { get; private set; }
    }

    public delegate void ChartScrollScaleEventHandler(object sender, ChartScrollScaleEventArgs e);
}

namespace Infragistics.UltraChart.Resources.Appearance
{
    public class PaintElement
    {
        public PaintElementType ElementType { get; set; }
        public Color Fill { get; set; }
    }

    public class GradientEffect { }

    public class LineChartAppearance
    {
        public NullHandling NullHandling { get; set; }
        public bool TreatDateTimeAsString { get; set; }
    }

    public class LabelLayoutAppearance
    {
        public AxisLabelLayoutBehaviors Behavior { get; set; }
        public int Padding { get; set; }
    }

    public class SeriesLabelAppearance
    {
        private readonly LabelLayoutAppearance layout = new LabelLayoutAppearance();
        public Font Font { get; set; }
        public Color FontColor { get; set; }
        public string FormatString { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public LabelLayoutAppearance Layout { get { return layout; } }
        public TextOrientation Orientation { get; set; }
    }

    public class AxisLabelAppearance : SeriesLabelAppearance
    {
        private readonly SeriesLabelAppearance seriesLabels = new SeriesLabelAppearance();

        public AxisLabelAppearance()
        {
            FontColor = Color.Black;
            Visible = true;
        }

        /// <summary>"&lt;ITEM_LABEL:fmt&gt;" or "&lt;DATA_VALUE:fmt&gt;"; the format inside is used.</summary>
        public string ItemFormatString { get; set; }
        public SeriesLabelAppearance SeriesLabels { get { return seriesLabels; } }
        public bool Visible { get; set; }
    }

    public class GridlinesAppearance
    {
        public byte AlphaLevel { get; set; }
        public Color Color { get; set; }
        public LineDrawStyle DrawStyle { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>Scale: the visible fraction of the range. Scroll: where the window starts, as a
    /// fraction of the part that can be scrolled.</summary>
    public class ScrollScaleAppearance
    {
        private double scroll;
        private double scale = 1;

        internal event EventHandler Changed;

        public bool Visible { get; set; }

        public double Scroll
        {
            get { return scroll; }
            set { scroll = Math.Max(0, Math.Min(1, value)); Melden(); }
        }

        public double Scale
        {
            get { return scale; }
            set { scale = Math.Max(0.0001, Math.Min(1, value)); Melden(); }
        }

        private void Melden()
        {
            if (Changed != null)
            {
                Changed(this, EventArgs.Empty);
            }
        }
    }

    public class AxisAppearance
    {
        private readonly AxisLabelAppearance labels = new AxisLabelAppearance();
        private readonly GridlinesAppearance majorGridLines = new GridlinesAppearance();
        private readonly GridlinesAppearance minorGridLines = new GridlinesAppearance();
        private readonly ScrollScaleAppearance scrollScale = new ScrollScaleAppearance();

        public AxisAppearance()
        {
            TickmarkPercentage = 10;
        }

        public AxisLabelAppearance Labels { get { return labels; } }
        public GridlinesAppearance MajorGridLines { get { return majorGridLines; } }
        public GridlinesAppearance MinorGridLines { get { return minorGridLines; } }
        public ScrollScaleAppearance ScrollScale { get { return scrollScale; } }
        public LineCapStyle LineEndCapStyle { get; set; }
        public int LineThickness { get; set; }
        public double RangeMin { get; set; }
        public double RangeMax { get; set; }
        public AxisRangeType RangeType { get; set; }
        public double TickmarkInterval { get; set; }
        public AxisIntervalType TickmarkIntervalType { get; set; }
        public double TickmarkPercentage { get; set; }
        public AxisTickStyle TickmarkStyle { get; set; }
        public bool Visible { get; set; }
    }

    public class AxisAppearances
    {
        public AxisAppearances()
        {
            X = new AxisAppearance();
            X2 = new AxisAppearance();
            Y = new AxisAppearance();
            Y2 = new AxisAppearance();
            Z = new AxisAppearance();
            Z2 = new AxisAppearance();
            BackColor = Color.White;
        }

        public Color BackColor { get; set; }
        public PaintElement PE { get; set; }
        public AxisAppearance X { get; private set; }
        public AxisAppearance X2 { get; private set; }
        public AxisAppearance Y { get; private set; }
        public AxisAppearance Y2 { get; private set; }
        public AxisAppearance Z { get; private set; }
        public AxisAppearance Z2 { get; private set; }
    }

    public class TitleAppearance
    {
        public Font Font { get; set; }
        public StringAlignment HorizontalAlign { get; set; }
        public StringAlignment VerticalAlign { get; set; }
        public string Text { get; set; }
    }

    public class ColorAppearance
    {
        public byte AlphaLevel { get; set; }
        public ColorModels ModelStyle { get; set; }
    }

    public class DataAppearance
    {
        public bool SwapRowsAndColumns { get; set; }
    }

    public class EffectsAppearance
    {
        private readonly List<object> effects = new List<object>();
        public List<object> Effects { get { return effects; } }
    }

    public class TooltipsAppearance
    {
        public Color HighlightFillColor { get; set; }
        public Color HighlightOutlineColor { get; set; }
    }
}

namespace Infragistics.Win.UltraWinChart
{
    /// <summary>
    /// Draws DataSource (a DataTable: column 0 the time, column 1 the value) as a line, broken at
    /// DBNull with NullHandling.DontPlot, inside the window of Axis.X and Axis.Y; EmptyChartText
    /// while there is no DataSource. The user scrolls the X window with the scroll bar and zooms
    /// it with the mouse wheel; each change raises Scrolling or Scaling for the X axis.
    /// </summary>
    public class UltraChart : Control, ISupportInitialize
    {
        private readonly AxisAppearances axis = new AxisAppearances();
        private readonly TitleAppearance titleTop = new TitleAppearance();
        private readonly HScrollBar scrollBar = new HScrollBar();
        private readonly Axis xAchse;
        private object dataSource;
        private string emptyChartText;
        private PrintDocument printDocument;
        private bool scrollBarSetzen;

        public event ChartScrollScaleEventHandler Scaling;
        public event ChartScrollScaleEventHandler Scrolling;

        public UltraChart()
        {
            ColorModel = new ColorAppearance();
            Data = new DataAppearance();
            Effects = new EffectsAppearance();
            LineChart = new LineChartAppearance();
            Tooltips = new TooltipsAppearance();
            xAchse = new Axis(FensterX);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            scrollBar.Dock = DockStyle.Bottom;
            scrollBar.Maximum = 1000;
            scrollBar.Visible = false;
            scrollBar.Scroll += delegate
            {
                if (!scrollBarSetzen)
                {
                    int bereich = scrollBar.Maximum - scrollBar.LargeChange + 1;
                    axis.X.ScrollScale.Scroll = bereich <= 0 ? 0 : (double)scrollBar.Value / bereich;
                    Melden(Scrolling);
                }
            };
            Controls.Add(scrollBar);
            axis.X.ScrollScale.Changed += delegate { ScrollBarZeigen(); Invalidate(); };
            axis.Y.ScrollScale.Changed += delegate { Invalidate(); };
        }

        public ChartType ChartType { get; set; }
        public AxisAppearances Axis { get { return axis; } }
        public ColorAppearance ColorModel { get; private set; }
        public DataAppearance Data { get; private set; }
        public EffectsAppearance Effects { get; private set; }
        public LineChartAppearance LineChart { get; set; }
        public Bitmap ScrollBarImage { get; set; }
        public TitleAppearance TitleTop { get { return titleTop; } }
        public TooltipsAppearance Tooltips { get; private set; }

        public string EmptyChartText
        {
            get { return emptyChartText; }
            set { emptyChartText = value; Invalidate(); }
        }

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; ScrollBarZeigen(); Invalidate(); }
        }

        /// <summary>
        /// Prints the chart as it is shown, fitted into the page's margin bounds. It is drawn into a
        /// picture of twice the page's resolution first: Mono's printer Graphics places text
        /// elsewhere than lines.
        /// </summary>
        public PrintDocument PrintDocument
        {
            get
            {
                if (printDocument == null)
                {
                    printDocument = new PrintDocument();
                    printDocument.PrintPage += delegate (object sender, PrintPageEventArgs e)
                    {
                        Rectangle rand = e.MarginBounds;
                        using (Bitmap bild = new Bitmap(rand.Width * 2, rand.Height * 2))
                        using (Graphics g = Graphics.FromImage(bild))
                        {
                            g.ScaleTransform(2, 2);
                            Zeichnen(g, new Rectangle(0, 0, rand.Width, rand.Height));
                            e.Graphics.DrawImage(bild, rand);
                        }
                        e.HasMorePages = false;
                    };
                }
                return printDocument;
            }
        }

        private DataTable Tabelle
        {
            get
            {
                DataTable dt = dataSource as DataTable;
                return dt == null || dt.Rows.Count == 0 ? null : dt;
            }
        }

        /// <summary>First and last time of the data, then the start and end of the X window.</summary>
        private DateTime[] FensterX()
        {
            DataTable dt = Tabelle;
            if (dt == null)
            {
                return new[] { DateTime.MinValue, DateTime.MinValue };
            }
            DateTime erste = (DateTime)dt.Rows[0][0];
            long spanne = Math.Max(1, ((DateTime)dt.Rows[dt.Rows.Count - 1][0]).Ticks - erste.Ticks);
            ScrollScaleAppearance ss = axis.X.ScrollScale;
            long breite = (long)(spanne * ss.Scale);
            DateTime beginn = erste.AddTicks((long)((spanne - breite) * ss.Scroll));
            return new[] { beginn, beginn.AddTicks(breite) };
        }

        private void Melden(ChartScrollScaleEventHandler ereignis)
        {
            Invalidate();
            if (ereignis != null)
            {
                ereignis(this, new ChartScrollScaleEventArgs(AxisNumber.X_Axis, xAchse));
            }
        }

        private void ScrollBarZeigen()
        {
            scrollBarSetzen = true;
            scrollBar.Visible = axis.X.ScrollScale.Visible && Tabelle != null;
            scrollBar.LargeChange = Math.Max(1, (int)(axis.X.ScrollScale.Scale * scrollBar.Maximum));
            int bereich = scrollBar.Maximum - scrollBar.LargeChange + 1;
            scrollBar.Value = Math.Max(0, Math.Min(bereich, (int)(axis.X.ScrollScale.Scroll * bereich)));
            scrollBarSetzen = false;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // The wheel goes to the focused control, so a click into the chart takes the focus.
            base.OnMouseDown(e);
            Focus();
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            ScrollScaleAppearance ss = axis.X.ScrollScale;
            if (!ss.Visible || Tabelle == null)
            {
                return;
            }
            // The middle of the window stays where it is.
            double mitte = ss.Scroll * (1 - ss.Scale) + ss.Scale / 2;
            double scale = Math.Max(0.01, Math.Min(1, e.Delta > 0 ? ss.Scale * 0.8 : ss.Scale / 0.8));
            ss.Scale = scale;
            ss.Scroll = scale >= 1 ? 0 : (mitte - scale / 2) / (1 - scale);
            Melden(Scaling);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle flaeche = ClientRectangle;
            if (scrollBar.Visible)
            {
                flaeche.Height -= scrollBar.Height;
            }
            Zeichnen(e.Graphics, flaeche);
        }

        private static string Beschriftung(string itemFormatString, object wert)
        {
            Match m = Regex.Match(itemFormatString ?? "", "<(ITEM_LABEL|DATA_VALUE)(:([^>]*))?>");
            string format = m.Success ? m.Groups[3].Value : "";
            return wert is DateTime ? ((DateTime)wert).ToString(format) : ((double)wert).ToString(format);
        }

        private void Zeichnen(Graphics g, Rectangle r)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Brush hintergrund = new SolidBrush(BackColor))
            {
                g.FillRectangle(hintergrund, r);
            }
            DataTable dt = Tabelle;
            if (dataSource == null || dt == null)
            {
                Schreiben(g, emptyChartText, Font, r, StringAlignment.Center);
                return;
            }
            Font titelFont = titleTop.Font ?? Font;
            int titelHoehe = titelFont.Height + 8;
            Schreiben(g, titleTop.Text, titelFont, new Rectangle(r.Left, r.Top, r.Width, titelHoehe), StringAlignment.Center);
            Rectangle plot = new Rectangle(r.Left + 60, r.Top + titelHoehe, Math.Max(1, r.Width - 80), Math.Max(1, r.Height - titelHoehe - 30));
            using (Brush achsenFlaeche = new SolidBrush(axis.BackColor))
            {
                g.FillRectangle(achsenFlaeche, plot);
            }

            // Y window from RangeMin and RangeMax, narrowed by Axis.Y.ScrollScale.
            AxisAppearance y = axis.Y;
            double yBereich = y.RangeMax - y.RangeMin;
            double yBreite = yBereich * y.ScrollScale.Scale;
            double yMin = y.RangeMin + (yBereich - yBreite) * y.ScrollScale.Scroll;
            double yMax = yMin + yBreite;
            DateTime[] fenster = FensterX();
            double xMin = fenster[0].Ticks;
            double xBreite = Math.Max(1, fenster[1].Ticks - xMin);

            Font yFont = y.Labels.Font ?? Font;
            Font xFont = axis.X.Labels.Font ?? Font;
            using (Pen gitter = new Pen(Color.Gainsboro))
            {
                gitter.DashStyle = DashStyle.Dot;
                if (yBreite > 0)
                {
                    double schritt = y.TickmarkStyle == AxisTickStyle.DataInterval ? y.TickmarkInterval : yBreite * y.TickmarkPercentage / 100;
                    if (y.TickmarkStyle == AxisTickStyle.Smart || schritt <= 0)
                    {
                        schritt = yBreite / 10;
                    }
                    for (double wert = yMin; wert <= yMax + schritt / 1000; wert += schritt)
                    {
                        int py = plot.Bottom - (int)((wert - yMin) / yBreite * plot.Height);
                        g.DrawLine(gitter, plot.Left, py, plot.Right, py);
                        string text = Beschriftung(y.Labels.ItemFormatString, wert);
                        Schreiben(g, text, yFont, new Rectangle(r.Left, py - 8, 56, 16), StringAlignment.Far);
                    }
                }
                double xProzent = axis.X.TickmarkPercentage > 0 ? axis.X.TickmarkPercentage : 10;
                int frei = int.MinValue;
                for (double anteil = 0; anteil <= 100.0001; anteil += xProzent)
                {
                    int px = plot.Left + (int)(anteil / 100 * plot.Width);
                    g.DrawLine(gitter, px, plot.Top, px, plot.Bottom);
                    string text = Beschriftung(axis.X.Labels.ItemFormatString, new DateTime((long)(xMin + xBreite * anteil / 100)));
                    int breite = (int)g.MeasureString(text, xFont).Width;
                    // A label that would overlap the one before it is left out.
                    if (px >= frei && px + breite <= r.Right)
                    {
                        Schreiben(g, text, xFont, new Rectangle(px, plot.Bottom + 4, breite + 4, xFont.Height + 4), StringAlignment.Near);
                        frei = px + breite + 4;
                    }
                }
            }
            g.DrawRectangle(Pens.Gray, plot);

            // The line: consecutive readings joined, a DBNull breaks it with DontPlot.
            Region vorher = g.Clip;
            g.SetClip(plot);
            List<PointF> punkte = new List<PointF>();
            using (Pen linie = new Pen(Color.MediumBlue, 1.5f))
            {
                foreach (DataRow row in dt.Rows)
                {
                    if (row[1] == DBNull.Value)
                    {
                        if (LineChart.NullHandling == NullHandling.DontPlot)
                        {
                            Linie(g, linie, punkte);
                        }
                        continue;
                    }
                    float px = plot.Left + (float)((((DateTime)row[0]).Ticks - xMin) / xBreite * plot.Width);
                    float py = plot.Bottom - (float)((Convert.ToDouble(row[1]) - yMin) / (yBreite > 0 ? yBreite : 1) * plot.Height);
                    punkte.Add(new PointF(px, py));
                }
                Linie(g, linie, punkte);
            }
            g.Clip = vorher;
        }

        /// <summary>Draws text in r, vertically centred and aligned as waagerecht says.</summary>
        private void Schreiben(Graphics g, string text, Font font, Rectangle r, StringAlignment waagerecht)
        {
            SizeF groesse = g.MeasureString(text, font);
            float x = waagerecht == StringAlignment.Near ? r.Left
                : waagerecht == StringAlignment.Center ? r.Left + (r.Width - groesse.Width) / 2 : r.Right - groesse.Width;
            using (Brush pinsel = new SolidBrush(ForeColor))
            {
                g.DrawString(text, font, pinsel, x, r.Top + (r.Height - groesse.Height) / 2);
            }
        }

        private static void Linie(Graphics g, Pen linie, List<PointF> punkte)
        {
            if (punkte.Count > 1)
            {
                g.DrawLines(linie, punkte.ToArray());
            }
            else if (punkte.Count == 1)
            {
                g.FillEllipse(Brushes.MediumBlue, punkte[0].X - 1.5f, punkte[0].Y - 1.5f, 3, 3);
            }
            punkte.Clear();
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
