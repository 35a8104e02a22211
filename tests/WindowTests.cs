/*
 * Drives the main form's CTD chart from the menu and by double-click, reading controls by field
 * name through the shared "app" fixture.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Steema.TeeChart;
using Xunit;

namespace FenleRia.Tests
{
    [Collection("app")]
    public class WindowTests
    {
        private readonly AppFixture app;
        public WindowTests(AppFixture fixture) { app = fixture; }

        /// <summary>
        /// Throws InvalidCastException when the named field holds a different type.
        /// </summary>
        private T Get<T>(string name) { return (T)app.Field(name); }

        [Fact]
        public void CtdMenuShowsOneCurveAndDoubleClickEnlargesAndRestoresTheChart()
        {
            TChart ctd = Get<TChart>("picCTD");
            app.Ui(() => { Get<ToolStripMenuItem>("显示温度曲线ToolStripMenuItem").PerformClick(); return 0; });
            // Only the second of the four series stays visible after the temperature menu item is
            // clicked.
            Assert.Equal(new[] { false, true, false, false }, ctd.Series.Select(s => s.Visible));
            app.Ui(() => { Get<ToolStripMenuItem>("全部显示ToolStripMenuItem").PerformClick(); return 0; });
            Assert.True(ctd.Series.All(s => s.Visible));

            // OnDoubleClick is protected on Control, so it is reached by non-public instance
            // reflection to raise DoubleClick without real mouse input.
            MethodInfo doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            app.Ui(() => doubleClick.Invoke(ctd, new object[] { EventArgs.Empty }));
            // The first double-click moves the chart onto the form itself, and the second returns
            // it to pnlCTD, so the two calls must stay in this order.
            Assert.Same(app.Form, app.Ui(() => ctd.Parent));
            app.Ui(() => doubleClick.Invoke(ctd, new object[] { EventArgs.Empty }));
            Assert.Same(Get<Panel>("pnlCTD"), app.Ui(() => ctd.Parent));
        }
    }
}
