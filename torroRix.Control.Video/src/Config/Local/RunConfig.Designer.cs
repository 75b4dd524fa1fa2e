using System;
using System.Windows.Forms;

namespace torroRix.Control.Video.Config.Local
{
    partial class RunConfig
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.cboxConnectAllCamera = new System.Windows.Forms.CheckBox();
            this.cboxAutoRun = new System.Windows.Forms.CheckBox();
            this.cboxSaveLastOperate = new CheckBox();
            this.SuspendLayout();
            // 
            // cboxConnectAllCamera
            // 
            this.cboxConnectAllCamera.AutoSize = true;
            this.cboxConnectAllCamera.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxConnectAllCamera.ForeColor = System.Drawing.Color.White;
            this.cboxConnectAllCamera.Location = new System.Drawing.Point(23, 53);
            this.cboxConnectAllCamera.Name = "cboxConnectAllCamera";
            this.cboxConnectAllCamera.Size = new System.Drawing.Size(144, 16);
            this.cboxConnectAllCamera.TabIndex = 8;
            this.cboxConnectAllCamera.Text = "程序启动连接所有设备";
            this.cboxConnectAllCamera.UseVisualStyleBackColor = true;
            // 
            // cboxAutoRun
            // 
            this.cboxAutoRun.AutoSize = true;
            this.cboxAutoRun.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxAutoRun.ForeColor = System.Drawing.Color.White;
            this.cboxAutoRun.Location = new System.Drawing.Point(23, 18);
            this.cboxAutoRun.Name = "cboxAutoRun";
            this.cboxAutoRun.Size = new System.Drawing.Size(120, 16);
            this.cboxAutoRun.TabIndex = 7;
            this.cboxAutoRun.Text = "系统启动运行程序";
            this.cboxAutoRun.UseVisualStyleBackColor = true;
            // 
            // cboxSaveLastOperate
            // 
            this.cboxSaveLastOperate.AutoSize = true;
            this.cboxSaveLastOperate.Font = new System.Drawing.Font("宋体", 9F);
            this.cboxSaveLastOperate.ForeColor = System.Drawing.Color.White;
            this.cboxSaveLastOperate.Location = new System.Drawing.Point(23, 90);
            this.cboxSaveLastOperate.Name = "cboxSaveLastOperate";
            this.cboxSaveLastOperate.Size = new System.Drawing.Size(180, 16);
            this.cboxSaveLastOperate.TabIndex = 8;
            this.cboxSaveLastOperate.Text = "系统关闭时记住打开视频操作";
            this.cboxSaveLastOperate.UseVisualStyleBackColor = true;
            // 
            // RunConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cboxSaveLastOperate);
            this.Controls.Add(this.cboxConnectAllCamera);
            this.Controls.Add(this.cboxAutoRun);
            this.Name = "RunConfig";
            this.Size = new System.Drawing.Size(493, 318);
            this.Load += new System.EventHandler(this.RunConfig_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.CheckBox cboxConnectAllCamera;
        private System.Windows.Forms.CheckBox cboxAutoRun;
        private CheckBox cboxSaveLastOperate;
    }
}
