/*
 * Opens two chart settings windows from the running main form and checks their effect on its
 * charts. The axis window for picPH refuses bad ranges and applies a good one, and the CTD display
 * window hides and shows a series.
 */
using System.Linq;
using System.Windows.Forms;
using Steema.TeeChart;
using Xunit;

namespace FenleRia.Tests
{
    [Collection("app")]
    public class ChartWindowTests
    {
        private readonly AppFixture app;
        public ChartWindowTests(AppFixture fixture) { app = fixture; }

        private T Opened<T>() where T : Form
        {
            T form = null;
            // Polls on the UI thread until a form of type T is open; the last one is taken in case
            // an earlier window of that type is still listed.
            Assert.True(AppFixture.WaitFor(() => (form = app.Ui(() => Application.OpenForms.OfType<T>().LastOrDefault())) != null));
            return form;
        }

        private void Enter(SetPicScope window, string max, string min)
        {
            app.Ui(() =>
            {
                ((TextBox)window.Controls["txtMax"]).Text = max;
                ((TextBox)window.Controls["txtMin"]).Text = min;
                return 0;
            });
        }

        [Fact]
        public void AxisButtonOpensTheWindowForItsChartWhichSetsTheRangeAndRefusesABadOne()
        {
            TChart ph = (TChart)app.Field("picPH");
            app.Ui(() => { app.Click("button20"); return 0; });
            SetPicScope window = Opened<SetPicScope>();
            Assert.Equal("15", app.Ui(() => window.Controls["txtMax"].Text));

            Enter(window, "9", "9");
            Assert.Contains("下限必须小于上限！", app.RunClosingMessages(() => ((Button)window.Controls["btnOK"]).PerformClick()));
            Enter(window, "x", "1");
            Assert.Contains("请输入数字！", app.RunClosingMessages(() => ((Button)window.Controls["btnOK"]).PerformClick()));
            // After both refusals the axis keeps the 15 the window opened with.
            Assert.Equal(15, ph.Axes.Left.Maximum);

            Enter(window, "12.5", "3");
            app.Ui(() => { ((Button)window.Controls["btnOK"]).PerformClick(); return 0; });
            Assert.Equal(12.5, ph.Axes.Left.Maximum);
            Assert.Equal(3, ph.Axes.Left.Minimum);
            Assert.True(window.IsDisposed);
        }

        [Fact]
        public void CtdDisplaySettingsHideAndShowACurve()
        {
            TChart ctd = (TChart)app.Field("picCTD");
            app.Ui(() => { ((ToolStripMenuItem)app.Field("显示配置ToolStripMenuItem")).PerformClick(); return 0; });
            ShowCTDFigure window = Opened<ShowCTDFigure>();
            CheckBox depth = app.Ui(() => window.Controls.OfType<CheckBox>().Single(c => c.Text == "深度"));
            app.Ui(() => { depth.Checked = false; return 0; });
            // Index 2 is the depth curve; index 1 is checked to show that only that curve changes.
            Assert.False(ctd.Series[2].Visible);
            Assert.True(ctd.Series[1].Visible);
            // Ticking the box again before closing leaves the chart as other tests expect.
            app.Ui(() => { depth.Checked = true; window.Close(); return 0; });
            Assert.True(ctd.Series[2].Visible);
        }
    }
}
