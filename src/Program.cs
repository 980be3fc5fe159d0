using System;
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
            frmMain.Shown += delegate
            {
                foreach (string sFormName in args)
                {
                    frmMain.ChooseOpenMDIChild(sFormName);
                }
            };
            Application.Run(frmMain);
        }
    }
}
