/*
 * Each test targets one slip in the live drawing and readout code. Private fields and protected
 * mouse handlers are reached by reflection, and fake input runs on the UI thread through app.Ui.
 * Static draw lists are copied and put back in finally, because every test shares the one running
 * form.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Steema.TeeChart;
using Xunit;

namespace FenleRia.Tests
{
    /// <summary>Each test fails on the slip that issue 11 names.</summary>
    [Collection("app")]
    public class SlipTests
    {
        private readonly AppFixture app;
        public SlipTests(AppFixture fixture) { app = fixture; }

        [Fact]
        public void MainBoxTemperatureKeepsItsRowOnceTheRingWraps()
        {
            object drawExp = app.Form.drawExp;
            // drawdata holds the plotted values by row and column, and drawIndex holds the
            // positions the refresh writes to.
            FieldInfo data = drawExp.GetType().GetField("drawdata", BindingFlags.Instance | BindingFlags.NonPublic);
            FieldInfo index = drawExp.GetType().GetField("drawIndex", BindingFlags.Instance | BindingFlags.NonPublic);
            app.Ui(() =>
            {
                // Identical readings are fed until the second entry of the index's first row
                // reaches 1000. Only after that does the next write reuse a column.
                while (((int[,])index.GetValue(drawExp))[0, 1] < 1000)
                    app.Form.drawExp.refreshDrawHighStsArray("2026/12/14 0:00:00", 1, 12, 1, 12, 1, 12, 20, 1, app.Form);
                return 0;
            });
            // The column the next reading goes into, read before that reading is sent.
            int slot = ((int[,])index.GetValue(drawExp))[0, 0];
            double beside = ((double[,])data.GetValue(drawExp))[10, slot];
            // Only the temperature argument changes, to 23.5.
            app.Ui(() => { app.Form.drawExp.refreshDrawHighStsArray("2026/12/14 0:00:01", 1, 12, 1, 12, 1, 12, 23.5, 1, app.Form); return 0; });
            double[,] rows = (double[,])data.GetValue(drawExp);
            // Temperature must land in row 6 of that column and leave row 10 as it was.
            Assert.Equal(23.5, rows[6, slot]);
            Assert.Equal(beside, rows[10, slot]);
        }

        [Fact]
        public void TemperatureHoverPast1000ReadingsShowsThePointUnderTheMouse()
        {
            ArrayList temps = (ArrayList)draw.arrayLTemp.Clone(), dates = (ArrayList)draw.arrayLSaveDate.Clone();
            try
            {
                draw.arrayLTemp.Clear(); draw.arrayLSaveDate.Clear();
                // 1500 readings are more than the 1000 the chart shows, so the oldest shown
                // reading is number 1500 - 1000 = 500.
                for (int i = 0; i < 1500; i++) { draw.arrayLTemp.Add(i); draw.arrayLSaveDate.Add("t" + i); }
                TChart chart = (TChart)app.Field("picTemp");
                string text = app.Ui(() =>
                {
                    ((TabControl)app.Field("mainInfo")).SelectedTab = (TabPage)app.Field("tabPage5");
                    chart.Series[0].Clear();
                    for (int x = 1; x <= 1000; x++) chart.Series[0].Add(x, 20);
                    // The leftmost plotted point: x = 1 on the axis, the oldest of the newest 1000 readings.
                    Point at = new Point(60, chart.Height / 2);
                    // The cursor is moved as well as the event raised.
                    Cursor.Position = chart.PointToScreen(at);
                    // OnMouseMove is protected, so it is invoked by reflection to raise the
                    // chart's hover handler.
                    typeof(Control).GetMethod("OnMouseMove", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.None, 0, at.X, at.Y, 0) });
                    return ((Label)app.Field("lblTemp")).Text;
                });
                // Point x = 1 must map to reading 500, not reading 0.
                Assert.Equal("Time:t500\nTemp:500℃", text);
            }
            finally
            {
                draw.arrayLTemp.Clear(); draw.arrayLTemp.AddRange(temps);
                draw.arrayLSaveDate.Clear(); draw.arrayLSaveDate.AddRange(dates);
            }
        }

        [Fact]
        public void ClickOnTheDockedOxygenChartShowsTheReadout()
        {
            ArrayList values = (ArrayList)draw.arrayDOValue.Clone(), dates = (ArrayList)draw.arrayDODate.Clone();
            try
            {
                draw.arrayDOValue.Clear(); draw.arrayDODate.Clear();
                for (int i = 0; i < 3; i++) { draw.arrayDOValue.Add("08.15"); draw.arrayDODate.Add("t" + i); }
                TChart chart = (TChart)app.Field("picDO");
                Label readout = (Label)app.Field("lblDO");
                // The pointer comes to the middle of the chart, in the lower half of the window: the hover shows the readout first.
                Point at = app.Ui(() =>
                {
                    Control page = chart;
                    while (!(page is TabPage)) page = page.Parent;
                    ((TabControl)app.Field("mainInfo")).SelectedTab = (TabPage)page;
                    chart.Series[0].Clear();
                    for (int x = 1; x <= 3; x++) chart.Series[0].Add(x, 8.15);
                    Cursor.Position = chart.PointToScreen(new Point(chart.Width / 2, chart.Height / 2));
                    return new Point(chart.Width / 2, chart.Height / 2);
                });
                // The hover readout must appear before the click, since the click must change an
                // already shown readout.
                Assert.True(AppFixture.WaitFor(() => app.Ui(() => readout.Visible)));
                string shown = app.Ui(() =>
                {
                    typeof(Control).GetMethod("OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(chart, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
                    // Visibility, colour and text are read together on the UI thread right after
                    // the click.
                    return readout.Visible + " " + readout.BackColor.ToArgb() + " " + readout.Text;
                });
                // The click's readout is grey, the hover's light blue.
                Assert.Equal("True " + Color.FromArgb(234, 234, 234).ToArgb() + " Time:t1\nData:8.15mg/L", shown);
            }
            finally
            {
                draw.arrayDOValue.Clear(); draw.arrayDOValue.AddRange(values);
                draw.arrayDODate.Clear(); draw.arrayDODate.AddRange(dates);
            }
        }
    }
}
