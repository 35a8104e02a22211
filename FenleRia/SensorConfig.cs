/*
 * Loads the device table into an editable grid, checks that every row not marked deleted has a
 * protocol name and a four-digit hex device number, writes Added rows as inserts and Modified rows
 * as updates keyed by Id, then reloads. The grid is bound to the shared table field, so grid edits
 * set the row states that decide what the save writes.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace FenleRia
{
    /// <summary>
    /// 节点配置：数据采集器子设备表seafloor_srcConfigInfo（设备号→协议名称，接收线程按它解析数据帧），
    /// 可修改、添加后保存；接收线程在程序下次启动时读入
    /// </summary>
    public partial class SensorConfig : Form
    {
        private DataTable table;

        public SensorConfig()
        {
            InitializeComponent();
            loadRows();
        }

        private void loadRows()
        {
            // The column aliases become the grid headers and are also the keys btnSave_Click
            // reads, so renaming one here means renaming it there.
            table = SqlHelper.ExecuteDataTable("select Id as '编号', protocolName as '协议名称', deviceId as '设备号' from seafloor_srcConfigInfo order by Id");
            // Id is assigned by the database, so it is locked in the grid; the update uses it as
            // its key.
            table.Columns["编号"].ReadOnly = true;
            dgvConfig.DataSource = table;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Commits the cell still being edited into the table, so its value and row state are
            // seen by the checks below.
            dgvConfig.EndEdit();
            foreach (DataRow row in table.Rows)
            {
                // All rows are checked before any write, so one bad row stops the save with
                // nothing written. For example, "1a2f" passes, while "12F" and "0x1F" fail.
                if (row.RowState != DataRowState.Deleted && (row["协议名称"].ToString().Trim() == ""
                    || !Regex.IsMatch(row["设备号"].ToString().Trim(), "^[0-9A-Fa-f]{4}$")))
                {
                    MessageBox.Show("请填写协议名称和4位十六进制设备号！", "提示");
                    return;
                }
            }
            try
            {
                foreach (DataRow row in table.Rows)
                {
                    MySqlParameter name = new MySqlParameter("@name", row["协议名称"].ToString().Trim());
                    // Device numbers are stored in upper case, so "1a2f" is saved as "1A2F".
                    MySqlParameter device = new MySqlParameter("@device", row["设备号"].ToString().Trim().ToUpper());
                    if (row.RowState == DataRowState.Added)
                        SqlHelper.ExecuteNonQuery("insert into seafloor_srcConfigInfo (protocolName, deviceId) values (@name, @device)", name, device);
                    else if (row.RowState == DataRowState.Modified)
                        SqlHelper.ExecuteNonQuery("update seafloor_srcConfigInfo set protocolName = @name, deviceId = @device where Id = @id", name, device, new MySqlParameter("@id", row["编号"]));
                }
                LogCommand.WriteLogFile("保存节点配置！");
                // Reloading replaces the table, which clears the Added and Modified states so a
                // second save does not insert the same rows again, and it shows the Ids that the
                // inserts assigned.
                loadRows();
                MessageBox.Show("保存成功！", "提示");
            }
            catch (Exception ex)
            {
                // Rows written before the failing statement stay saved, because each SqlHelper
                // call uses its own connection with no transaction.
                LogClass.WriteLogFile("保存节点配置出现异常！" + ex.Message);
                MessageBox.Show("保存失败！" + ex.Message, "提示");
            }
        }
    }
}
