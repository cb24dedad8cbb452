namespace PCEyeSupport
{
   
    partial class FormMain
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を破棄しない場合は false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.Timer矢印更新 = new System.Windows.Forms.Timer(this.components);
            this.NotifyIconタスクトレイ = new System.Windows.Forms.NotifyIcon(this.components);
            this.ContextMenuStripランチャー = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.拡大鏡ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.マウス位置強調ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.画面色調整ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ContextMenuStripランチャー.SuspendLayout();
            this.SuspendLayout();
            // 
            // Timer矢印更新
            // 
            this.Timer矢印更新.Enabled = true;
            this.Timer矢印更新.Interval = 50;
            this.Timer矢印更新.Tick += new System.EventHandler(this.Timer矢印更新_Tick);
            // 
            // NotifyIconタスクトレイ
            // 
            this.NotifyIconタスクトレイ.ContextMenuStrip = this.ContextMenuStripランチャー;
            this.NotifyIconタスクトレイ.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIconタスクトレイ.Icon")));
            this.NotifyIconタスクトレイ.Text = "パソコン疲れ目サポート";
            this.NotifyIconタスクトレイ.Visible = true;
            this.NotifyIconタスクトレイ.DoubleClick += new System.EventHandler(this.NotifyIconタスクトレイ_DoubleClick);
            this.NotifyIconタスクトレイ.MouseUp += new System.Windows.Forms.MouseEventHandler(this.NotifyIconタスクトレイ_MouseUp);
            // 
            // ContextMenuStripランチャー
            // 
            this.ContextMenuStripランチャー.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.拡大鏡ToolStripMenuItem,
            this.マウス位置強調ToolStripMenuItem,
            this.画面色調整ToolStripMenuItem,
            this.toolStripMenuItem1,
            this.設定ToolStripMenuItem,
            this.toolStripMenuItem4,
            this.終了ToolStripMenuItem});
            this.ContextMenuStripランチャー.Name = "ContextMenuStripランチャー";
            this.ContextMenuStripランチャー.Size = new System.Drawing.Size(150, 126);
            this.ContextMenuStripランチャー.Closing += new System.Windows.Forms.ToolStripDropDownClosingEventHandler(this.ContextMenuStripランチャー_Closing);
            this.ContextMenuStripランチャー.Opening += new System.ComponentModel.CancelEventHandler(this.ContextMenuStripランチャー_Opening);
            this.ContextMenuStripランチャー.Opened += new System.EventHandler(this.ContextMenuStripランチャー_Opened);
            // 
            // 拡大鏡ToolStripMenuItem
            // 
            this.拡大鏡ToolStripMenuItem.Name = "拡大鏡ToolStripMenuItem";
            this.拡大鏡ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.拡大鏡ToolStripMenuItem.Tag = "";
            this.拡大鏡ToolStripMenuItem.Text = "拡大鏡";
            this.拡大鏡ToolStripMenuItem.Click += new System.EventHandler(this.拡大鏡ToolStripMenuItem_Click);
            // 
            // マウス位置強調ToolStripMenuItem
            // 
            this.マウス位置強調ToolStripMenuItem.Name = "マウス位置強調ToolStripMenuItem";
            this.マウス位置強調ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.マウス位置強調ToolStripMenuItem.Tag = "";
            this.マウス位置強調ToolStripMenuItem.Text = "マウス位置強調";
            this.マウス位置強調ToolStripMenuItem.Click += new System.EventHandler(this.マウス位置強調ToolStripMenuItem_Click);
            // 
            // 画面色調整ToolStripMenuItem
            // 
            this.画面色調整ToolStripMenuItem.Name = "画面色調整ToolStripMenuItem";
            this.画面色調整ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.画面色調整ToolStripMenuItem.Text = "画面色調整";
            this.画面色調整ToolStripMenuItem.Click += new System.EventHandler(this.画面色調整ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(146, 6);
            // 
            // 設定ToolStripMenuItem
            // 
            this.設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            this.設定ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.設定ToolStripMenuItem.Text = "設定";
            this.設定ToolStripMenuItem.Click += new System.EventHandler(this.設定ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(146, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(111, 61);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "パソコン疲れ目サポート";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.ContextMenuStripランチャー.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Timer Timer矢印更新;
        private System.Windows.Forms.NotifyIcon NotifyIconタスクトレイ;
        private System.Windows.Forms.ContextMenuStrip ContextMenuStripランチャー;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem4;
        public System.Windows.Forms.ToolStripMenuItem 拡大鏡ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem マウス位置強調ToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem 画面色調整ToolStripMenuItem;
    }
}
