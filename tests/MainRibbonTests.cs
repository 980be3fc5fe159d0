using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.Skins;
using DevExpress.XtraBars;
using cn.com.wq.ashen.Main;
using Xunit;

namespace cn.com.wq.ashen.Tests
{
    /// <summary>
    /// 主窗体：启动与 ChooseOpenMDIChild 分派、样式菜单、退出口令
    /// </summary>
    public class MainRibbonTests
    {
        [Fact]
        public void StartHandsArgumentsToChooseOpenMDIChild()
        {
            List<string> children = new List<string>();
            Timer oTimer = new Timer();
            oTimer.Interval = 500;
            oTimer.Tick += delegate
            {
                oTimer.Stop();
                FrmMainRibbon frmMain = (FrmMainRibbon)Application.OpenForms["FrmMainRibbon"];
                frmMain.ChooseOpenMDIChild("企业简介");
                foreach (Form f in frmMain.MdiChildren)
                {
                    children.Add(f.Name);
                }
                frmMain.Close();
            };
            oTimer.Start();
            MethodInfo oMain = typeof(FrmMainRibbon).Assembly.GetType("cn.com.wq.ashen.Program").GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static);
            List<string> prompts = Ui.Answer("372121", () => oMain.Invoke(null, new object[] { new string[] { "企业简介", "没有这个画面" } }));

            // 参数打开的画面只有一个（第二次同名打开时激活原画面），背景窗体常在，未知名称不打开任何画面
            Assert.Equal(new[] { "FrmBackground", "FrmQYJJ" }, children.ToArray());
            Assert.Equal(new[] { "确定退出？" }, prompts.ToArray());
        }

        [Fact]
        public void StyleMenuListsSkinsChecksTheActiveOneAndSwitchesOnClick()
        {
            FrmMainRibbon frmMain = new FrmMainRibbon();
            frmMain.Show();
            try
            {
                BarSubItem barSubItem1 = (BarSubItem)typeof(FrmMainRibbon).GetField("barSubItem1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frmMain);
                List<string> skins = new List<string>();
                foreach (SkinContainer skin in SkinManager.Default.Skins)
                {
                    skins.Add(skin.SkinName);
                }
                Assert.Equal(skins, Captions(barSubItem1, false));

                RaisePopup(barSubItem1);
                Assert.Equal(new[] { "Black" }, Captions(barSubItem1, true));

                BarItem oBlue = barSubItem1.ItemLinks[skins.IndexOf("Blue")].Item;
                typeof(BarItem).GetMethod("PerformClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oBlue, null);
                RaisePopup(barSubItem1);
                Assert.Equal(new[] { "Blue" }, Captions(barSubItem1, true));
            }
            finally
            {
                Ui.Answer("372121", frmMain.Close);
            }
        }

        [Fact]
        public void ClosingNeedsThePasscode()
        {
            FrmMainRibbon frmMain = new FrmMainRibbon();
            frmMain.Show();
            foreach (string sWrong in new[] { "123", "", null })
            {
                Ui.Answer(sWrong, frmMain.Close);
                Assert.False(frmMain.IsDisposed);
            }
            Ui.Answer("372121", () => frmMain.ChooseOpenMDIChild("退出系统"));
            Assert.True(frmMain.IsDisposed);
        }

        [Fact]
        public void ExitWithThePasscodeEndsTheProcess()
        {
            // 程序作为独立进程运行；口令框由 xdotool 在同一 X 显示上应答
            Process oProgram = Process.Start("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "cn.com.wq.ashen.exe") + "\" 退出系统");
            try
            {
                // WM_NAME 为 Latin-1 转写，search --name 匹配不到中文标题，故逐个比较 getwindowname
                Process oAnswer = Process.Start("sh", "-c 'for i in $(seq 30); do for w in $(xdotool search --name .); do "
                    + "[ \"$(xdotool getwindowname $w)\" = 确定退出？ ] && xdotool windowfocus --sync $w type 372121 && xdotool key Return && exit; done; sleep 1; done'");
                oAnswer.WaitForExit(30000);
                // 后台线程不得在 Main 返回后弹出错误框而让进程留下
                Assert.True(oProgram.WaitForExit(15000));
                Assert.Equal(0, oProgram.ExitCode);
            }
            finally
            {
                if (!oProgram.HasExited)
                {
                    oProgram.Kill();
                }
            }
        }

        private static List<string> Captions(BarSubItem oSubItem, bool bCheckedOnly)
        {
            List<string> captions = new List<string>();
            foreach (BarItemLink link in oSubItem.ItemLinks)
            {
                if (!bCheckedOnly || ((BarCheckItem)link.Item).Checked)
                {
                    captions.Add(link.Caption);
                }
            }
            return captions;
        }

        private static void RaisePopup(BarSubItem oSubItem)
        {
            typeof(BarSubItem).GetMethod("OnPopup", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oSubItem, null);
        }
    }
}
