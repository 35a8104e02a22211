/*
 * Builds one check box per series of the given chart at run time, each starting from that series'
 * current visibility, and shows or hides the series as soon as its box changes. No confirm button
 * is needed.
 */
using System;
using System.Windows.Forms;
using Steema.TeeChart;
using Steema.TeeChart.Styles;

namespace FenleRia
{
    /// <summary>
    /// 显示配置：每条曲线一个复选框（曲线名称），勾选即显示，取消即隐藏
    /// </summary>
    public partial class ShowCTDFigure : Form
    {
        public ShowCTDFigure(TChart chart)
        {
            InitializeComponent();
            for (int i = 0; i < chart.Series.Count; i++)
            {
                // series and box are declared inside the loop, so each handler captures its own
                // pair rather than the last one.
                Series series = chart.Series[i];
                CheckBox box = new CheckBox();
                box.AutoSize = true;
                box.Font = new System.Drawing.Font("宋体", 10.5F);
                box.Location = new System.Drawing.Point(30, 20 + 32 * i);
                box.Text = series.Title;
                box.Checked = series.Visible;
                box.CheckedChanged += delegate { series.Visible = box.Checked; };
                this.Controls.Add(box);
            }
            // The height grows by 32 per series: three series give a 220 by 136 client area.
            this.ClientSize = new System.Drawing.Size(220, 40 + 32 * chart.Series.Count);
        }
    }
}
