/*
 * Runs the ribbon main window as an MDI container. On load it fills the style submenu with one
 * check item per installed skin and opens a background child form. Every ribbon button shares one
 * click handler, which maps the trimmed caption to a child form. OpenMDIChild shows that form, or
 * brings forward an open form with the same Name and discards the new one. Closing the window asks
 * for a passphrase and is cancelled unless it matches.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;//引入这个程序集，可以弹出输入框

using DevExpress.LookAndFeel;
using DevExpress.XtraTab;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;


namespace cn.com.wq.ashen.Main
{
    public partial class FrmMainRibbon : RibbonForm
    {
        public FrmMainRibbon()
        {
            InitializeComponent();
        }

        #region 开启时设置
        private void FrmMainRibbon_Load(object sender, EventArgs e)
        {
            // A skin is skipped when its name already matches a caption in the style submenu, so
            // no duplicates are added. Each new item keeps the skin name in Tag for
            // OnPaintStyleClick.
            foreach (DevExpress.Skins.SkinContainer skinCont in DevExpress.Skins.SkinManager.Default.Skins)
            {
                BarCheckItem item = ribbon.Items.CreateCheckItem(skinCont.SkinName, false);
                item.Tag = skinCont.SkinName;
                item.ItemClick += new ItemClickEventHandler(OnPaintStyleClick);
                bool isListed = false;
                foreach (BarItemLink link in barSubItem1.ItemLinks)
                {
                    if (link.Caption.Equals(item.Tag)) { isListed = true; }
                }
                if (!isListed) { barSubItem1.ItemLinks.Add(item); }
            }

            ribbon.Minimized = true;
            //mdi form
            {
                // The background form fills the MDI area behind later children and has no control
                // box, so it cannot be closed from its own title bar.
                FrmBackground mBcg = new FrmBackground();
                mBcg.MdiParent = this;
                mBcg.ControlBox = false;
                mBcg.WindowState = FormWindowState.Maximized;
                mBcg.Show();
            }
        }

        /// <summary>
        /// Only the entry whose caption equals the active skin name is checked. The cast needs
        /// every link in barSubItem1 to be a BarCheckItem, which holds while only the Load loop
        /// adds items.
        /// </summary>
        private void barSubItem1_Popup(object sender, EventArgs e)
        {
            foreach (BarItemLink link in barSubItem1.ItemLinks)
            {
                ((BarCheckItem)link.Item).Checked = (link.Item.Caption == defaultLookAndFeel1.LookAndFeel.ActiveSkinName);
            }
        }
        private void OnPaintStyleClick(object sender, ItemClickEventArgs e)
        {
            defaultLookAndFeel1.LookAndFeel.SetSkinStyle(e.Item.Tag.ToString());
        }

        #endregion 开启时设置
        #region 菜单事件

        private void BarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {

            // Designer captions end in padding spaces, so trimming is needed for them to match the
            // switch labels. A caption with no case leaves openform null, and nothing opens.
            ChooseOpenMDIChild(e.Item.Caption.Trim());
        }
        public void ChooseOpenMDIChild(string sFormName)
        {
            System.Windows.Forms.Form openform=null;
            switch (sFormName)
            {
                case "接受串口数据":
                    openform = new cn.com.wq.ashen.PortReceive.ComPortReceiveForm();
                    break;
                case "获取大机看板品番":
                    openform = new cn.com.wq.ashen.PortReceive.GetMachinePinForm();
                    break;
                case "获取IC卡号":
                    openform = new cn.com.wq.ashen.PortReceive.GetIcCardForm();
                    break;
                case "参数设定":
                    openform = new cn.com.wq.ashen.Setup.FrmCSSD();
                    break;
                case "企业简介":
                    openform = new cn.com.wq.ashen.Setup.FrmQYJJ();
                    break;

                // Close leaves openform null, so OpenMDIChild returns at once. The close still
                // passes through FrmMainRibbon_FormClosing and may be cancelled there.
                case "退出系统":
                    Close();
                    break;
                case "棒图显示":
                    openform = new cn.com.wq.ashen.Oversee.FrmBTXS();
                    break;
                case "瞬时曲线":
                    openform = new cn.com.wq.ashen.Oversee.FrmSSQX();
                    break;
                case "大坝监控":
                    openform = new cn.com.wq.ashen.Oversee.FrmSSJK();
                    break;
                case "设备状态":
                    openform = new cn.com.wq.ashen.Oversee.FrmSBZT();
                    break;
                case "历史趋势":
                    openform = new cn.com.wq.ashen.Oversee.FrmLSQS();
                    break;
                case "历史数据":
                    openform = new cn.com.wq.ashen.Oversee.FrmLSSJ();
                    break;

            }
            OpenMDIChild(this, openform);
        }
        private void OpenMDIChild(Form mdiFather, Form mdiChild)
        {
            if (mdiFather == null || mdiChild == null)
            { return; }
            string mdiName = mdiChild.Name;
            // Forms are looked up by Name, so a second click on the same button reuses the open
            // window instead of making a duplicate.
            if (Application.OpenForms[mdiName] == null)
            {
                mdiChild.MdiParent = this;
                mdiChild.WindowState = FormWindowState.Maximized;
                mdiChild.Show();
                // These three forms are shown and then hidden at once, and clientPanel is hidden
                // as well. They stay open, and count for the Name check, without being visible.
                if ("ComPortReceiveForm".Equals(mdiChild.Name))
                {
                    mdiChild.Visible = false;
                    clientPanel.Visible = false;
                    
                }
                else if ("GetMachinePinForm".Equals(mdiChild.Name))
                {
                    mdiChild.Visible = false;
                    clientPanel.Visible = false;
                }
                else if ("GetIcCardForm".Equals(mdiChild.Name))
                {
                    mdiChild.Visible = false;
                    clientPanel.Visible = false;
                }
            }
            else
            {
                // The new duplicate was never shown, so it is closed and disposed here.
                Application.OpenForms[mdiName].WindowState = FormWindowState.Maximized;
                Application.OpenForms[mdiName].Activate();
                mdiChild.Close();
                mdiChild.Dispose();
            }
        }


        #endregion
   

        private void FrmMainRibbon_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnClosing(e);
            //输入口令
            string inputString;
            // InputBox returns an empty string when the user cancels, which fails the comparison.
            // Cancelling the prompt therefore keeps the window open.
            inputString = Interaction.InputBox("请输入口令", "确定退出？", "", 100, 100);

            if (!"372121".Equals(inputString))
            {
                e.Cancel = true;
            }
        }
    }
}
