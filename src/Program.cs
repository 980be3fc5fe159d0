/*
 * Starts the ribbon main window and, once it is shown, opens each command-line argument as a child
 * window in the order given.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

using cn.com.wq.ashen.Main;

namespace cn.com.wq.ashen
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// 命令行参数依次交给 ChooseOpenMDIChild，如 “棒图显示”、“接受串口数据 获取IC卡号”。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FrmMainRibbon frmMain = new FrmMainRibbon();
            // Deferring to Shown means the main window is already on screen before any child
            // opens; with no arguments the loop does nothing.
            frmMain.Shown += delegate
            {
                foreach (string sFormName in args)
                {
                    frmMain.ChooseOpenMDIChild(sFormName);
                }
            };
            // Run returns only after the main window has closed.
            Application.Run(frmMain);

            // Mono 在 Main 返回时中止仍在运行的后台线程，其 catch 会弹出错误框；直接结束进程。
            // 测试进程中调用 Main 时不结束。
            if (Assembly.GetEntryAssembly() == typeof(Program).Assembly)
            {
                Environment.Exit(0);
            }
        }
    }
}
