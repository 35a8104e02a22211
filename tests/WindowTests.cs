using System;
using System.Linq;
using System.Reflection;
using System.Threading;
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

        private T Get<T>(string name) { return (T)app.Field(name); }

        [Fact]
        public void DesignerPlacesTheSensorChartsTheSecondCameraTabAndTheStatusClock()
        {
            Assert.Same(Get<Panel>("pnlADL"), app.Ui(() => Get<TChart>("picPH").Parent));
            Assert.Same(Get<Panel>("pnlCTD"), app.Ui(() => Get<TChart>("picCTD").Parent));
            Assert.Same(Get<Panel>("pnlCDOM"), app.Ui(() => Get<TChart>("picMultiPara").Parent));
            Assert.Equal(new[] { 1, 4, 3 }, new[] { "picPH", "picCTD", "picMultiPara" }.Select(c => Get<TChart>(c).Series.Count));
            Assert.Same(Get<GroupBox>("groupBox12"), app.Ui(() => Get<TextBox>("txtCTD_Depth").Parent));
            Assert.Contains("水下视频2", app.Ui(() => Get<TabControl>("mainInfo").TabPages.Cast<TabPage>().Select(t => t.Text).ToArray()));
            Assert.Same(Get<Panel>("panel9"), app.Ui(() => Get<WebBrowser>("wb2").Parent));
            Assert.Same(Get<ContextMenuStrip>("contextMenuStrip1"), Get<TChart>("picCTD").ContextMenuStrip);
            string clock = app.Ui(() => ((ToolStripStatusLabel)app.Field("systemTime")).Text);
            Assert.True(AppFixture.WaitFor(() => app.Ui(() => ((ToolStripStatusLabel)app.Field("systemTime")).Text) != clock, 5));
        }

        [Fact]
        public void CtdMenuShowsOneCurveAndDoubleClickEnlargesAndRestoresTheChart()
        {
            TChart ctd = Get<TChart>("picCTD");
            app.Ui(() => { Get<ToolStripMenuItem>("显示温度曲线ToolStripMenuItem").PerformClick(); return 0; });
            Assert.Equal(new[] { false, true, false, false }, ctd.Series.Select(s => s.Visible));
            app.Ui(() => { Get<ToolStripMenuItem>("全部显示ToolStripMenuItem").PerformClick(); return 0; });
            Assert.True(ctd.Series.All(s => s.Visible));

            MethodInfo doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            app.Ui(() => doubleClick.Invoke(ctd, new object[] { EventArgs.Empty }));
            Assert.Same(app.Form, app.Ui(() => ctd.Parent));
            app.Ui(() => doubleClick.Invoke(ctd, new object[] { EventArgs.Empty }));
            Assert.Same(Get<Panel>("pnlCTD"), app.Ui(() => ctd.Parent));
        }
    }
}
