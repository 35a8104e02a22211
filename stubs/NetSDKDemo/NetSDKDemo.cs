// Stand-in for NetSDKDemo.exe, the camera vendor's viewer program that the 摄像头 button starts
// beside FenleRia.exe. It is only a plain window that says what it stands for, so that the
// program's start-and-embed code has a real process and window to work with.
using System;
using System.Drawing;
using System.Windows.Forms;

static class NetSDKDemo
{
    [STAThread]
    static void Main()
    {
        Form window = new Form();
        window.Text = "NetSDKDemo";
        window.ClientSize = new Size(640, 400);
        window.BackColor = Color.Black;
        Label text = new Label();
        text.Dock = DockStyle.Fill;
        text.ForeColor = Color.White;
        text.TextAlign = ContentAlignment.MiddleCenter;
        text.Text = "摄像头程序（替身）";
        window.Controls.Add(text);
        Application.Run(window);
    }
}
