// Stand-in for LiveCharts' core types: plain lists and the enums the charts set.
using System;
using System.Collections.Generic;
using LiveCharts.Wpf;

namespace LiveCharts
{
    public class SeriesCollection : List<LineSeries>
    {
    }

    /// <summary>
    /// This is a plain list here, so later changes do not redraw the chart, unlike LiveCharts'
    /// observable ChartValues.
    /// </summary>
    public class ChartValues<T> : List<T>
    {
    }

    public enum ScrollMode
    {
        None
    }

    public enum ZoomingOptions
    {
        None,
        X
    }

    public enum LegendLocation
    {
        None
    }
}

namespace LiveCharts.Defaults
{
    public class DateTimePoint
    {
        public DateTimePoint(DateTime dateTime, double value)
        {
            DateTime = dateTime;
            Value = value;
        }

        public DateTime DateTime { get; set; }
        public double Value { get; set; }
    }
}

namespace LiveCharts.Wpf
{
    public class LineSeries
    {
        public string Title { get; set; }
        public ChartValues<double> Values { get; set; }
        public object PointGeometry { get; set; }
    }

    public class Axis
    {
        public string Title { get; set; }
        public Func<double, string> LabelFormatter { get; set; }
    }
}

namespace LiveCharts.Geared
{
    public static class GearedValuesExtensions
    {
        public static ChartValues<T> AsGearedValues<T>(this IEnumerable<T> values)
        {
            var result = new ChartValues<T>();
            result.AddRange(values);
            return result;
        }
    }
}
