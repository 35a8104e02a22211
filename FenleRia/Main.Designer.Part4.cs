/*
 * Sets the position, style and wiring of the form's channel readouts, grids, browser tab and
 * network fields.
 */
using System.IO.Ports;
using System.Windows.Forms;
using Steema.TeeChart.Tools;
using Steema.TeeChart.Styles;
using Steema.TeeChart;

namespace FenleRia
{
    public partial class Main
    {
        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox11.Controls.Add(this.txtACh1Cur);
            this.groupBox11.Controls.Add(this.txtACh0Cur);
            this.groupBox11.Controls.Add(this.label107);
            this.groupBox11.Controls.Add(this.txtACh1Power);
            this.groupBox11.Controls.Add(this.label108);
            this.groupBox11.Controls.Add(this.txtACh0Power);
            this.groupBox11.Controls.Add(this.txtACh0Status);
            this.groupBox11.Controls.Add(this.txtACh1Status);
            this.groupBox11.Controls.Add(this.txtACh0Time);
            this.groupBox11.Controls.Add(this.label109);
            this.groupBox11.Controls.Add(this.txtACh1Time);
            this.groupBox11.Controls.Add(this.label110);
            this.groupBox11.Controls.Add(this.label12);
            this.groupBox11.Controls.Add(this.label14);
            this.groupBox11.Controls.Add(this.label26);
            this.groupBox11.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox11.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox11.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox11.Location = new System.Drawing.Point(0, 0);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(648, 113);
            this.groupBox11.TabIndex = 7;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "主接驳盒电能输出通道信息";
            // 
            // txtACh2Logo
            // 
            this.txtACh2Logo.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.txtACh2Logo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh2Logo.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh2Logo.ForeColor = System.Drawing.Color.White;
            this.txtACh2Logo.Location = new System.Drawing.Point(597, 84);
            this.txtACh2Logo.Name = "txtACh2Logo";
            this.txtACh2Logo.ReadOnly = true;
            this.txtACh2Logo.Size = new System.Drawing.Size(42, 22);
            this.txtACh2Logo.TabIndex = 118;
            this.txtACh2Logo.Text = "正常";
            this.txtACh2Logo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtACh2Vol
            // 
            this.txtACh2Vol.BackColor = System.Drawing.Color.White;
            this.txtACh2Vol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh2Vol.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh2Vol.ForeColor = System.Drawing.Color.Red;
            this.txtACh2Vol.Location = new System.Drawing.Point(70, 84);
            this.txtACh2Vol.Name = "txtACh2Vol";
            this.txtACh2Vol.ReadOnly = true;
            this.txtACh2Vol.Size = new System.Drawing.Size(60, 22);
            this.txtACh2Vol.TabIndex = 112;
            this.txtACh2Vol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label31.ForeColor = System.Drawing.Color.Black;
            this.label31.Location = new System.Drawing.Point(311, 84);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(23, 19);
            this.label31.TabIndex = 117;
            this.label31.Text = "W";
            // 
            // txtACh2Cur
            // 
            this.txtACh2Cur.BackColor = System.Drawing.Color.White;
            this.txtACh2Cur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh2Cur.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh2Cur.ForeColor = System.Drawing.Color.Blue;
            this.txtACh2Cur.Location = new System.Drawing.Point(155, 84);
            this.txtACh2Cur.Name = "txtACh2Cur";
            this.txtACh2Cur.ReadOnly = true;
            this.txtACh2Cur.Size = new System.Drawing.Size(60, 22);
            this.txtACh2Cur.TabIndex = 111;
            this.txtACh2Cur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label103.ForeColor = System.Drawing.Color.Black;
            this.label103.Location = new System.Drawing.Point(215, 84);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(20, 19);
            this.label103.TabIndex = 116;
            this.label103.Text = "A";
            // 
            // txtACh2Power
            // 
            this.txtACh2Power.BackColor = System.Drawing.Color.White;
            this.txtACh2Power.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh2Power.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh2Power.ForeColor = System.Drawing.Color.Black;
            this.txtACh2Power.Location = new System.Drawing.Point(240, 84);
            this.txtACh2Power.Name = "txtACh2Power";
            this.txtACh2Power.ReadOnly = true;
            this.txtACh2Power.Size = new System.Drawing.Size(65, 22);
            this.txtACh2Power.TabIndex = 110;
            this.txtACh2Power.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtACh2Status
            // 
            this.txtACh2Status.BackColor = System.Drawing.Color.Red;
            this.txtACh2Status.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh2Status.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh2Status.ForeColor = System.Drawing.Color.White;
            this.txtACh2Status.Location = new System.Drawing.Point(514, 84);
            this.txtACh2Status.Name = "txtACh2Status";
            this.txtACh2Status.ReadOnly = true;
            this.txtACh2Status.Size = new System.Drawing.Size(78, 22);
            this.txtACh2Status.TabIndex = 113;
            this.txtACh2Status.Text = "关闭";
            this.txtACh2Status.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label104.ForeColor = System.Drawing.Color.Black;
            this.label104.Location = new System.Drawing.Point(130, 84);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(20, 19);
            this.label104.TabIndex = 115;
            this.label104.Text = "V";
            // 
            // txtACh2Time
            // 
            this.txtACh2Time.BackColor = System.Drawing.Color.White;
            this.txtACh2Time.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh2Time.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh2Time.ForeColor = System.Drawing.Color.Black;
            this.txtACh2Time.Location = new System.Drawing.Point(341, 84);
            this.txtACh2Time.Name = "txtACh2Time";
            this.txtACh2Time.ReadOnly = true;
            this.txtACh2Time.Size = new System.Drawing.Size(165, 22);
            this.txtACh2Time.TabIndex = 114;
            this.txtACh2Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtACh1Logo
            // 
            this.txtACh1Logo.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.txtACh1Logo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh1Logo.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh1Logo.ForeColor = System.Drawing.Color.White;
            this.txtACh1Logo.Location = new System.Drawing.Point(597, 57);
            this.txtACh1Logo.Name = "txtACh1Logo";
            this.txtACh1Logo.ReadOnly = true;
            this.txtACh1Logo.Size = new System.Drawing.Size(42, 22);
            this.txtACh1Logo.TabIndex = 109;
            this.txtACh1Logo.Text = "正常";
            this.txtACh1Logo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtACh0Logo
            // 
            this.txtACh0Logo.BackColor = System.Drawing.Color.DarkSeaGreen;
            this.txtACh0Logo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh0Logo.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh0Logo.ForeColor = System.Drawing.Color.White;
            this.txtACh0Logo.Location = new System.Drawing.Point(597, 30);
            this.txtACh0Logo.Name = "txtACh0Logo";
            this.txtACh0Logo.ReadOnly = true;
            this.txtACh0Logo.Size = new System.Drawing.Size(42, 22);
            this.txtACh0Logo.TabIndex = 108;
            this.txtACh0Logo.Text = "正常";
            this.txtACh0Logo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtACh1Vol
            // 
            this.txtACh1Vol.BackColor = System.Drawing.Color.White;
            this.txtACh1Vol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh1Vol.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh1Vol.ForeColor = System.Drawing.Color.Red;
            this.txtACh1Vol.Location = new System.Drawing.Point(70, 57);
            this.txtACh1Vol.Name = "txtACh1Vol";
            this.txtACh1Vol.ReadOnly = true;
            this.txtACh1Vol.Size = new System.Drawing.Size(60, 22);
            this.txtACh1Vol.TabIndex = 97;
            this.txtACh1Vol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtACh0Vol
            // 
            this.txtACh0Vol.BackColor = System.Drawing.Color.White;
            this.txtACh0Vol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh0Vol.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh0Vol.ForeColor = System.Drawing.Color.Red;
            this.txtACh0Vol.Location = new System.Drawing.Point(70, 30);
            this.txtACh0Vol.Name = "txtACh0Vol";
            this.txtACh0Vol.ReadOnly = true;
            this.txtACh0Vol.Size = new System.Drawing.Size(60, 22);
            this.txtACh0Vol.TabIndex = 96;
            this.txtACh0Vol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label105.ForeColor = System.Drawing.Color.Black;
            this.label105.Location = new System.Drawing.Point(311, 57);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(23, 19);
            this.label105.TabIndex = 107;
            this.label105.Text = "W";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label106.ForeColor = System.Drawing.Color.Black;
            this.label106.Location = new System.Drawing.Point(311, 30);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(23, 19);
            this.label106.TabIndex = 106;
            this.label106.Text = "W";
            // 
            // txtACh1Cur
            // 
            this.txtACh1Cur.BackColor = System.Drawing.Color.White;
            this.txtACh1Cur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh1Cur.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh1Cur.ForeColor = System.Drawing.Color.Blue;
            this.txtACh1Cur.Location = new System.Drawing.Point(155, 57);
            this.txtACh1Cur.Name = "txtACh1Cur";
            this.txtACh1Cur.ReadOnly = true;
            this.txtACh1Cur.Size = new System.Drawing.Size(60, 22);
            this.txtACh1Cur.TabIndex = 95;
            this.txtACh1Cur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtACh0Cur
            // 
            this.txtACh0Cur.BackColor = System.Drawing.Color.White;
            this.txtACh0Cur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh0Cur.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh0Cur.ForeColor = System.Drawing.Color.Blue;
            this.txtACh0Cur.Location = new System.Drawing.Point(155, 30);
            this.txtACh0Cur.Name = "txtACh0Cur";
            this.txtACh0Cur.ReadOnly = true;
            this.txtACh0Cur.Size = new System.Drawing.Size(60, 22);
            this.txtACh0Cur.TabIndex = 92;
            this.txtACh0Cur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label107.ForeColor = System.Drawing.Color.Black;
            this.label107.Location = new System.Drawing.Point(215, 57);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(20, 19);
            this.label107.TabIndex = 105;
            this.label107.Text = "A";
            // 
            // txtACh1Power
            // 
            this.txtACh1Power.BackColor = System.Drawing.Color.White;
            this.txtACh1Power.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh1Power.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh1Power.ForeColor = System.Drawing.Color.Black;
            this.txtACh1Power.Location = new System.Drawing.Point(240, 57);
            this.txtACh1Power.Name = "txtACh1Power";
            this.txtACh1Power.ReadOnly = true;
            this.txtACh1Power.Size = new System.Drawing.Size(65, 22);
            this.txtACh1Power.TabIndex = 94;
            this.txtACh1Power.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label108.ForeColor = System.Drawing.Color.Black;
            this.label108.Location = new System.Drawing.Point(215, 30);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(20, 19);
            this.label108.TabIndex = 104;
            this.label108.Text = "A";
            // 
            // txtACh0Power
            // 
            this.txtACh0Power.BackColor = System.Drawing.Color.White;
            this.txtACh0Power.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh0Power.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh0Power.ForeColor = System.Drawing.Color.Black;
            this.txtACh0Power.Location = new System.Drawing.Point(240, 30);
            this.txtACh0Power.Name = "txtACh0Power";
            this.txtACh0Power.ReadOnly = true;
            this.txtACh0Power.Size = new System.Drawing.Size(65, 22);
            this.txtACh0Power.TabIndex = 93;
            this.txtACh0Power.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtACh0Status
            // 
            this.txtACh0Status.BackColor = System.Drawing.Color.Red;
            this.txtACh0Status.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh0Status.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh0Status.ForeColor = System.Drawing.Color.White;
            this.txtACh0Status.Location = new System.Drawing.Point(514, 30);
            this.txtACh0Status.Name = "txtACh0Status";
            this.txtACh0Status.ReadOnly = true;
            this.txtACh0Status.Size = new System.Drawing.Size(78, 22);
            this.txtACh0Status.TabIndex = 99;
            this.txtACh0Status.Text = "关闭";
            this.txtACh0Status.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtACh1Status
            // 
            this.txtACh1Status.BackColor = System.Drawing.Color.Red;
            this.txtACh1Status.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh1Status.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh1Status.ForeColor = System.Drawing.Color.White;
            this.txtACh1Status.Location = new System.Drawing.Point(514, 57);
            this.txtACh1Status.Name = "txtACh1Status";
            this.txtACh1Status.ReadOnly = true;
            this.txtACh1Status.Size = new System.Drawing.Size(78, 22);
            this.txtACh1Status.TabIndex = 100;
            this.txtACh1Status.Text = "关闭";
            this.txtACh1Status.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtACh0Time
            // 
            this.txtACh0Time.BackColor = System.Drawing.Color.White;
            this.txtACh0Time.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh0Time.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh0Time.ForeColor = System.Drawing.Color.Black;
            this.txtACh0Time.Location = new System.Drawing.Point(341, 30);
            this.txtACh0Time.Name = "txtACh0Time";
            this.txtACh0Time.ReadOnly = true;
            this.txtACh0Time.Size = new System.Drawing.Size(165, 22);
            this.txtACh0Time.TabIndex = 98;
            this.txtACh0Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label109.ForeColor = System.Drawing.Color.Black;
            this.label109.Location = new System.Drawing.Point(130, 57);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(20, 19);
            this.label109.TabIndex = 103;
            this.label109.Text = "V";
            // 
            // txtACh1Time
            // 
            this.txtACh1Time.BackColor = System.Drawing.Color.White;
            this.txtACh1Time.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtACh1Time.Font = new System.Drawing.Font("宋体", 14F);
            this.txtACh1Time.ForeColor = System.Drawing.Color.Black;
            this.txtACh1Time.Location = new System.Drawing.Point(341, 57);
            this.txtACh1Time.Name = "txtACh1Time";
            this.txtACh1Time.ReadOnly = true;
            this.txtACh1Time.Size = new System.Drawing.Size(165, 22);
            this.txtACh1Time.TabIndex = 101;
            this.txtACh1Time.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))));
            this.label110.ForeColor = System.Drawing.Color.Black;
            this.label110.Location = new System.Drawing.Point(130, 30);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(20, 19);
            this.label110.TabIndex = 102;
            this.label110.Text = "V";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(5, 84);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 19);
            this.label12.TabIndex = 61;
            this.label12.Text = "通道2：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(5, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 19);
            this.label14.TabIndex = 59;
            this.label14.Text = "通道0：";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold);
            this.label26.ForeColor = System.Drawing.Color.Black;
            this.label26.Location = new System.Drawing.Point(5, 57);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 19);
            this.label26.TabIndex = 60;
            this.label26.Text = "通道1：";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.groupBox6);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 3);
            this.panel12.Name = "panel12";
            this.tableLayoutPanel4.SetRowSpan(this.panel12, 2);
            this.panel12.Size = new System.Drawing.Size(487, 128);
            this.panel12.TabIndex = 13;
            // 
            // groupBox6
            // 
            this.groupBox6.AutoSize = true;
            this.groupBox6.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox6.Controls.Add(this.dataGridView2);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox6.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox6.Location = new System.Drawing.Point(0, 0);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(487, 128);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "接驳盒故障值";
            // 
            // dataGridView2
            // 
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightCyan;
            this.dataGridView2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView2.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView2.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView2.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlDarkDark;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView2.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView2.EnableHeadersVisualStyles = false;
            this.dataGridView2.Location = new System.Drawing.Point(3, 25);
            this.dataGridView2.MultiSelect = false;
            this.dataGridView2.Name = "dataGridView2";
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            this.dataGridView2.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridView2.RowTemplate.Height = 18;
            this.dataGridView2.Size = new System.Drawing.Size(481, 100);
            this.dataGridView2.TabIndex = 0;
            this.dataGridView2.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView2_RowPostPaint);
            // 
            // mainInfo
            // 
            this.mainInfo.Controls.Add(this.sysInfo);
            this.mainInfo.Controls.Add(this.tabPage5);
            this.mainInfo.Controls.Add(this.tabPage4);
            this.mainInfo.Controls.Add(this.tabPage6);
            this.mainInfo.Controls.Add(this.tabPage2);
            this.mainInfo.Controls.Add(this.tabPage9);
            this.mainInfo.Controls.Add(this.tabPage1);
            this.mainInfo.Controls.Add(this.tabPage3);
            this.mainInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainInfo.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.mainInfo.Location = new System.Drawing.Point(0, 109);
            this.mainInfo.Name = "mainInfo";
            this.mainInfo.SelectedIndex = 0;
            this.mainInfo.Size = new System.Drawing.Size(1169, 573);
            this.mainInfo.TabIndex = 2;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.tableLayoutPanel1);
            this.tabPage4.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.tabPage4.Location = new System.Drawing.Point(4, 30);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(1161, 539);
            this.tabPage4.TabIndex = 8;
            this.tabPage4.Text = "水下视频1";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.SystemColors.Control;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 8F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 92F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1161, 539);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(207)))), ((int)(((byte)(221)))), ((int)(((byte)(238)))));
            this.panel1.Controls.Add(this.button18);
            this.panel1.Controls.Add(this.btnCamera);
            this.panel1.Controls.Add(this.txtAddr1);
            this.panel1.Controls.Add(this.label46);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1155, 37);
            this.panel1.TabIndex = 0;
            // 
            // button18
            // 
            this.button18.BackColor = System.Drawing.Color.DodgerBlue;
            this.button18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button18.Font = new System.Drawing.Font("宋体", 12F);
            this.button18.ForeColor = System.Drawing.Color.White;
            this.button18.Location = new System.Drawing.Point(1013, 3);
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(79, 28);
            this.button18.TabIndex = 3;
            this.button18.Text = "摄像头";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.button18_Click);
            // 
            // btnCamera
            // 
            this.btnCamera.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnCamera.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCamera.Font = new System.Drawing.Font("宋体", 12F);
            this.btnCamera.ForeColor = System.Drawing.Color.White;
            this.btnCamera.Location = new System.Drawing.Point(892, 4);
            this.btnCamera.Name = "btnCamera";
            this.btnCamera.Size = new System.Drawing.Size(79, 28);
            this.btnCamera.TabIndex = 2;
            this.btnCamera.Text = "执行";
            this.btnCamera.UseVisualStyleBackColor = false;
            this.btnCamera.Click += new System.EventHandler(this.btnCamera_Click);
            // 
            // txtAddr1
            // 
            this.txtAddr1.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAddr1.ForeColor = System.Drawing.Color.Blue;
            this.txtAddr1.Location = new System.Drawing.Point(243, 5);
            this.txtAddr1.Name = "txtAddr1";
            this.txtAddr1.Size = new System.Drawing.Size(562, 26);
            this.txtAddr1.TabIndex = 1;
            this.txtAddr1.Text = "203.0.113.64";
            this.txtAddr1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAddr_KeyDown);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label46.Location = new System.Drawing.Point(64, 10);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(76, 16);
            this.label46.TabIndex = 0;
            this.label46.Text = "地址栏：";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.wb1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 46);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1155, 490);
            this.panel2.TabIndex = 1;
            // 
            // wb1
            // 
            this.wb1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wb1.Location = new System.Drawing.Point(0, 0);
            this.wb1.MinimumSize = new System.Drawing.Size(20, 20);
            this.wb1.Name = "wb1";
            this.wb1.Size = new System.Drawing.Size(1155, 490);
            this.wb1.TabIndex = 0;
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPage6.Controls.Add(this.tableLayoutPanel2);
            this.tabPage6.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.tabPage6.Location = new System.Drawing.Point(4, 30);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(1161, 539);
            this.tabPage6.TabIndex = 9;
            this.tabPage6.Text = "数据采集器";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.AliceBlue;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.71844F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0.6906216F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 56.59093F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox16, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox17, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupBox18, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.panel6, 2, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24.44444F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 42F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1161, 539);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.dataGridView3);
            this.groupBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox16.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox16.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox16.Location = new System.Drawing.Point(3, 3);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(489, 174);
            this.groupBox16.TabIndex = 0;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "采集值";
            // 
            // dataGridView3
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.LightCyan;
            this.dataGridView3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView3.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle6.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView3.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView3.EnableHeadersVisualStyles = false;
            this.dataGridView3.Location = new System.Drawing.Point(3, 25);
            this.dataGridView3.Name = "dataGridView3";
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            this.dataGridView3.RowsDefaultCellStyle = dataGridViewCellStyle8;
            this.dataGridView3.RowTemplate.Height = 23;
            this.dataGridView3.Size = new System.Drawing.Size(483, 146);
            this.dataGridView3.TabIndex = 0;
            this.dataGridView3.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView3_RowPostPaint);
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.dataGridView4);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox17.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox17.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox17.Location = new System.Drawing.Point(3, 183);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(489, 126);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "故障值";
            // 
            // dataGridView4
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.LightCyan;
            this.dataGridView4.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridView4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView4.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(234)))), ((int)(((byte)(242)))), ((int)(((byte)(250)))));
            dataGridViewCellStyle10.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(251)))), ((int)(((byte)(243)))));
            dataGridViewCellStyle11.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.Color.Maroon;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(232)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView4.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView4.EnableHeadersVisualStyles = false;
            this.dataGridView4.Location = new System.Drawing.Point(3, 25);
            this.dataGridView4.Name = "dataGridView4";
            dataGridViewCellStyle12.ForeColor = System.Drawing.Color.Black;
            this.dataGridView4.RowsDefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridView4.RowTemplate.Height = 23;
            this.dataGridView4.Size = new System.Drawing.Size(483, 98);
            this.dataGridView4.TabIndex = 0;
            this.dataGridView4.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView4_RowPostPaint);
            // 
            // groupBox18
            // 
            this.groupBox18.AutoSize = true;
            this.groupBox18.Controls.Add(this.groupBox19);
            this.groupBox18.Controls.Add(this.groupBox20);
            this.groupBox18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox18.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox18.ForeColor = System.Drawing.Color.Maroon;
            this.groupBox18.Location = new System.Drawing.Point(3, 315);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(489, 221);
            this.groupBox18.TabIndex = 9;
            this.groupBox18.TabStop = false;
            this.groupBox18.Text = "网络控制";
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.btnFaultConfig);
            this.groupBox19.Controls.Add(this.faultConnect);
            this.groupBox19.Controls.Add(this.button1);
            this.groupBox19.Controls.Add(this.txtDataCollectPort);
            this.groupBox19.Controls.Add(this.txtDataCollectIP);
            this.groupBox19.Controls.Add(this.label53);
            this.groupBox19.Controls.Add(this.label54);
            this.groupBox19.Controls.Add(this.label55);
            this.groupBox19.Controls.Add(this.button4);
            this.groupBox19.Controls.Add(this.datacollectflag);
            this.groupBox19.Controls.Add(this.serverConnet);
            this.groupBox19.Controls.Add(this.label57);
            this.groupBox19.Controls.Add(this.label58);
            this.groupBox19.Controls.Add(this.label59);
            this.groupBox19.Controls.Add(this.checkBox1);
            this.groupBox19.Controls.Add(this.checkBox2);
            this.groupBox19.Controls.Add(this.faultPort);
            this.groupBox19.Controls.Add(this.serverPort);
            this.groupBox19.Controls.Add(this.faultIP);
            this.groupBox19.Controls.Add(this.serverIP);
            this.groupBox19.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox19.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox19.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox19.Location = new System.Drawing.Point(3, 85);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(483, 155);
            this.groupBox19.TabIndex = 6;
            this.groupBox19.TabStop = false;
            this.groupBox19.Text = "地址与端口";
            // 
            // btnFaultConfig
            // 
            this.btnFaultConfig.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFaultConfig.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnFaultConfig.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnFaultConfig.Location = new System.Drawing.Point(398, 102);
            this.btnFaultConfig.Name = "btnFaultConfig";
            this.btnFaultConfig.Size = new System.Drawing.Size(62, 25);
            this.btnFaultConfig.TabIndex = 21;
            this.btnFaultConfig.Text = "配置";
            this.btnFaultConfig.UseVisualStyleBackColor = true;
            // 
            // faultConnect
            // 
            this.faultConnect.AutoSize = true;
            this.faultConnect.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.faultConnect.ForeColor = System.Drawing.Color.Red;
            this.faultConnect.Location = new System.Drawing.Point(339, 107);
            this.faultConnect.Name = "faultConnect";
            this.faultConnect.Size = new System.Drawing.Size(40, 16);
            this.faultConnect.TabIndex = 20;
            this.faultConnect.Text = "断开";
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button1.Location = new System.Drawing.Point(398, 70);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(62, 25);
            this.button1.TabIndex = 19;
            this.button1.Text = "配置";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtDataCollectPort
            // 
            this.txtDataCollectPort.BackColor = System.Drawing.SystemColors.Control;
            this.txtDataCollectPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDataCollectPort.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtDataCollectPort.ForeColor = System.Drawing.Color.Black;
            this.txtDataCollectPort.Location = new System.Drawing.Point(262, 73);
            this.txtDataCollectPort.Name = "txtDataCollectPort";
            this.txtDataCollectPort.Size = new System.Drawing.Size(62, 19);
            this.txtDataCollectPort.TabIndex = 18;
            this.txtDataCollectPort.Text = "8001";
            this.txtDataCollectPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDataCollectIP
            // 
            this.txtDataCollectIP.BackColor = System.Drawing.SystemColors.Control;
            this.txtDataCollectIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDataCollectIP.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtDataCollectIP.ForeColor = System.Drawing.Color.Black;
            this.txtDataCollectIP.Location = new System.Drawing.Point(112, 72);
            this.txtDataCollectIP.Name = "txtDataCollectIP";
            this.txtDataCollectIP.Size = new System.Drawing.Size(136, 19);
            this.txtDataCollectIP.TabIndex = 17;
            this.txtDataCollectIP.Text = "203.0.113.192";
            this.txtDataCollectIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label53.ForeColor = System.Drawing.Color.Black;
            this.label53.Location = new System.Drawing.Point(7, 72);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(102, 16);
            this.label53.TabIndex = 16;
            this.label53.Text = "水下控制板:";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label54.ForeColor = System.Drawing.Color.Black;
            this.label54.Location = new System.Drawing.Point(268, 17);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(59, 16);
            this.label54.TabIndex = 13;
            this.label54.Text = "端口号";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label55.ForeColor = System.Drawing.Color.Black;
            this.label55.Location = new System.Drawing.Point(149, 17);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(58, 19);
            this.label55.TabIndex = 13;
            this.label55.Text = "IP地址";
            // 
            // button4
            // 
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button4.Location = new System.Drawing.Point(398, 37);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(62, 25);
            this.button4.TabIndex = 15;
            this.button4.Text = "配置";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // datacollectflag
            // 
            this.datacollectflag.AutoSize = true;
            this.datacollectflag.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.datacollectflag.ForeColor = System.Drawing.Color.Red;
            this.datacollectflag.Location = new System.Drawing.Point(339, 75);
            this.datacollectflag.Name = "datacollectflag";
            this.datacollectflag.Size = new System.Drawing.Size(40, 16);
            this.datacollectflag.TabIndex = 14;
            this.datacollectflag.Text = "断开";
            // 
            // serverConnet
            // 
            this.serverConnet.AutoSize = true;
            this.serverConnet.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.serverConnet.ForeColor = System.Drawing.Color.Red;
            this.serverConnet.Location = new System.Drawing.Point(339, 41);
            this.serverConnet.Name = "serverConnet";
            this.serverConnet.Size = new System.Drawing.Size(40, 16);
            this.serverConnet.TabIndex = 14;
            this.serverConnet.Text = "断开";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label57.Location = new System.Drawing.Point(339, 17);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(42, 16);
            this.label57.TabIndex = 14;
            this.label57.Text = "状态";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label58.ForeColor = System.Drawing.Color.Black;
            this.label58.Location = new System.Drawing.Point(7, 104);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(102, 16);
            this.label58.TabIndex = 12;
            this.label58.Text = "故障服务器:";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label59.ForeColor = System.Drawing.Color.Black;
            this.label59.Location = new System.Drawing.Point(7, 40);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(102, 16);
            this.label59.TabIndex = 12;
            this.label59.Text = "数据服务器:";
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.Black;
            this.checkBox1.Location = new System.Drawing.Point(568, 269);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(68, 23);
            this.checkBox1.TabIndex = 11;
            this.checkBox1.Text = "打开";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.Color.Black;
            this.checkBox2.Location = new System.Drawing.Point(568, 224);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(68, 23);
            this.checkBox2.TabIndex = 11;
            this.checkBox2.Text = "打开";
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // faultPort
            // 
            this.faultPort.BackColor = System.Drawing.SystemColors.Control;
            this.faultPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.faultPort.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.faultPort.ForeColor = System.Drawing.Color.Black;
            this.faultPort.Location = new System.Drawing.Point(262, 106);
            this.faultPort.Name = "faultPort";
            this.faultPort.Size = new System.Drawing.Size(62, 19);
            this.faultPort.TabIndex = 8;
            this.faultPort.Text = "10000";
            this.faultPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // serverPort
            // 
            this.serverPort.BackColor = System.Drawing.SystemColors.Control;
            this.serverPort.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.serverPort.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.serverPort.ForeColor = System.Drawing.Color.Black;
            this.serverPort.Location = new System.Drawing.Point(262, 40);
            this.serverPort.Name = "serverPort";
            this.serverPort.Size = new System.Drawing.Size(62, 19);
            this.serverPort.TabIndex = 8;
            this.serverPort.Text = "30011";
            this.serverPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // faultIP
            // 
            this.faultIP.BackColor = System.Drawing.SystemColors.Control;
            this.faultIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.faultIP.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.faultIP.ForeColor = System.Drawing.Color.Black;
            this.faultIP.Location = new System.Drawing.Point(112, 105);
            this.faultIP.Name = "faultIP";
            this.faultIP.Size = new System.Drawing.Size(136, 19);
            this.faultIP.TabIndex = 8;
            this.faultIP.Text = "203.0.113.43";
            this.faultIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // serverIP
            // 
            this.serverIP.BackColor = System.Drawing.SystemColors.Control;
            this.serverIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.serverIP.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.serverIP.ForeColor = System.Drawing.Color.Black;
            this.serverIP.Location = new System.Drawing.Point(112, 39);
            this.serverIP.Name = "serverIP";
            this.serverIP.Size = new System.Drawing.Size(136, 19);
            this.serverIP.TabIndex = 8;
            this.serverIP.Text = "203.0.113.52";
            this.serverIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.button7);
            this.groupBox20.Controls.Add(this.label60);
            this.groupBox20.Controls.Add(this.comboBox1);
            this.groupBox20.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox20.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox20.Location = new System.Drawing.Point(3, 25);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(483, 60);
            this.groupBox20.TabIndex = 6;
            this.groupBox20.TabStop = false;
            this.groupBox20.Text = "命令";
            // 
            // button7
            // 
            this.button7.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button7.Location = new System.Drawing.Point(398, 23);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(62, 25);
            this.button7.TabIndex = 17;
            this.button7.Text = "执行";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click_2);
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.ForeColor = System.Drawing.Color.Black;
            this.label60.Location = new System.Drawing.Point(44, 31);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(0, 19);
            this.label60.TabIndex = 14;
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.comboBox1.BackColor = System.Drawing.SystemColors.Control;
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "校准时钟",
            "设置IP与端口",
            "电压电流报警阈值",
            "设置数据发送时间间隔"});
            this.comboBox1.Location = new System.Drawing.Point(24, 22);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(368, 27);
            this.comboBox1.TabIndex = 15;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.panelRight);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(506, 3);
            this.panel6.Name = "panel6";
            this.tableLayoutPanel2.SetRowSpan(this.panel6, 3);
            this.panel6.Size = new System.Drawing.Size(652, 533);
            this.panel6.TabIndex = 10;
            // 
            // panelRight
            // 
            this.panelRight.Controls.Add(this.groupBox21);
            this.panelRight.Controls.Add(this.groupBox23);
            this.panelRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRight.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.panelRight.ForeColor = System.Drawing.Color.Maroon;
            this.panelRight.Location = new System.Drawing.Point(0, 0);
            this.panelRight.Name = "panelRight";
            this.panelRight.Size = new System.Drawing.Size(652, 533);
            this.panelRight.TabIndex = 6;
            this.panelRight.TabStop = false;
            this.panelRight.Text = "水下控制舱";
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.groupBox22);
            this.groupBox21.Controls.Add(this.sensorFiveSendNum);
            this.groupBox21.Controls.Add(this.sensorFourSendNum);
            this.groupBox21.Controls.Add(this.sensorThreeSendNum);
            this.groupBox21.Controls.Add(this.sensorTwoSendNum);
            this.groupBox21.Controls.Add(this.label65);
            this.groupBox21.Controls.Add(this.label66);
            this.groupBox21.Controls.Add(this.label67);
            this.groupBox21.Controls.Add(this.label68);
            this.groupBox21.Controls.Add(this.sensorOneSendNum);
            this.groupBox21.Controls.Add(this.label69);
            this.groupBox21.Controls.Add(this.label70);
            this.groupBox21.Controls.Add(this.label71);
            this.groupBox21.Controls.Add(this.label72);
            this.groupBox21.Controls.Add(this.label73);
            this.groupBox21.Controls.Add(this.canSendNum);
            this.groupBox21.Controls.Add(this.canReceiveNum);
            this.groupBox21.Controls.Add(this.txtCollectErrorTime);
            this.groupBox21.Controls.Add(this.dataCollect1StartTime);
            this.groupBox21.Controls.Add(this.canTemp);
            this.groupBox21.Controls.Add(this.label74);
            this.groupBox21.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox21.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox21.Location = new System.Drawing.Point(3, 207);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(646, 323);
            this.groupBox21.TabIndex = 6;
            this.groupBox21.TabStop = false;
            this.groupBox21.Text = "舱内状态";
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.label51);
            this.groupBox22.Controls.Add(this.label52);
            this.groupBox22.Controls.Add(this.label62);
            this.groupBox22.Controls.Add(this.label63);
            this.groupBox22.Controls.Add(this.label64);
            this.groupBox22.Controls.Add(this.chFiveClose);
            this.groupBox22.Controls.Add(this.chFiveOpen);
            this.groupBox22.Controls.Add(this.chFourClose);
            this.groupBox22.Controls.Add(this.chFourOpen);
            this.groupBox22.Controls.Add(this.chThreeClose);
            this.groupBox22.Controls.Add(this.chThreeOpen);
            this.groupBox22.Controls.Add(this.chTwoClose);
            this.groupBox22.Controls.Add(this.chTwoOpen);
            this.groupBox22.Controls.Add(this.chOneOpen);
            this.groupBox22.Controls.Add(this.chOneClose);
            this.groupBox22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox22.Location = new System.Drawing.Point(328, 104);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox22.Size = new System.Drawing.Size(316, 231);
            this.groupBox22.TabIndex = 19;
            this.groupBox22.TabStop = false;
            this.groupBox22.Text = "通道开关指令";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label51.ForeColor = System.Drawing.Color.Black;
            this.label51.Location = new System.Drawing.Point(26, 189);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(68, 19);
            this.label51.TabIndex = 30;
            this.label51.Text = "通道5：";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label52.ForeColor = System.Drawing.Color.Black;
            this.label52.Location = new System.Drawing.Point(26, 152);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(68, 19);
            this.label52.TabIndex = 29;
            this.label52.Text = "通道4：";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label62.ForeColor = System.Drawing.Color.Black;
            this.label62.Location = new System.Drawing.Point(26, 115);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(68, 19);
            this.label62.TabIndex = 28;
            this.label62.Text = "通道3：";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label63.ForeColor = System.Drawing.Color.Black;
            this.label63.Location = new System.Drawing.Point(26, 78);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(68, 19);
            this.label63.TabIndex = 27;
            this.label63.Text = "通道2：";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label64.ForeColor = System.Drawing.Color.Black;
            this.label64.Location = new System.Drawing.Point(26, 41);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(68, 19);
            this.label64.TabIndex = 20;
            this.label64.Text = "通道1：";
            // 
            // chFiveClose
            // 
            this.chFiveClose.BackColor = System.Drawing.SystemColors.Control;
            this.chFiveClose.Enabled = false;
            this.chFiveClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chFiveClose.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chFiveClose.ForeColor = System.Drawing.Color.Red;
        }
    }
}
