/*
 * Dialog that shows a Main chart's left-axis limits and fixes the axis to new ones after checking
 * that both are numbers and the lower is below the upper. The constructor picks the chart by its
 * 1-based number and keeps it in the chart field, which the OK handler changes directly.
 */
using System;
using System.Windows.Forms;
using Steema.TeeChart;

namespace FenleRia
{
    /// <summary>
    /// 更改纵轴：显示并设置一条曲线纵轴（左轴）的上下限
    /// </summary>
    public partial class SetPicScope : Form
    {
        private TChart chart;

        /// <summary>
        /// chartNo：1 picACh0，2 picACh1，3 picACh2，4 picBCh1，5 picBCh2，6 picTemp，7 picDO，8 totalPic，
        /// 9 picPH，10 picCTD，11 picMultiPara
        /// </summary>
        public SetPicScope(int chartNo, Main f)
        {
            InitializeComponent();
            // The array order must match the chartNo list: chartNo 8 gives charts[7], totalPic. A
            // number outside 1-11 throws IndexOutOfRangeException.
            TChart[] charts = { f.picACh0, f.picACh1, f.picACh2, f.picBCh1, f.picBCh2, f.picTemp, f.picDO, f.totalPic, f.picPH, f.picCTD, f.picMultiPara };
            chart = charts[chartNo - 1];
            txtMax.Text = chart.Axes.Left.Maximum.ToString();
            txtMin.Text = chart.Axes.Left.Minimum.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            double max, min;
            if (!double.TryParse(txtMax.Text.Trim(), out max) || !double.TryParse(txtMin.Text.Trim(), out min))
            {
                MessageBox.Show("请输入数字！", "提示");
                return;
            }
            // Equal values are rejected too, e.g. max 10 and min 10.
            if (min >= max)
            {
                MessageBox.Show("下限必须小于上限！", "提示");
                return;
            }
            // All three automatic flags are cleared so the chart does not rescale the axis from
            // its data and overwrite the limits set below.
            chart.Axes.Left.Automatic = false;
            chart.Axes.Left.AutomaticMaximum = false;
            chart.Axes.Left.AutomaticMinimum = false;
            chart.Axes.Left.Maximum = max;
            chart.Axes.Left.Minimum = min;
            chart.Invalidate();
            this.Close();
        }
    }
}
