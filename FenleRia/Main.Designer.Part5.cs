#pragma warning disable 1591

namespace FenleRia
{
    partial class Main
    {
        private void InitializeComponentPart5()
        {
            this.chFiveClose.Location = new System.Drawing.Point(221, 187);
            this.chFiveClose.Name = "chFiveClose";
            this.chFiveClose.Size = new System.Drawing.Size(75, 25);
            this.chFiveClose.TabIndex = 26;
            this.chFiveClose.Text = "关闭";
            this.chFiveClose.UseVisualStyleBackColor = false;
            this.chFiveClose.Click += new System.EventHandler(this.chFiveClose_Click);
            // 
            // chFiveOpen
            // 
            this.chFiveOpen.BackColor = System.Drawing.SystemColors.Control;
            this.chFiveOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chFiveOpen.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chFiveOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.chFiveOpen.Location = new System.Drawing.Point(115, 187);
            this.chFiveOpen.Name = "chFiveOpen";
            this.chFiveOpen.Size = new System.Drawing.Size(75, 25);
            this.chFiveOpen.TabIndex = 25;
            this.chFiveOpen.Text = "打开";
            this.chFiveOpen.UseVisualStyleBackColor = false;
            this.chFiveOpen.Click += new System.EventHandler(this.chFiveOpen_Click);
            // 
            // chFourClose
            // 
            this.chFourClose.BackColor = System.Drawing.SystemColors.Control;
            this.chFourClose.Enabled = false;
            this.chFourClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chFourClose.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chFourClose.ForeColor = System.Drawing.Color.Red;
            this.chFourClose.Location = new System.Drawing.Point(221, 149);
            this.chFourClose.Name = "chFourClose";
            this.chFourClose.Size = new System.Drawing.Size(75, 25);
            this.chFourClose.TabIndex = 24;
            this.chFourClose.Text = "关闭";
            this.chFourClose.UseVisualStyleBackColor = false;
            this.chFourClose.Click += new System.EventHandler(this.chFourClose_Click_1);
            // 
            // chFourOpen
            // 
            this.chFourOpen.BackColor = System.Drawing.SystemColors.Control;
            this.chFourOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chFourOpen.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chFourOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.chFourOpen.Location = new System.Drawing.Point(115, 149);
            this.chFourOpen.Name = "chFourOpen";
            this.chFourOpen.Size = new System.Drawing.Size(75, 25);
            this.chFourOpen.TabIndex = 23;
            this.chFourOpen.Text = "打开";
            this.chFourOpen.UseVisualStyleBackColor = false;
            this.chFourOpen.Click += new System.EventHandler(this.chFourOpen_Click_1);
            // 
            // chThreeClose
            // 
            this.chThreeClose.BackColor = System.Drawing.SystemColors.Control;
            this.chThreeClose.Enabled = false;
            this.chThreeClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chThreeClose.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chThreeClose.ForeColor = System.Drawing.Color.Red;
            this.chThreeClose.Location = new System.Drawing.Point(221, 111);
            this.chThreeClose.Name = "chThreeClose";
            this.chThreeClose.Size = new System.Drawing.Size(75, 25);
            this.chThreeClose.TabIndex = 22;
            this.chThreeClose.Text = "关闭";
            this.chThreeClose.UseVisualStyleBackColor = false;
            this.chThreeClose.Click += new System.EventHandler(this.chThreeClose_Click_1);
            // 
            // chThreeOpen
            // 
            this.chThreeOpen.BackColor = System.Drawing.SystemColors.Control;
            this.chThreeOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chThreeOpen.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chThreeOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.chThreeOpen.Location = new System.Drawing.Point(115, 111);
            this.chThreeOpen.Name = "chThreeOpen";
            this.chThreeOpen.Size = new System.Drawing.Size(75, 25);
            this.chThreeOpen.TabIndex = 21;
            this.chThreeOpen.Text = "打开";
            this.chThreeOpen.UseVisualStyleBackColor = false;
            this.chThreeOpen.Click += new System.EventHandler(this.chThreeOpen_Click_1);
            // 
            // chTwoClose
            // 
            this.chTwoClose.BackColor = System.Drawing.SystemColors.Control;
            this.chTwoClose.Enabled = false;
            this.chTwoClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chTwoClose.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chTwoClose.ForeColor = System.Drawing.Color.Red;
            this.chTwoClose.Location = new System.Drawing.Point(221, 73);
            this.chTwoClose.Name = "chTwoClose";
            this.chTwoClose.Size = new System.Drawing.Size(75, 25);
            this.chTwoClose.TabIndex = 20;
            this.chTwoClose.Text = "关闭";
            this.chTwoClose.UseVisualStyleBackColor = false;
            this.chTwoClose.Click += new System.EventHandler(this.chTwoClose_Click_1);
            // 
            // chTwoOpen
            // 
            this.chTwoOpen.BackColor = System.Drawing.SystemColors.Control;
            this.chTwoOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chTwoOpen.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chTwoOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.chTwoOpen.Location = new System.Drawing.Point(115, 73);
            this.chTwoOpen.Name = "chTwoOpen";
            this.chTwoOpen.Size = new System.Drawing.Size(75, 25);
            this.chTwoOpen.TabIndex = 19;
            this.chTwoOpen.Text = "打开";
            this.chTwoOpen.UseVisualStyleBackColor = false;
            this.chTwoOpen.Click += new System.EventHandler(this.chTwoOpen_Click_1);
            // 
            // chOneOpen
            // 
            this.chOneOpen.BackColor = System.Drawing.SystemColors.Control;
            this.chOneOpen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chOneOpen.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chOneOpen.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.chOneOpen.Location = new System.Drawing.Point(115, 35);
            this.chOneOpen.Name = "chOneOpen";
            this.chOneOpen.Size = new System.Drawing.Size(75, 25);
            this.chOneOpen.TabIndex = 17;
            this.chOneOpen.Text = "打开";
            this.chOneOpen.UseVisualStyleBackColor = false;
            this.chOneOpen.Click += new System.EventHandler(this.chOneOpen_Click_1);
            // 
            // chOneClose
            // 
            this.chOneClose.BackColor = System.Drawing.SystemColors.Control;
            this.chOneClose.Enabled = false;
            this.chOneClose.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.chOneClose.Font = new System.Drawing.Font("楷体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chOneClose.ForeColor = System.Drawing.Color.Red;
            this.chOneClose.Location = new System.Drawing.Point(221, 35);
            this.chOneClose.Name = "chOneClose";
            this.chOneClose.Size = new System.Drawing.Size(75, 25);
            this.chOneClose.TabIndex = 18;
            this.chOneClose.Text = "关闭";
            this.chOneClose.UseVisualStyleBackColor = false;
            this.chOneClose.Click += new System.EventHandler(this.chOneClose_Click_1);
            // 
            // sensorFiveSendNum
            // 
            this.sensorFiveSendNum.BackColor = System.Drawing.SystemColors.Control;
            this.sensorFiveSendNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFiveSendNum.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.sensorFiveSendNum.ForeColor = System.Drawing.Color.Black;
            this.sensorFiveSendNum.Location = new System.Drawing.Point(147, 294);
            this.sensorFiveSendNum.Name = "sensorFiveSendNum";
            this.sensorFiveSendNum.Size = new System.Drawing.Size(150, 19);
            this.sensorFiveSendNum.TabIndex = 16;
            this.sensorFiveSendNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorFourSendNum
            // 
            this.sensorFourSendNum.BackColor = System.Drawing.SystemColors.Control;
            this.sensorFourSendNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFourSendNum.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.sensorFourSendNum.ForeColor = System.Drawing.Color.Black;
            this.sensorFourSendNum.Location = new System.Drawing.Point(147, 256);
            this.sensorFourSendNum.Name = "sensorFourSendNum";
            this.sensorFourSendNum.Size = new System.Drawing.Size(150, 19);
            this.sensorFourSendNum.TabIndex = 16;
            this.sensorFourSendNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorThreeSendNum
            // 
            this.sensorThreeSendNum.BackColor = System.Drawing.SystemColors.Control;
            this.sensorThreeSendNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorThreeSendNum.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.sensorThreeSendNum.ForeColor = System.Drawing.Color.Black;
            this.sensorThreeSendNum.Location = new System.Drawing.Point(147, 220);
            this.sensorThreeSendNum.Name = "sensorThreeSendNum";
            this.sensorThreeSendNum.Size = new System.Drawing.Size(150, 19);
            this.sensorThreeSendNum.TabIndex = 16;
            this.sensorThreeSendNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorTwoSendNum
            // 
            this.sensorTwoSendNum.BackColor = System.Drawing.SystemColors.Control;
            this.sensorTwoSendNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorTwoSendNum.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.sensorTwoSendNum.ForeColor = System.Drawing.Color.Black;
            this.sensorTwoSendNum.Location = new System.Drawing.Point(147, 183);
            this.sensorTwoSendNum.Name = "sensorTwoSendNum";
            this.sensorTwoSendNum.Size = new System.Drawing.Size(150, 19);
            this.sensorTwoSendNum.TabIndex = 16;
            this.sensorTwoSendNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label65.ForeColor = System.Drawing.Color.Black;
            this.label65.Location = new System.Drawing.Point(5, 294);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(136, 19);
            this.label65.TabIndex = 15;
            this.label65.Text = "通道5接收数据包";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label66.ForeColor = System.Drawing.Color.Black;
            this.label66.Location = new System.Drawing.Point(5, 256);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(136, 19);
            this.label66.TabIndex = 15;
            this.label66.Text = "通道4接收数据包";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label67.ForeColor = System.Drawing.Color.Black;
            this.label67.Location = new System.Drawing.Point(5, 220);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(136, 19);
            this.label67.TabIndex = 15;
            this.label67.Text = "通道3接收数据包";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.ForeColor = System.Drawing.Color.Black;
            this.label68.Location = new System.Drawing.Point(5, 183);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(136, 19);
            this.label68.TabIndex = 15;
            this.label68.Text = "通道2接收数据包";
            // 
            // sensorOneSendNum
            // 
            this.sensorOneSendNum.BackColor = System.Drawing.SystemColors.Control;
            this.sensorOneSendNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorOneSendNum.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.sensorOneSendNum.ForeColor = System.Drawing.Color.Black;
            this.sensorOneSendNum.Location = new System.Drawing.Point(147, 147);
            this.sensorOneSendNum.Name = "sensorOneSendNum";
            this.sensorOneSendNum.Size = new System.Drawing.Size(150, 19);
            this.sensorOneSendNum.TabIndex = 16;
            this.sensorOneSendNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.ForeColor = System.Drawing.Color.Black;
            this.label69.Location = new System.Drawing.Point(5, 146);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(136, 19);
            this.label69.TabIndex = 15;
            this.label69.Text = "通道1接收数据包";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label70.ForeColor = System.Drawing.Color.Black;
            this.label70.Location = new System.Drawing.Point(350, 71);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(93, 16);
            this.label70.TabIndex = 14;
            this.label70.Text = "发送数据包";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label71.ForeColor = System.Drawing.Color.Black;
            this.label71.Location = new System.Drawing.Point(350, 36);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(93, 16);
            this.label71.TabIndex = 14;
            this.label71.Text = "接收数据包";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label72.ForeColor = System.Drawing.Color.Black;
            this.label72.Location = new System.Drawing.Point(5, 71);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(110, 16);
            this.label72.TabIndex = 14;
            this.label72.Text = "故障发生时间";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label73.ForeColor = System.Drawing.Color.Black;
            this.label73.Location = new System.Drawing.Point(5, 36);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(110, 16);
            this.label73.TabIndex = 14;
            this.label73.Text = "开始采样时间";
            // 
            // canSendNum
            // 
            this.canSendNum.BackColor = System.Drawing.SystemColors.Control;
            this.canSendNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.canSendNum.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.canSendNum.ForeColor = System.Drawing.Color.Black;
            this.canSendNum.Location = new System.Drawing.Point(474, 71);
            this.canSendNum.Name = "canSendNum";
            this.canSendNum.Size = new System.Drawing.Size(140, 19);
            this.canSendNum.TabIndex = 13;
            this.canSendNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // canReceiveNum
            // 
            this.canReceiveNum.BackColor = System.Drawing.SystemColors.Control;
            this.canReceiveNum.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.canReceiveNum.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.canReceiveNum.ForeColor = System.Drawing.Color.Black;
            this.canReceiveNum.Location = new System.Drawing.Point(474, 36);
            this.canReceiveNum.Name = "canReceiveNum";
            this.canReceiveNum.Size = new System.Drawing.Size(140, 19);
            this.canReceiveNum.TabIndex = 13;
            this.canReceiveNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtCollectErrorTime
            // 
            this.txtCollectErrorTime.BackColor = System.Drawing.SystemColors.Control;
            this.txtCollectErrorTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtCollectErrorTime.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.txtCollectErrorTime.ForeColor = System.Drawing.Color.Black;
            this.txtCollectErrorTime.Location = new System.Drawing.Point(147, 71);
            this.txtCollectErrorTime.Name = "txtCollectErrorTime";
            this.txtCollectErrorTime.Size = new System.Drawing.Size(150, 19);
            this.txtCollectErrorTime.TabIndex = 13;
            this.txtCollectErrorTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dataCollect1StartTime
            // 
            this.dataCollect1StartTime.BackColor = System.Drawing.SystemColors.Control;
            this.dataCollect1StartTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataCollect1StartTime.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.dataCollect1StartTime.ForeColor = System.Drawing.Color.Black;
            this.dataCollect1StartTime.Location = new System.Drawing.Point(147, 36);
            this.dataCollect1StartTime.Name = "dataCollect1StartTime";
            this.dataCollect1StartTime.Size = new System.Drawing.Size(150, 19);
            this.dataCollect1StartTime.TabIndex = 13;
            this.dataCollect1StartTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // canTemp
            // 
            this.canTemp.BackColor = System.Drawing.SystemColors.Control;
            this.canTemp.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.canTemp.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.canTemp.ForeColor = System.Drawing.Color.Black;
            this.canTemp.Location = new System.Drawing.Point(147, 108);
            this.canTemp.Name = "canTemp";
            this.canTemp.Size = new System.Drawing.Size(150, 19);
            this.canTemp.TabIndex = 13;
            this.canTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label74.ForeColor = System.Drawing.Color.Black;
            this.label74.Location = new System.Drawing.Point(5, 109);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(70, 19);
            this.label74.TabIndex = 12;
            this.label74.Text = "温度(℃)";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.label75);
            this.groupBox23.Controls.Add(this.label77);
            this.groupBox23.Controls.Add(this.label78);
            this.groupBox23.Controls.Add(this.label79);
            this.groupBox23.Controls.Add(this.label80);
            this.groupBox23.Controls.Add(this.label81);
            this.groupBox23.Controls.Add(this.label82);
            this.groupBox23.Controls.Add(this.label83);
            this.groupBox23.Controls.Add(this.label84);
            this.groupBox23.Controls.Add(this.label85);
            this.groupBox23.Controls.Add(this.label86);
            this.groupBox23.Controls.Add(this.label87);
            this.groupBox23.Controls.Add(this.label88);
            this.groupBox23.Controls.Add(this.label89);
            this.groupBox23.Controls.Add(this.label90);
            this.groupBox23.Controls.Add(this.sensorFiveTime);
            this.groupBox23.Controls.Add(this.sensorFourTime);
            this.groupBox23.Controls.Add(this.sensorFiveStatus);
            this.groupBox23.Controls.Add(this.sensorThreeTime);
            this.groupBox23.Controls.Add(this.sensorFourStatus);
            this.groupBox23.Controls.Add(this.sensorTwoTime);
            this.groupBox23.Controls.Add(this.sensorThreeStatus);
            this.groupBox23.Controls.Add(this.sensorOneTime);
            this.groupBox23.Controls.Add(this.sensorTwoStatus);
            this.groupBox23.Controls.Add(this.sensorFivePower);
            this.groupBox23.Controls.Add(this.sensorThreePower);
            this.groupBox23.Controls.Add(this.sensorFourPower);
            this.groupBox23.Controls.Add(this.sensorTwoPower);
            this.groupBox23.Controls.Add(this.sensorOnePower);
            this.groupBox23.Controls.Add(this.sensorFiveCur);
            this.groupBox23.Controls.Add(this.sensorThreeCur);
            this.groupBox23.Controls.Add(this.sensorFourCur);
            this.groupBox23.Controls.Add(this.sensorOneStatus);
            this.groupBox23.Controls.Add(this.sensorTwoCur);
            this.groupBox23.Controls.Add(this.sensorOneCur);
            this.groupBox23.Controls.Add(this.sensorFiveVol);
            this.groupBox23.Controls.Add(this.sensorThreeVol);
            this.groupBox23.Controls.Add(this.label91);
            this.groupBox23.Controls.Add(this.sensorFourVol);
            this.groupBox23.Controls.Add(this.label92);
            this.groupBox23.Controls.Add(this.label93);
            this.groupBox23.Controls.Add(this.sensorTwoVol);
            this.groupBox23.Controls.Add(this.label94);
            this.groupBox23.Controls.Add(this.sensorOneVol);
            this.groupBox23.Controls.Add(this.label95);
            this.groupBox23.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox23.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox23.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.groupBox23.Location = new System.Drawing.Point(3, 25);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(646, 182);
            this.groupBox23.TabIndex = 6;
            this.groupBox23.TabStop = false;
            this.groupBox23.Text = "电能输出通道信息";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label75.ForeColor = System.Drawing.Color.Black;
            this.label75.Location = new System.Drawing.Point(324, 153);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(23, 19);
            this.label75.TabIndex = 33;
            this.label75.Text = "W";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label77.ForeColor = System.Drawing.Color.Black;
            this.label77.Location = new System.Drawing.Point(324, 122);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(23, 19);
            this.label77.TabIndex = 32;
            this.label77.Text = "W";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label78.ForeColor = System.Drawing.Color.Black;
            this.label78.Location = new System.Drawing.Point(324, 91);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(23, 19);
            this.label78.TabIndex = 31;
            this.label78.Text = "W";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label79.ForeColor = System.Drawing.Color.Black;
            this.label79.Location = new System.Drawing.Point(324, 60);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(23, 19);
            this.label79.TabIndex = 30;
            this.label79.Text = "W";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label80.ForeColor = System.Drawing.Color.Black;
            this.label80.Location = new System.Drawing.Point(324, 29);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(23, 19);
            this.label80.TabIndex = 29;
            this.label80.Text = "W";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label81.ForeColor = System.Drawing.Color.Black;
            this.label81.Location = new System.Drawing.Point(216, 153);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(20, 19);
            this.label81.TabIndex = 28;
            this.label81.Text = "A";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label82.ForeColor = System.Drawing.Color.Black;
            this.label82.Location = new System.Drawing.Point(216, 122);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(20, 19);
            this.label82.TabIndex = 27;
            this.label82.Text = "A";
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label83.ForeColor = System.Drawing.Color.Black;
            this.label83.Location = new System.Drawing.Point(216, 91);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(20, 19);
            this.label83.TabIndex = 26;
            this.label83.Text = "A";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label84.ForeColor = System.Drawing.Color.Black;
            this.label84.Location = new System.Drawing.Point(216, 60);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(20, 19);
            this.label84.TabIndex = 25;
            this.label84.Text = "A";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label85.ForeColor = System.Drawing.Color.Black;
            this.label85.Location = new System.Drawing.Point(216, 29);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(20, 19);
            this.label85.TabIndex = 24;
            this.label85.Text = "A";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.ForeColor = System.Drawing.Color.Black;
            this.label86.Location = new System.Drawing.Point(128, 153);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(20, 19);
            this.label86.TabIndex = 23;
            this.label86.Text = "V";
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label87.ForeColor = System.Drawing.Color.Black;
            this.label87.Location = new System.Drawing.Point(128, 122);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(20, 19);
            this.label87.TabIndex = 22;
            this.label87.Text = "V";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label88.ForeColor = System.Drawing.Color.Black;
            this.label88.Location = new System.Drawing.Point(128, 91);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(20, 19);
            this.label88.TabIndex = 21;
            this.label88.Text = "V";
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label89.ForeColor = System.Drawing.Color.Black;
            this.label89.Location = new System.Drawing.Point(128, 60);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(20, 19);
            this.label89.TabIndex = 20;
            this.label89.Text = "V";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Font = new System.Drawing.Font("Times New Roman", 12F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label90.ForeColor = System.Drawing.Color.Black;
            this.label90.Location = new System.Drawing.Point(128, 29);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(20, 19);
            this.label90.TabIndex = 19;
            this.label90.Text = "V";
            // 
            // sensorFiveTime
            // 
            this.sensorFiveTime.BackColor = System.Drawing.SystemColors.Control;
            this.sensorFiveTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFiveTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorFiveTime.ForeColor = System.Drawing.Color.Black;
            this.sensorFiveTime.Location = new System.Drawing.Point(361, 152);
            this.sensorFiveTime.Name = "sensorFiveTime";
            this.sensorFiveTime.ReadOnly = true;
            this.sensorFiveTime.Size = new System.Drawing.Size(170, 19);
            this.sensorFiveTime.TabIndex = 17;
            this.sensorFiveTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorFourTime
            // 
            this.sensorFourTime.BackColor = System.Drawing.SystemColors.Control;
            this.sensorFourTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFourTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorFourTime.ForeColor = System.Drawing.Color.Black;
            this.sensorFourTime.Location = new System.Drawing.Point(361, 121);
            this.sensorFourTime.Name = "sensorFourTime";
            this.sensorFourTime.ReadOnly = true;
            this.sensorFourTime.Size = new System.Drawing.Size(170, 19);
            this.sensorFourTime.TabIndex = 16;
            this.sensorFourTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorFiveStatus
            // 
            this.sensorFiveStatus.BackColor = System.Drawing.Color.Red;
            this.sensorFiveStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFiveStatus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorFiveStatus.ForeColor = System.Drawing.Color.White;
            this.sensorFiveStatus.Location = new System.Drawing.Point(550, 152);
            this.sensorFiveStatus.Name = "sensorFiveStatus";
            this.sensorFiveStatus.ReadOnly = true;
            this.sensorFiveStatus.Size = new System.Drawing.Size(70, 19);
            this.sensorFiveStatus.TabIndex = 16;
            this.sensorFiveStatus.Text = "关闭";
            this.sensorFiveStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorThreeTime
            // 
            this.sensorThreeTime.BackColor = System.Drawing.SystemColors.Control;
            this.sensorThreeTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorThreeTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorThreeTime.ForeColor = System.Drawing.Color.Black;
            this.sensorThreeTime.Location = new System.Drawing.Point(361, 90);
            this.sensorThreeTime.Name = "sensorThreeTime";
            this.sensorThreeTime.ReadOnly = true;
            this.sensorThreeTime.Size = new System.Drawing.Size(170, 19);
            this.sensorThreeTime.TabIndex = 15;
            this.sensorThreeTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorFourStatus
            // 
            this.sensorFourStatus.BackColor = System.Drawing.Color.Red;
            this.sensorFourStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFourStatus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorFourStatus.ForeColor = System.Drawing.Color.White;
            this.sensorFourStatus.Location = new System.Drawing.Point(549, 121);
            this.sensorFourStatus.Name = "sensorFourStatus";
            this.sensorFourStatus.ReadOnly = true;
            this.sensorFourStatus.Size = new System.Drawing.Size(70, 19);
            this.sensorFourStatus.TabIndex = 16;
            this.sensorFourStatus.Text = "关闭";
            this.sensorFourStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorTwoTime
            // 
            this.sensorTwoTime.BackColor = System.Drawing.SystemColors.Control;
            this.sensorTwoTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorTwoTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorTwoTime.ForeColor = System.Drawing.Color.Black;
            this.sensorTwoTime.Location = new System.Drawing.Point(361, 59);
            this.sensorTwoTime.Name = "sensorTwoTime";
            this.sensorTwoTime.ReadOnly = true;
            this.sensorTwoTime.Size = new System.Drawing.Size(170, 19);
            this.sensorTwoTime.TabIndex = 14;
            this.sensorTwoTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorThreeStatus
            // 
            this.sensorThreeStatus.BackColor = System.Drawing.Color.Red;
            this.sensorThreeStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorThreeStatus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorThreeStatus.ForeColor = System.Drawing.Color.White;
            this.sensorThreeStatus.Location = new System.Drawing.Point(549, 90);
            this.sensorThreeStatus.Name = "sensorThreeStatus";
            this.sensorThreeStatus.ReadOnly = true;
            this.sensorThreeStatus.Size = new System.Drawing.Size(70, 19);
            this.sensorThreeStatus.TabIndex = 16;
            this.sensorThreeStatus.Text = "关闭";
            this.sensorThreeStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorOneTime
            // 
            this.sensorOneTime.BackColor = System.Drawing.SystemColors.Control;
            this.sensorOneTime.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorOneTime.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorOneTime.ForeColor = System.Drawing.Color.Black;
            this.sensorOneTime.Location = new System.Drawing.Point(361, 28);
            this.sensorOneTime.Name = "sensorOneTime";
            this.sensorOneTime.ReadOnly = true;
            this.sensorOneTime.Size = new System.Drawing.Size(170, 19);
            this.sensorOneTime.TabIndex = 13;
            this.sensorOneTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorTwoStatus
            // 
            this.sensorTwoStatus.BackColor = System.Drawing.Color.Red;
            this.sensorTwoStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorTwoStatus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorTwoStatus.ForeColor = System.Drawing.Color.White;
            this.sensorTwoStatus.Location = new System.Drawing.Point(549, 59);
            this.sensorTwoStatus.Name = "sensorTwoStatus";
            this.sensorTwoStatus.ReadOnly = true;
            this.sensorTwoStatus.Size = new System.Drawing.Size(70, 19);
            this.sensorTwoStatus.TabIndex = 16;
            this.sensorTwoStatus.Text = "关闭";
            this.sensorTwoStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorFivePower
            // 
            this.sensorFivePower.BackColor = System.Drawing.SystemColors.Control;
            this.sensorFivePower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFivePower.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorFivePower.ForeColor = System.Drawing.Color.Black;
            this.sensorFivePower.Location = new System.Drawing.Point(245, 152);
            this.sensorFivePower.Name = "sensorFivePower";
            this.sensorFivePower.ReadOnly = true;
            this.sensorFivePower.Size = new System.Drawing.Size(70, 19);
            this.sensorFivePower.TabIndex = 8;
            this.sensorFivePower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorThreePower
            // 
            this.sensorThreePower.BackColor = System.Drawing.SystemColors.Control;
            this.sensorThreePower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorThreePower.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorThreePower.ForeColor = System.Drawing.Color.Black;
            this.sensorThreePower.Location = new System.Drawing.Point(245, 90);
            this.sensorThreePower.Name = "sensorThreePower";
            this.sensorThreePower.ReadOnly = true;
            this.sensorThreePower.Size = new System.Drawing.Size(70, 19);
            this.sensorThreePower.TabIndex = 8;
            this.sensorThreePower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorFourPower
            // 
            this.sensorFourPower.BackColor = System.Drawing.SystemColors.Control;
            this.sensorFourPower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFourPower.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorFourPower.ForeColor = System.Drawing.Color.Black;
            this.sensorFourPower.Location = new System.Drawing.Point(245, 121);
            this.sensorFourPower.Name = "sensorFourPower";
            this.sensorFourPower.ReadOnly = true;
            this.sensorFourPower.Size = new System.Drawing.Size(70, 19);
            this.sensorFourPower.TabIndex = 8;
            this.sensorFourPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorTwoPower
            // 
            this.sensorTwoPower.BackColor = System.Drawing.SystemColors.Control;
            this.sensorTwoPower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorTwoPower.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorTwoPower.ForeColor = System.Drawing.Color.Black;
            this.sensorTwoPower.Location = new System.Drawing.Point(245, 59);
            this.sensorTwoPower.Name = "sensorTwoPower";
            this.sensorTwoPower.ReadOnly = true;
            this.sensorTwoPower.Size = new System.Drawing.Size(70, 19);
            this.sensorTwoPower.TabIndex = 8;
            this.sensorTwoPower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorOnePower
            // 
            this.sensorOnePower.BackColor = System.Drawing.SystemColors.Control;
            this.sensorOnePower.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorOnePower.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorOnePower.ForeColor = System.Drawing.Color.Black;
            this.sensorOnePower.Location = new System.Drawing.Point(245, 28);
            this.sensorOnePower.Name = "sensorOnePower";
            this.sensorOnePower.ReadOnly = true;
            this.sensorOnePower.Size = new System.Drawing.Size(70, 19);
            this.sensorOnePower.TabIndex = 8;
            this.sensorOnePower.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorFiveCur
            // 
            this.sensorFiveCur.BackColor = System.Drawing.SystemColors.Control;
            this.sensorFiveCur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFiveCur.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorFiveCur.ForeColor = System.Drawing.Color.Blue;
            this.sensorFiveCur.Location = new System.Drawing.Point(153, 152);
            this.sensorFiveCur.Name = "sensorFiveCur";
            this.sensorFiveCur.ReadOnly = true;
            this.sensorFiveCur.Size = new System.Drawing.Size(60, 19);
            this.sensorFiveCur.TabIndex = 8;
            this.sensorFiveCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorThreeCur
            // 
            this.sensorThreeCur.BackColor = System.Drawing.SystemColors.Control;
            this.sensorThreeCur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorThreeCur.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorThreeCur.ForeColor = System.Drawing.Color.Blue;
            this.sensorThreeCur.Location = new System.Drawing.Point(153, 90);
            this.sensorThreeCur.Name = "sensorThreeCur";
            this.sensorThreeCur.ReadOnly = true;
            this.sensorThreeCur.Size = new System.Drawing.Size(60, 19);
            this.sensorThreeCur.TabIndex = 8;
            this.sensorThreeCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorFourCur
            // 
            this.sensorFourCur.BackColor = System.Drawing.SystemColors.Control;
            this.sensorFourCur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFourCur.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorFourCur.ForeColor = System.Drawing.Color.Blue;
            this.sensorFourCur.Location = new System.Drawing.Point(153, 121);
            this.sensorFourCur.Name = "sensorFourCur";
            this.sensorFourCur.ReadOnly = true;
            this.sensorFourCur.Size = new System.Drawing.Size(60, 19);
            this.sensorFourCur.TabIndex = 8;
            this.sensorFourCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorOneStatus
            // 
            this.sensorOneStatus.BackColor = System.Drawing.Color.Red;
            this.sensorOneStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorOneStatus.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorOneStatus.ForeColor = System.Drawing.Color.White;
            this.sensorOneStatus.Location = new System.Drawing.Point(549, 28);
            this.sensorOneStatus.Name = "sensorOneStatus";
            this.sensorOneStatus.ReadOnly = true;
            this.sensorOneStatus.Size = new System.Drawing.Size(70, 19);
            this.sensorOneStatus.TabIndex = 16;
            this.sensorOneStatus.Text = "关闭";
            this.sensorOneStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorTwoCur
            // 
            this.sensorTwoCur.BackColor = System.Drawing.SystemColors.Control;
            this.sensorTwoCur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorTwoCur.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorTwoCur.ForeColor = System.Drawing.Color.Blue;
            this.sensorTwoCur.Location = new System.Drawing.Point(153, 59);
            this.sensorTwoCur.Name = "sensorTwoCur";
            this.sensorTwoCur.ReadOnly = true;
            this.sensorTwoCur.Size = new System.Drawing.Size(60, 19);
            this.sensorTwoCur.TabIndex = 8;
            this.sensorTwoCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorOneCur
            // 
            this.sensorOneCur.BackColor = System.Drawing.SystemColors.Control;
            this.sensorOneCur.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorOneCur.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorOneCur.ForeColor = System.Drawing.Color.Blue;
            this.sensorOneCur.Location = new System.Drawing.Point(153, 28);
            this.sensorOneCur.Name = "sensorOneCur";
            this.sensorOneCur.ReadOnly = true;
            this.sensorOneCur.Size = new System.Drawing.Size(60, 19);
            this.sensorOneCur.TabIndex = 8;
            this.sensorOneCur.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorFiveVol
            // 
            this.sensorFiveVol.BackColor = System.Drawing.SystemColors.Control;
            this.sensorFiveVol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFiveVol.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorFiveVol.ForeColor = System.Drawing.Color.Red;
            this.sensorFiveVol.Location = new System.Drawing.Point(59, 152);
            this.sensorFiveVol.Name = "sensorFiveVol";
            this.sensorFiveVol.ReadOnly = true;
            this.sensorFiveVol.Size = new System.Drawing.Size(60, 19);
            this.sensorFiveVol.TabIndex = 9;
            this.sensorFiveVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sensorThreeVol
            // 
            this.sensorThreeVol.BackColor = System.Drawing.SystemColors.Control;
            this.sensorThreeVol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorThreeVol.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorThreeVol.ForeColor = System.Drawing.Color.Red;
            this.sensorThreeVol.Location = new System.Drawing.Point(59, 90);
            this.sensorThreeVol.Name = "sensorThreeVol";
            this.sensorThreeVol.ReadOnly = true;
            this.sensorThreeVol.Size = new System.Drawing.Size(60, 19);
            this.sensorThreeVol.TabIndex = 9;
            this.sensorThreeVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label91.ForeColor = System.Drawing.Color.Black;
            this.label91.Location = new System.Drawing.Point(5, 155);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(68, 19);
            this.label91.TabIndex = 6;
            this.label91.Text = "通道5：";
            // 
            // sensorFourVol
            // 
            this.sensorFourVol.BackColor = System.Drawing.SystemColors.Control;
            this.sensorFourVol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorFourVol.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorFourVol.ForeColor = System.Drawing.Color.Red;
            this.sensorFourVol.Location = new System.Drawing.Point(59, 121);
            this.sensorFourVol.Name = "sensorFourVol";
            this.sensorFourVol.ReadOnly = true;
            this.sensorFourVol.Size = new System.Drawing.Size(60, 19);
            this.sensorFourVol.TabIndex = 9;
            this.sensorFourVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label92.ForeColor = System.Drawing.Color.Black;
            this.label92.Location = new System.Drawing.Point(5, 91);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(68, 19);
            this.label92.TabIndex = 6;
            this.label92.Text = "通道3：";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label93.ForeColor = System.Drawing.Color.Black;
            this.label93.Location = new System.Drawing.Point(5, 123);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(68, 19);
            this.label93.TabIndex = 6;
            this.label93.Text = "通道4：";
            // 
            // sensorTwoVol
            // 
            this.sensorTwoVol.BackColor = System.Drawing.SystemColors.Control;
            this.sensorTwoVol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorTwoVol.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorTwoVol.ForeColor = System.Drawing.Color.Red;
            this.sensorTwoVol.Location = new System.Drawing.Point(59, 59);
            this.sensorTwoVol.Name = "sensorTwoVol";
            this.sensorTwoVol.ReadOnly = true;
            this.sensorTwoVol.Size = new System.Drawing.Size(60, 19);
            this.sensorTwoVol.TabIndex = 9;
            this.sensorTwoVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label94.ForeColor = System.Drawing.Color.Black;
            this.label94.Location = new System.Drawing.Point(5, 59);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(68, 19);
            this.label94.TabIndex = 6;
            this.label94.Text = "通道2：";
            // 
            // sensorOneVol
            // 
            this.sensorOneVol.BackColor = System.Drawing.SystemColors.Control;
            this.sensorOneVol.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.sensorOneVol.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.sensorOneVol.ForeColor = System.Drawing.Color.Red;
            this.sensorOneVol.Location = new System.Drawing.Point(59, 28);
            this.sensorOneVol.Name = "sensorOneVol";
            this.sensorOneVol.ReadOnly = true;
            this.sensorOneVol.Size = new System.Drawing.Size(60, 19);
            this.sensorOneVol.TabIndex = 9;
            this.sensorOneVol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label95.ForeColor = System.Drawing.Color.Black;
            this.label95.Location = new System.Drawing.Point(5, 27);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(68, 19);
            this.label95.TabIndex = 6;
            this.label95.Text = "通道1：";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.AliceBlue;
            this.tabPage2.Controls.Add(this.TabLPnlSensor);
            this.tabPage2.Font = new System.Drawing.Font("Times New Roman", 14.25F);
            this.tabPage2.Location = new System.Drawing.Point(4, 30);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Size = new System.Drawing.Size(1161, 539);
            this.tabPage2.TabIndex = 7;
            this.tabPage2.Text = "传感器曲线";
            // 
            // TabLPnlSensor
            // 
            this.TabLPnlSensor.BackColor = System.Drawing.Color.AliceBlue;
            this.TabLPnlSensor.ColumnCount = 4;
            this.TabLPnlSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TabLPnlSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TabLPnlSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TabLPnlSensor.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.TabLPnlSensor.Controls.Add(this.pnlDO, 0, 1);
            this.TabLPnlSensor.Controls.Add(this.pnlADL, 1, 1);
            this.TabLPnlSensor.Controls.Add(this.pnlCTD, 2, 1);
            this.TabLPnlSensor.Controls.Add(this.pnlCDOM, 3, 1);
            this.TabLPnlSensor.Controls.Add(this.pnlDO1, 0, 0);
            this.TabLPnlSensor.Controls.Add(this.pnlADL1, 1, 0);
            this.TabLPnlSensor.Controls.Add(this.pnlCTD1, 2, 0);
            this.TabLPnlSensor.Controls.Add(this.pnlCDOM1, 3, 0);
            this.TabLPnlSensor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TabLPnlSensor.Location = new System.Drawing.Point(0, 0);
            this.TabLPnlSensor.Name = "TabLPnlSensor";
            this.TabLPnlSensor.RowCount = 2;
            this.TabLPnlSensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.55556F));
            this.TabLPnlSensor.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 79.44444F));
            this.TabLPnlSensor.Size = new System.Drawing.Size(1161, 539);
            this.TabLPnlSensor.TabIndex = 0;
            // 
            // pnlDO
            // 
            this.pnlDO.Controls.Add(this.button14);
            this.pnlDO.Controls.Add(this.lblDO);
            this.pnlDO.Controls.Add(this.lblDOB);
            this.pnlDO.Controls.Add(this.picDO);
            this.pnlDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDO.Location = new System.Drawing.Point(3, 113);
            this.pnlDO.Name = "pnlDO";
            this.pnlDO.Size = new System.Drawing.Size(284, 423);
            this.pnlDO.TabIndex = 4;
            // 
            // button14
            // 
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button14.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button14.Location = new System.Drawing.Point(0, 0);
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(75, 25);
            this.button14.TabIndex = 4;
            this.button14.Text = "更改纵轴";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click_1);
            // 
            // lblDO
            // 
            this.lblDO.AutoSize = true;
            this.lblDO.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.lblDO.Location = new System.Drawing.Point(132, 131);
            this.lblDO.Name = "lblDO";
            this.lblDO.Size = new System.Drawing.Size(41, 16);
            this.lblDO.TabIndex = 1;
            this.lblDO.Text = "lblDO";
            this.lblDO.Visible = false;
            // 
            // lblDOB
            // 
            this.lblDOB.AutoSize = true;
            this.lblDOB.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.lblDOB.Location = new System.Drawing.Point(157, 212);
            this.lblDOB.Name = "lblDOB";
            this.lblDOB.Size = new System.Drawing.Size(73, 22);
            this.lblDOB.TabIndex = 2;
            this.lblDOB.Text = "lblDOB";
            this.lblDOB.Visible = false;
            // 
            // picDO
            // 
            this.picDO.Aspect.ZOffset = 0D;
            this.picDO.Axes.Bottom.Title.Caption = "个数/个";
            this.picDO.Axes.Bottom.Title.Lines = new string[] {
        "个数/个"};
            this.picDO.Axes.Left.Automatic = false;
            this.picDO.Axes.Left.AutomaticMaximum = false;
            this.picDO.Axes.Left.AutomaticMinimum = false;
            this.picDO.Axes.Left.Maximum = 769D;
            this.picDO.Axes.Left.Minimum = 190D;
            this.picDO.Axes.Left.Title.Caption = "采集值（mg/L）";
            this.picDO.Axes.Left.Title.Lines = new string[] {
        "采集值（mg/L）"};
            this.picDO.BackColor = System.Drawing.Color.Transparent;
            this.picDO.Cursor = System.Windows.Forms.Cursors.Default;
            this.picDO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDO.Header.Alignment = System.Drawing.StringAlignment.Far;
            this.picDO.Header.Font.Size = 10;
            this.picDO.Header.Font.SizeFloat = 10F;
            this.picDO.Header.Lines = new string[] {
        "山仪所溶解氧采集值曲线"};
            this.picDO.Legend.Visible = false;
            this.picDO.Location = new System.Drawing.Point(0, 0);
            this.picDO.Name = "picDO";
            this.picDO.Panel.Brush.Color = System.Drawing.Color.Transparent;
            this.picDO.Panel.Brush.Gradient.EndColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.picDO.Panel.Brush.Gradient.StartColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(248)))), ((int)(((byte)(255)))));
            this.picDO.Panel.Brush.Gradient.UseMiddle = false;
            this.picDO.Series.Add(this.line1);
            this.picDO.Size = new System.Drawing.Size(284, 423);
            this.picDO.TabIndex = 0;
            this.picDO.Walls.Visible = false;
            this.picDO.DoubleClick += new System.EventHandler(this.picDO_DoubleClick);
            this.picDO.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picDO_MouseClick);
            this.picDO.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picDO_MouseMove);
            // 
            // line1
            // 
            this.line1.Brush.Color = System.Drawing.Color.Blue;
            this.line1.Color = System.Drawing.Color.Blue;
            this.line1.ColorEach = false;
            this.line1.LinePen.Color = System.Drawing.Color.FromArgb(((int)(((byte)(41)))), ((int)(((byte)(61)))), ((int)(((byte)(98)))));
            this.line1.LinePen.Width = 2;
            this.line1.Marks.Callout.ArrowHead = Steema.TeeChart.Styles.ArrowHeadStyles.None;
            this.line1.Marks.Callout.ArrowHeadSize = 8;
            this.line1.Marks.Callout.Brush.Color = System.Drawing.Color.Black;
            this.line1.Marks.Callout.Distance = 0;
            this.line1.Marks.Callout.Draw3D = false;
            this.line1.Marks.Callout.Length = 10;
            this.line1.Marks.Callout.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line1.Pointer.Brush.Gradient.Transparency = ((byte)(100));
            this.line1.Pointer.Style = Steema.TeeChart.Styles.PointerStyles.Rectangle;
            this.line1.Title = "line1";
            this.line1.XValues.DataMember = "X";
            this.line1.XValues.Order = Steema.TeeChart.Styles.ValueListOrder.Ascending;
            this.line1.YValues.DataMember = "Y";
            // 
            // pnlADL
            // 
            this.pnlADL.Controls.Add(this.button20);
            this.pnlADL.Controls.Add(this.lblADLB);
            this.pnlADL.Controls.Add(this.lblADL);
            this.pnlADL.Controls.Add(this.picPH);
            this.pnlADL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlADL.Location = new System.Drawing.Point(293, 113);
            this.pnlADL.Name = "pnlADL";
            this.pnlADL.Size = new System.Drawing.Size(284, 423);
            this.pnlADL.TabIndex = 5;
            // 
            // button20
            // 
            this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button20.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.button20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.button20.Location = new System.Drawing.Point(0, 0);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(75, 25);
            this.button20.TabIndex = 5;
            this.button20.Text = "更改纵轴";
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            // 
            // lblADLB
            // 
            this.lblADLB.AutoSize = true;
            this.lblADLB.Font = new System.Drawing.Font("Times New Roman", 15F);
            this.lblADLB.Location = new System.Drawing.Point(47, 113);
            this.lblADLB.Name = "lblADLB";
            this.lblADLB.Size = new System.Drawing.Size(84, 22);
            this.lblADLB.TabIndex = 2;
            this.lblADLB.Text = "lblADLB";
            this.lblADLB.Visible = false;
            // 
            // lblADL
            // 
            this.lblADL.AutoSize = true;
            this.lblADL.Font = new System.Drawing.Font("Times New Roman", 10.5F);
        }
    }
}

#pragma warning restore 1591
