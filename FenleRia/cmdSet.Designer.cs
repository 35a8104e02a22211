namespace FenleRia
{
    partial class cmdSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cbChannel = new System.Windows.Forms.ComboBox();
            this.txtCurHigh = new System.Windows.Forms.TextBox();
            this.txtCurLow = new System.Windows.Forms.TextBox();
            this.txtVolHigh = new System.Windows.Forms.TextBox();
            this.txtVolLow = new System.Windows.Forms.TextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label1.Location = new System.Drawing.Point(24, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(98, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "通道：";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label2.Location = new System.Drawing.Point(24, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 14);
            this.label2.TabIndex = 2;
            this.label2.Text = "电流上限(A)：";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label3.Location = new System.Drawing.Point(24, 96);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(98, 14);
            this.label3.TabIndex = 4;
            this.label3.Text = "电流下限(A)：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label4.Location = new System.Drawing.Point(24, 132);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 14);
            this.label4.TabIndex = 6;
            this.label4.Text = "电压上限(V)：";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("宋体", 10.5F);
            this.label5.Location = new System.Drawing.Point(24, 168);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(98, 14);
            this.label5.TabIndex = 8;
            this.label5.Text = "电压下限(V)：";
            // 
            // cbChannel
            // 
            this.cbChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbChannel.Font = new System.Drawing.Font("宋体", 10.5F);
            this.cbChannel.Items.AddRange(new object[] {
            "通道1",
            "通道2",
            "通道3",
            "通道4",
            "通道5"});
            this.cbChannel.Location = new System.Drawing.Point(130, 20);
            this.cbChannel.Name = "cbChannel";
            this.cbChannel.Size = new System.Drawing.Size(120, 22);
            this.cbChannel.TabIndex = 1;
            this.cbChannel.SelectedIndexChanged += new System.EventHandler(this.cbChannel_SelectedIndexChanged);
            // 
            // txtCurHigh
            // 
            this.txtCurHigh.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.txtCurHigh.Location = new System.Drawing.Point(130, 56);
            this.txtCurHigh.Name = "txtCurHigh";
            this.txtCurHigh.Size = new System.Drawing.Size(120, 23);
            this.txtCurHigh.TabIndex = 3;
            // 
            // txtCurLow
            // 
            this.txtCurLow.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.txtCurLow.Location = new System.Drawing.Point(130, 92);
            this.txtCurLow.Name = "txtCurLow";
            this.txtCurLow.Size = new System.Drawing.Size(120, 23);
            this.txtCurLow.TabIndex = 5;
            // 
            // txtVolHigh
            // 
            this.txtVolHigh.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.txtVolHigh.Location = new System.Drawing.Point(130, 128);
            this.txtVolHigh.Name = "txtVolHigh";
            this.txtVolHigh.Size = new System.Drawing.Size(120, 23);
            this.txtVolHigh.TabIndex = 7;
            // 
            // txtVolLow
            // 
            this.txtVolLow.Font = new System.Drawing.Font("Times New Roman", 10.5F);
            this.txtVolLow.Location = new System.Drawing.Point(130, 164);
            this.txtVolLow.Name = "txtVolLow";
            this.txtVolLow.Size = new System.Drawing.Size(120, 23);
            this.txtVolLow.TabIndex = 9;
            // 
            // btnSend
            // 
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.Font = new System.Drawing.Font("宋体", 10.5F);
            this.btnSend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnSend.Location = new System.Drawing.Point(130, 200);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(75, 25);
            this.btnSend.TabIndex = 10;
            this.btnSend.Text = "下发";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // cmdSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.AliceBlue;
            this.ClientSize = new System.Drawing.Size(290, 245);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbChannel);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtCurHigh);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCurLow);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtVolHigh);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtVolLow);
            this.Controls.Add(this.btnSend);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "cmdSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "次级接驳盒指令下发";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        protected System.Windows.Forms.ComboBox cbChannel;
        private System.Windows.Forms.TextBox txtCurHigh;
        private System.Windows.Forms.TextBox txtCurLow;
        private System.Windows.Forms.TextBox txtVolHigh;
        private System.Windows.Forms.TextBox txtVolLow;
        private System.Windows.Forms.Button btnSend;
    }
}
