/*
 * Sets the zh-CN culture, then runs the Main form on this thread until it closes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;

namespace FenleRia
{
    static class Program
    {
        /// <summary>
        /// 程序入口。SQL语句里的日期用DateTime.ToString()生成，按中文（zh-CN）区域设置书写，
        /// 所以所有线程都使用zh-CN区域设置。
        /// </summary>
        [STAThread]
        static void Main()
        {
            CultureInfo zh = new CultureInfo("zh-CN");
            CultureInfo.DefaultThreadCurrentCulture = zh;
            // DefaultThreadCurrentCulture covers only threads created later, so the already
            // running UI thread is set here.
            Thread.CurrentThread.CurrentCulture = zh;
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }
    }
}
