/*
 * Form for one channel's alarm limits. Choosing a channel loads its four stored limits. The send
 * button validates the boxes, builds the $SET command, sends it through the virtual Send and
 * reloads the stored limits. limitsType selects which seafloor_elecLimits rows are read, and a
 * subclass changes it and overrides Send to target another device, as cmdCollectSet does.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FenleRia
{
    /// <summary>
    /// 指令下发：设置次级接驳盒通道1-5的电流、电压报警上下限。指令格式与ECSSocket.ExecuteJBLimits相同：
    /// $SET+01+CurAH02.000+CurAL00.000+VolAH13.000+VolAL11.000#（A-E对应通道1-5）
    /// </summary>
    public partial class cmdSet : Form
    {
        protected Main f;
        /// <summary>
        /// Used in the WHERE clause of showLimits and in the log and message texts.
        /// </summary>
        protected string limitsType = "次级接驳盒";

        public cmdSet(Main f)
        {
            InitializeComponent();
            this.f = f;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Setting the index raises SelectedIndexChanged, so channel 1's limits load when the
            // form opens. Doing this in OnLoad means a subclass constructor has already set
            // limitsType.
            cbChannel.SelectedIndex = 0;
            base.OnLoad(e);
        }

        /// <summary>
        /// Maps combo index 0-4 to channel 1-5, which is also the limitsNum key.
        /// </summary>
        private int Channel { get { return cbChannel.SelectedIndex + 1; } }

        /// <summary>
        /// 显示数据库中该通道当前的上下限
        /// </summary>
        private void showLimits()
        {
            DataTable dt = SqlHelper.ExecuteDataTable("select limitsCurHigh, limitsCurLow, limitsVolHigh, limitsVolLow from seafloor_elecLimits where limitsType = @type and limitsNum = @num",
                new MySqlParameter("@type", limitsType), new MySqlParameter("@num", Channel));
            TextBox[] boxes = { txtCurHigh, txtCurLow, txtVolHigh, txtVolLow };
            for (int i = 0; i < boxes.Length; i++)
                boxes[i].Text = dt.Rows.Count > 0 ? dt.Rows[0][i].ToString() : "";
        }

        private void cbChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                showLimits();
            }
            catch (Exception ex)
            {
                LogClass.WriteLogFile("读取报警上下限出现异常！" + ex.Message);
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            string[] values = new string[4];
            TextBox[] boxes = { txtCurHigh, txtCurLow, txtVolHigh, txtVolLow };
            for (int i = 0; i < boxes.Length; i++)
            {
                double v;
                // Each value must parse, be non-negative and format to exactly six characters, so
                // every command field has the same width. 2 gives "02.000". 100 gives "100.000"
                // and is rejected, and so is 99.9996, which rounds to "100.000".
                if (!double.TryParse(boxes[i].Text.Trim(), out v) || v < 0 || v.ToString("00.000").Length != 6)
                {
                    MessageBox.Show("请输入0到99.999之间的数字！", "提示");
                    return;
                }
                values[i] = v.ToString("00.000");
            }
            // Channel 3 gives 'C'.
            char letter = "ABCDE"[Channel - 1];
            string command = "$SET+01+Cur" + letter + "H" + values[0] + "+Cur" + letter + "L" + values[1]
                + "+Vol" + letter + "H" + values[2] + "+Vol" + letter + "L" + values[3] + "#";
            // Send runs on the UI thread, so the form does not respond until it returns; the wait
            // cursor shows this.
            this.Cursor = Cursors.WaitCursor;
            LogCommand.WriteLogFile("下发" + limitsType + "通道" + Channel + "上下限指令：" + command);
            bool done = Send(command, Channel);
            this.Cursor = Cursors.Default;
            // Reloads after both outcomes, so after a failure the boxes return to the stored
            // values.
            showLimits();
            MessageBox.Show(limitsType + "通道" + Channel + "上下限设置" + (done ? "成功！" : "失败！"), "提示");
        }

        /// <summary>
        /// 发给次级接驳盒，等待确认，确认后更新seafloor_elecLimits（ECSSocket.ExecuteJBLimits），返回是否确认
        /// </summary>
        protected virtual bool Send(string command, int channel)
        {
            return f.expECS.ExecuteJBLimits(command, channel);
        }
    }
}
