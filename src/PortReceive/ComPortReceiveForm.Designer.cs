using System;
using System.Windows.Forms;

namespace cn.com.wq.ashen.PortReceive
{
    public partial class ComPortReceiveForm
    {

        #region Windows 窗体设计器生成的代码

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Timer TIM_1M;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.TIM_1M = new Timer(components);
            this.SuspendLayout();
            // 
            // TIM_1M
            // 
            this.TIM_1M.Interval = 60000;
            this.TIM_1M.Tick +=new EventHandler(this.TIM_1M_Tick);
            // 
            // ComPortReceiveForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 273);
            this.Name = "ComPortReceiveForm";
            this.Text = "ComPortReceiveForm";
            this.Load += new System.EventHandler(this.ComPortReceiveForm_Load);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
