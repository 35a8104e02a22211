/*
 * Checks through the shared "app" fixture that the status grids show stored alarm and sensor
 * values at startup, and that one received frame rewrites a single sensor row. Grid cells are read
 * through Cell by field name, row index and column name, so a grid or column rename breaks these
 * tests.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FenleRia.Tests
{
    [Collection("app")]
    public class StatusGridTests
    {
        private readonly AppFixture app;
        public StatusGridTests(AppFixture fixture) { app = fixture; }

        /// <summary>
        /// Reads a cell's value inside app.Ui and converts it with Convert.ToString, so a null cell
        /// value compares as an empty string rather than throwing.
        /// </summary>
        private string Cell(string grid, int row, string column)
        {
            return app.Ui(() => Convert.ToString(((DataGridView)app.Field(grid)).Rows[row].Cells[column].Value));
        }

        [Fact]
        public void StartShowsStoredAlarmsAndValuesAndAReceivedFrameUpdatesItsRow()
        {
            // Startup values are checked before any frame is sent, so they show only what was
            // loaded, not live data.
            Assert.Equal("通道2电流超上限", Cell("dataGridView2", 10, "故障名称"));
            Assert.Equal("02.500", Cell("dataGridView2", 10, "报警数据"));
            Assert.Equal("通道3电流超上限", Cell("dataGridView4", 2, "故障名称"));
            Assert.Equal("XYZ123", Cell("dataGridView4", 2, "报警数据"));
            Assert.Equal("42.10", Cell("dataGridView3", 0, "采集值"));
            Assert.Equal("31.00", Cell("dataGridView3", 3, "采集值"));

            byte[] doFrame = Frames.Collector(1, 0x0001, Encoding.ASCII.GetBytes("DATA:08.15\r\n"), DateTime.Now);
            // The assertion passes only when WaitFor returns true, meaning row 5 reached "08.15";
            // the object returned by Send is disposed only after that wait.
            using (Frames.Send(8002, doFrame))
                Assert.True(AppFixture.WaitFor(() => Cell("dataGridView3", 5, "采集值") == "08.15"));
            Assert.Equal("山仪所溶解氧(mg/L)", Cell("dataGridView3", 5, "传感器名称"));
        }
    }
}
