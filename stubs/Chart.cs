// Stand-in for the chart control of System.Windows.Forms.DataVisualization: Mono's throws
// NotImplementedException in Chart.BeginInit(). Only the members that Hidden uses; the control
// paints each series' points as dots, in order from left to right, scaled to its size.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType
    {
        Point = 0,
    }

    public class ChartArea
    {
        public string Name { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
    }

    public class DataPointCollection : List<double>
    {
        internal Control chart;

        /// <summary>
        /// Takes one value and returns nothing, unlike the library's AddY, which takes several y
        /// values and returns the new point's index.
        /// </summary>
        public void AddY(object yValue)
        {
            Add(Convert.ToDouble(yValue));
            if (chart != null)
                chart.Invalidate();
        }

        public new void Clear()
        {
            base.Clear();
            if (chart != null)
                chart.Invalidate();
        }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection();
        }

        public string ChartArea { get; set; }

        /// <summary>
        /// A new series defaults to Point here, unlike the library, where the default is Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; }

        public string Legend { get; set; }

        public string Name { get; set; }

        public DataPointCollection Points { get; private set; }
    }

    public class SeriesCollection : Collection<Series>
    {
        private Control chart;

        internal SeriesCollection(Control chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, Series item)
        {
            item.Points.chart = chart;
            base.InsertItem(index, item);
        }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new List<ChartArea>();
            Legends = new List<Legend>();
            Series = new SeriesCollection(this);
            BackColor = Color.White;
            DoubleBuffered = true;
        }

        public List<ChartArea> ChartAreas { get; private set; }

        public List<Legend> Legends { get; private set; }

        public SeriesCollection Series { get; private set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            List<double> all = Series.SelectMany(s => s.Points).ToList();
            if (all.Count == 0) return;

            double min = Math.Min(0, all.Min()), max = Math.Max(min + 1, all.Max());
            e.Graphics.DrawRectangle(Pens.Gray, 4, 4, Width - 9, Height - 9);

            // Every series is drawn as dots whatever its ChartType, and legends are ignored,
            // unlike the library.
            foreach (Series series in Series)
            {
                for (int i = 0; i < series.Points.Count; i++)
                {
                    float x = 8 + (Width - 16) * i / (float)Math.Max(1, series.Points.Count - 1);
                    float y = Height - 8 - (float)((Height - 16) * (series.Points[i] - min) / (max - min));
                    e.Graphics.FillEllipse(Brushes.RoyalBlue, x - 2, y - 2, 5, 5);
                }
            }
        }
    }
}
