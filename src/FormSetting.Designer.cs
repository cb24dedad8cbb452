namespace PCEyeSupport
{
    partial class FormSetting
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。
        /// このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetting));
            this.GroupBox拡大鏡 = new System.Windows.Forms.GroupBox();
            this.CheckBoxPreview拡大鏡 = new System.Windows.Forms.CheckBox();
            this.CheckBoxSharp = new System.Windows.Forms.CheckBox();
            this.CheckBoxZoomUseShortcutKey = new System.Windows.Forms.CheckBox();
            this.ComboBoxZoomChar = new System.Windows.Forms.ComboBox();
            this.CheckBoxZoomShift = new System.Windows.Forms.CheckBox();
            this.CheckBoxZoomAlt = new System.Windows.Forms.CheckBox();
            this.CheckBoxZoomCtrl = new System.Windows.Forms.CheckBox();
            this.RadioButton6倍 = new System.Windows.Forms.RadioButton();
            this.RadioButton4倍 = new System.Windows.Forms.RadioButton();
            this.RadioButton2倍 = new System.Windows.Forms.RadioButton();
            this.GroupBoxマウス位置強調 = new System.Windows.Forms.GroupBox();
            this.CheckBoxPreviewマウス位置強調 = new System.Windows.Forms.CheckBox();
            this.CheckBoxMouseCursorUseShortcutKey = new System.Windows.Forms.CheckBox();
            this.ComboBoxMouseCursorChar = new System.Windows.Forms.ComboBox();
            this.PictureBoxマウス位置強調 = new System.Windows.Forms.PictureBox();
            this.CheckBoxMouseCursorShift = new System.Windows.Forms.CheckBox();
            this.RadioButton小 = new System.Windows.Forms.RadioButton();
            this.CheckBoxMouseCursorAlt = new System.Windows.Forms.CheckBox();
            this.RadioButton中 = new System.Windows.Forms.RadioButton();
            this.CheckBoxMouseCursorCtrl = new System.Windows.Forms.CheckBox();
            this.RadioButton大 = new System.Windows.Forms.RadioButton();
            this.GroupBox画面色調整 = new System.Windows.Forms.GroupBox();
            this.CheckBoxPreview画面色調整 = new System.Windows.Forms.CheckBox();
            this.CheckBoxDisplayUseShortcutKey = new System.Windows.Forms.CheckBox();
            this.ComboBoxDisplayChar = new System.Windows.Forms.ComboBox();
            this.RadioButton濃い = new System.Windows.Forms.RadioButton();
            this.CheckBoxDisplayShift = new System.Windows.Forms.CheckBox();
            this.PictureBox画面色調整 = new System.Windows.Forms.PictureBox();
            this.CheckBoxDisplayAlt = new System.Windows.Forms.CheckBox();
            this.RadioButton普通 = new System.Windows.Forms.RadioButton();
            this.CheckBoxDisplayCtrl = new System.Windows.Forms.CheckBox();
            this.RadioButton薄い = new System.Windows.Forms.RadioButton();
            this.ButtonReset = new System.Windows.Forms.Button();
            this.ButtonSave = new System.Windows.Forms.Button();
            this.ButtonClose = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.GroupBox拡大鏡.SuspendLayout();
            this.GroupBoxマウス位置強調.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxマウス位置強調)).BeginInit();
            this.GroupBox画面色調整.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox画面色調整)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // GroupBox拡大鏡
            // 
            this.GroupBox拡大鏡.Controls.Add(this.CheckBoxPreview拡大鏡);
            this.GroupBox拡大鏡.Controls.Add(this.CheckBoxSharp);
            this.GroupBox拡大鏡.Controls.Add(this.CheckBoxZoomUseShortcutKey);
            this.GroupBox拡大鏡.Controls.Add(this.ComboBoxZoomChar);
            this.GroupBox拡大鏡.Controls.Add(this.CheckBoxZoomShift);
            this.GroupBox拡大鏡.Controls.Add(this.CheckBoxZoomAlt);
            this.GroupBox拡大鏡.Controls.Add(this.CheckBoxZoomCtrl);
            this.GroupBox拡大鏡.Controls.Add(this.RadioButton6倍);
            this.GroupBox拡大鏡.Controls.Add(this.RadioButton4倍);
            this.GroupBox拡大鏡.Controls.Add(this.RadioButton2倍);
            this.GroupBox拡大鏡.Location = new System.Drawing.Point(12, 75);
            this.GroupBox拡大鏡.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox拡大鏡.Name = "GroupBox拡大鏡";
            this.GroupBox拡大鏡.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox拡大鏡.Size = new System.Drawing.Size(660, 120);
            this.GroupBox拡大鏡.TabIndex = 0;
            this.GroupBox拡大鏡.TabStop = false;
            this.GroupBox拡大鏡.Text = "拡大鏡";
            // 
            // CheckBoxPreview拡大鏡
            // 
            this.CheckBoxPreview拡大鏡.AutoSize = true;
            this.CheckBoxPreview拡大鏡.Location = new System.Drawing.Point(518, 49);
            this.CheckBoxPreview拡大鏡.Name = "CheckBoxPreview拡大鏡";
            this.CheckBoxPreview拡大鏡.Size = new System.Drawing.Size(111, 22);
            this.CheckBoxPreview拡大鏡.TabIndex = 10;
            this.CheckBoxPreview拡大鏡.Text = "お試し表示する";
            this.CheckBoxPreview拡大鏡.UseVisualStyleBackColor = true;
            // 
            // CheckBoxSharp
            // 
            this.CheckBoxSharp.AutoSize = true;
            this.CheckBoxSharp.Location = new System.Drawing.Point(12, 79);
            this.CheckBoxSharp.Name = "CheckBoxSharp";
            this.CheckBoxSharp.Size = new System.Drawing.Size(135, 22);
            this.CheckBoxSharp.TabIndex = 3;
            this.CheckBoxSharp.Text = "シャープに表示する";
            this.CheckBoxSharp.UseVisualStyleBackColor = true;
            this.CheckBoxSharp.CheckedChanged += new System.EventHandler(this.CheckBoxSharp_CheckedChanged);
            // 
            // CheckBoxZoomUseShortcutKey
            // 
            this.CheckBoxZoomUseShortcutKey.AutoSize = true;
            this.CheckBoxZoomUseShortcutKey.Location = new System.Drawing.Point(225, 38);
            this.CheckBoxZoomUseShortcutKey.Name = "CheckBoxZoomUseShortcutKey";
            this.CheckBoxZoomUseShortcutKey.Size = new System.Drawing.Size(195, 22);
            this.CheckBoxZoomUseShortcutKey.TabIndex = 4;
            this.CheckBoxZoomUseShortcutKey.Text = "ショートカットキーを利用する";
            this.CheckBoxZoomUseShortcutKey.UseVisualStyleBackColor = true;
            this.CheckBoxZoomUseShortcutKey.CheckedChanged += new System.EventHandler(this.CheckBoxZoomUseShortcutKey_CheckedChanged);
            // 
            // ComboBoxZoomChar
            // 
            this.ComboBoxZoomChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxZoomChar.FormattingEnabled = true;
            this.ComboBoxZoomChar.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.ComboBoxZoomChar.Location = new System.Drawing.Point(379, 65);
            this.ComboBoxZoomChar.Name = "ComboBoxZoomChar";
            this.ComboBoxZoomChar.Size = new System.Drawing.Size(98, 26);
            this.ComboBoxZoomChar.TabIndex = 8;
            // 
            // CheckBoxZoomShift
            // 
            this.CheckBoxZoomShift.AutoSize = true;
            this.CheckBoxZoomShift.Location = new System.Drawing.Point(274, 67);
            this.CheckBoxZoomShift.Name = "CheckBoxZoomShift";
            this.CheckBoxZoomShift.Size = new System.Drawing.Size(54, 22);
            this.CheckBoxZoomShift.TabIndex = 6;
            this.CheckBoxZoomShift.Text = "Shift";
            this.CheckBoxZoomShift.UseVisualStyleBackColor = true;
            // 
            // CheckBoxZoomAlt
            // 
            this.CheckBoxZoomAlt.AutoSize = true;
            this.CheckBoxZoomAlt.Location = new System.Drawing.Point(330, 67);
            this.CheckBoxZoomAlt.Name = "CheckBoxZoomAlt";
            this.CheckBoxZoomAlt.Size = new System.Drawing.Size(43, 22);
            this.CheckBoxZoomAlt.TabIndex = 7;
            this.CheckBoxZoomAlt.Text = "Alt";
            this.CheckBoxZoomAlt.UseVisualStyleBackColor = true;
            // 
            // CheckBoxZoomCtrl
            // 
            this.CheckBoxZoomCtrl.AutoSize = true;
            this.CheckBoxZoomCtrl.Location = new System.Drawing.Point(225, 67);
            this.CheckBoxZoomCtrl.Name = "CheckBoxZoomCtrl";
            this.CheckBoxZoomCtrl.Size = new System.Drawing.Size(48, 22);
            this.CheckBoxZoomCtrl.TabIndex = 5;
            this.CheckBoxZoomCtrl.Text = "Ctrl";
            this.CheckBoxZoomCtrl.UseVisualStyleBackColor = true;
            // 
            // RadioButton6倍
            // 
            this.RadioButton6倍.AutoSize = true;
            this.RadioButton6倍.Location = new System.Drawing.Point(124, 26);
            this.RadioButton6倍.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioButton6倍.Name = "RadioButton6倍";
            this.RadioButton6倍.Size = new System.Drawing.Size(45, 22);
            this.RadioButton6倍.TabIndex = 2;
            this.RadioButton6倍.Text = "6倍";
            this.RadioButton6倍.UseVisualStyleBackColor = true;
            // 
            // RadioButton4倍
            // 
            this.RadioButton4倍.AutoSize = true;
            this.RadioButton4倍.Checked = true;
            this.RadioButton4倍.Location = new System.Drawing.Point(68, 26);
            this.RadioButton4倍.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioButton4倍.Name = "RadioButton4倍";
            this.RadioButton4倍.Size = new System.Drawing.Size(45, 22);
            this.RadioButton4倍.TabIndex = 1;
            this.RadioButton4倍.TabStop = true;
            this.RadioButton4倍.Text = "4倍";
            this.RadioButton4倍.UseVisualStyleBackColor = true;
            // 
            // RadioButton2倍
            // 
            this.RadioButton2倍.AutoSize = true;
            this.RadioButton2倍.Location = new System.Drawing.Point(12, 26);
            this.RadioButton2倍.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioButton2倍.Name = "RadioButton2倍";
            this.RadioButton2倍.Size = new System.Drawing.Size(45, 22);
            this.RadioButton2倍.TabIndex = 0;
            this.RadioButton2倍.Text = "2倍";
            this.RadioButton2倍.UseVisualStyleBackColor = true;
            // 
            // GroupBoxマウス位置強調
            // 
            this.GroupBoxマウス位置強調.Controls.Add(this.CheckBoxPreviewマウス位置強調);
            this.GroupBoxマウス位置強調.Controls.Add(this.CheckBoxMouseCursorUseShortcutKey);
            this.GroupBoxマウス位置強調.Controls.Add(this.ComboBoxMouseCursorChar);
            this.GroupBoxマウス位置強調.Controls.Add(this.PictureBoxマウス位置強調);
            this.GroupBoxマウス位置強調.Controls.Add(this.CheckBoxMouseCursorShift);
            this.GroupBoxマウス位置強調.Controls.Add(this.RadioButton小);
            this.GroupBoxマウス位置強調.Controls.Add(this.CheckBoxMouseCursorAlt);
            this.GroupBoxマウス位置強調.Controls.Add(this.RadioButton中);
            this.GroupBoxマウス位置強調.Controls.Add(this.CheckBoxMouseCursorCtrl);
            this.GroupBoxマウス位置強調.Controls.Add(this.RadioButton大);
            this.GroupBoxマウス位置強調.Location = new System.Drawing.Point(12, 203);
            this.GroupBoxマウス位置強調.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBoxマウス位置強調.Name = "GroupBoxマウス位置強調";
            this.GroupBoxマウス位置強調.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBoxマウス位置強調.Size = new System.Drawing.Size(660, 120);
            this.GroupBoxマウス位置強調.TabIndex = 1;
            this.GroupBoxマウス位置強調.TabStop = false;
            this.GroupBoxマウス位置強調.Text = "マウス位置強調";
            // 
            // CheckBoxPreviewマウス位置強調
            // 
            this.CheckBoxPreviewマウス位置強調.AutoSize = true;
            this.CheckBoxPreviewマウス位置強調.Location = new System.Drawing.Point(518, 50);
            this.CheckBoxPreviewマウス位置強調.Name = "CheckBoxPreviewマウス位置強調";
            this.CheckBoxPreviewマウス位置強調.Size = new System.Drawing.Size(111, 22);
            this.CheckBoxPreviewマウス位置強調.TabIndex = 11;
            this.CheckBoxPreviewマウス位置強調.Text = "お試し表示する";
            this.CheckBoxPreviewマウス位置強調.UseVisualStyleBackColor = true;
            // 
            // CheckBoxMouseCursorUseShortcutKey
            // 
            this.CheckBoxMouseCursorUseShortcutKey.AutoSize = true;
            this.CheckBoxMouseCursorUseShortcutKey.Location = new System.Drawing.Point(225, 43);
            this.CheckBoxMouseCursorUseShortcutKey.Name = "CheckBoxMouseCursorUseShortcutKey";
            this.CheckBoxMouseCursorUseShortcutKey.Size = new System.Drawing.Size(195, 22);
            this.CheckBoxMouseCursorUseShortcutKey.TabIndex = 3;
            this.CheckBoxMouseCursorUseShortcutKey.Text = "ショートカットキーを利用する";
            this.CheckBoxMouseCursorUseShortcutKey.UseVisualStyleBackColor = true;
            this.CheckBoxMouseCursorUseShortcutKey.CheckedChanged += new System.EventHandler(this.CheckBoxMouseCursorUseShortcutKey_CheckedChanged);
            // 
            // ComboBoxMouseCursorChar
            // 
            this.ComboBoxMouseCursorChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxMouseCursorChar.FormattingEnabled = true;
            this.ComboBoxMouseCursorChar.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.ComboBoxMouseCursorChar.Location = new System.Drawing.Point(379, 67);
            this.ComboBoxMouseCursorChar.Name = "ComboBoxMouseCursorChar";
            this.ComboBoxMouseCursorChar.Size = new System.Drawing.Size(98, 26);
            this.ComboBoxMouseCursorChar.TabIndex = 7;
            // 
            // PictureBoxマウス位置強調
            // 
            this.PictureBoxマウス位置強調.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBoxマウス位置強調.Location = new System.Drawing.Point(12, 54);
            this.PictureBoxマウス位置強調.Name = "PictureBoxマウス位置強調";
            this.PictureBoxマウス位置強調.Size = new System.Drawing.Size(100, 50);
            this.PictureBoxマウス位置強調.TabIndex = 3;
            this.PictureBoxマウス位置強調.TabStop = false;
            this.PictureBoxマウス位置強調.Click += new System.EventHandler(this.PictureBoxマウス位置強調_Click);
            // 
            // CheckBoxMouseCursorShift
            // 
            this.CheckBoxMouseCursorShift.AutoSize = true;
            this.CheckBoxMouseCursorShift.Location = new System.Drawing.Point(274, 69);
            this.CheckBoxMouseCursorShift.Name = "CheckBoxMouseCursorShift";
            this.CheckBoxMouseCursorShift.Size = new System.Drawing.Size(54, 22);
            this.CheckBoxMouseCursorShift.TabIndex = 5;
            this.CheckBoxMouseCursorShift.Text = "Shift";
            this.CheckBoxMouseCursorShift.UseVisualStyleBackColor = true;
            // 
            // RadioButton小
            // 
            this.RadioButton小.AutoSize = true;
            this.RadioButton小.Location = new System.Drawing.Point(12, 25);
            this.RadioButton小.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioButton小.Name = "RadioButton小";
            this.RadioButton小.Size = new System.Drawing.Size(38, 22);
            this.RadioButton小.TabIndex = 0;
            this.RadioButton小.Text = "小";
            this.RadioButton小.UseVisualStyleBackColor = true;
            // 
            // CheckBoxMouseCursorAlt
            // 
            this.CheckBoxMouseCursorAlt.AutoSize = true;
            this.CheckBoxMouseCursorAlt.Location = new System.Drawing.Point(330, 69);
            this.CheckBoxMouseCursorAlt.Name = "CheckBoxMouseCursorAlt";
            this.CheckBoxMouseCursorAlt.Size = new System.Drawing.Size(43, 22);
            this.CheckBoxMouseCursorAlt.TabIndex = 6;
            this.CheckBoxMouseCursorAlt.Text = "Alt";
            this.CheckBoxMouseCursorAlt.UseVisualStyleBackColor = true;
            // 
            // RadioButton中
            // 
            this.RadioButton中.AutoSize = true;
            this.RadioButton中.Checked = true;
            this.RadioButton中.Location = new System.Drawing.Point(68, 25);
            this.RadioButton中.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioButton中.Name = "RadioButton中";
            this.RadioButton中.Size = new System.Drawing.Size(38, 22);
            this.RadioButton中.TabIndex = 1;
            this.RadioButton中.TabStop = true;
            this.RadioButton中.Text = "中";
            this.RadioButton中.UseVisualStyleBackColor = true;
            // 
            // CheckBoxMouseCursorCtrl
            // 
            this.CheckBoxMouseCursorCtrl.AutoSize = true;
            this.CheckBoxMouseCursorCtrl.Location = new System.Drawing.Point(225, 69);
            this.CheckBoxMouseCursorCtrl.Name = "CheckBoxMouseCursorCtrl";
            this.CheckBoxMouseCursorCtrl.Size = new System.Drawing.Size(48, 22);
            this.CheckBoxMouseCursorCtrl.TabIndex = 4;
            this.CheckBoxMouseCursorCtrl.Text = "Ctrl";
            this.CheckBoxMouseCursorCtrl.UseVisualStyleBackColor = true;
            // 
            // RadioButton大
            // 
            this.RadioButton大.AutoSize = true;
            this.RadioButton大.Location = new System.Drawing.Point(124, 25);
            this.RadioButton大.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioButton大.Name = "RadioButton大";
            this.RadioButton大.Size = new System.Drawing.Size(38, 22);
            this.RadioButton大.TabIndex = 2;
            this.RadioButton大.Text = "大";
            this.RadioButton大.UseVisualStyleBackColor = true;
            // 
            // GroupBox画面色調整
            // 
            this.GroupBox画面色調整.Controls.Add(this.CheckBoxPreview画面色調整);
            this.GroupBox画面色調整.Controls.Add(this.CheckBoxDisplayUseShortcutKey);
            this.GroupBox画面色調整.Controls.Add(this.ComboBoxDisplayChar);
            this.GroupBox画面色調整.Controls.Add(this.RadioButton濃い);
            this.GroupBox画面色調整.Controls.Add(this.CheckBoxDisplayShift);
            this.GroupBox画面色調整.Controls.Add(this.PictureBox画面色調整);
            this.GroupBox画面色調整.Controls.Add(this.CheckBoxDisplayAlt);
            this.GroupBox画面色調整.Controls.Add(this.RadioButton普通);
            this.GroupBox画面色調整.Controls.Add(this.CheckBoxDisplayCtrl);
            this.GroupBox画面色調整.Controls.Add(this.RadioButton薄い);
            this.GroupBox画面色調整.Location = new System.Drawing.Point(12, 334);
            this.GroupBox画面色調整.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox画面色調整.Name = "GroupBox画面色調整";
            this.GroupBox画面色調整.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.GroupBox画面色調整.Size = new System.Drawing.Size(660, 120);
            this.GroupBox画面色調整.TabIndex = 0;
            this.GroupBox画面色調整.TabStop = false;
            this.GroupBox画面色調整.Text = "画面色調整";
            // 
            // CheckBoxPreview画面色調整
            // 
            this.CheckBoxPreview画面色調整.AutoSize = true;
            this.CheckBoxPreview画面色調整.Location = new System.Drawing.Point(518, 49);
            this.CheckBoxPreview画面色調整.Name = "CheckBoxPreview画面色調整";
            this.CheckBoxPreview画面色調整.Size = new System.Drawing.Size(111, 22);
            this.CheckBoxPreview画面色調整.TabIndex = 12;
            this.CheckBoxPreview画面色調整.Text = "お試し表示する";
            this.CheckBoxPreview画面色調整.UseVisualStyleBackColor = true;
            // 
            // CheckBoxDisplayUseShortcutKey
            // 
            this.CheckBoxDisplayUseShortcutKey.AutoSize = true;
            this.CheckBoxDisplayUseShortcutKey.Location = new System.Drawing.Point(225, 38);
            this.CheckBoxDisplayUseShortcutKey.Name = "CheckBoxDisplayUseShortcutKey";
            this.CheckBoxDisplayUseShortcutKey.Size = new System.Drawing.Size(195, 22);
            this.CheckBoxDisplayUseShortcutKey.TabIndex = 3;
            this.CheckBoxDisplayUseShortcutKey.Text = "ショートカットキーを利用する";
            this.CheckBoxDisplayUseShortcutKey.UseVisualStyleBackColor = true;
            this.CheckBoxDisplayUseShortcutKey.CheckedChanged += new System.EventHandler(this.CheckBoxDisplayUseShortcutKey_CheckedChanged);
            // 
            // ComboBoxDisplayChar
            // 
            this.ComboBoxDisplayChar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ComboBoxDisplayChar.FormattingEnabled = true;
            this.ComboBoxDisplayChar.Items.AddRange(new object[] {
            "A",
            "B",
            "C",
            "D",
            "E",
            "F",
            "G",
            "H",
            "I",
            "J",
            "K",
            "L",
            "M",
            "N",
            "O",
            "P",
            "Q",
            "R",
            "S",
            "T",
            "U",
            "V",
            "W",
            "X",
            "Y",
            "Z"});
            this.ComboBoxDisplayChar.Location = new System.Drawing.Point(379, 62);
            this.ComboBoxDisplayChar.Name = "ComboBoxDisplayChar";
            this.ComboBoxDisplayChar.Size = new System.Drawing.Size(98, 26);
            this.ComboBoxDisplayChar.TabIndex = 7;
            // 
            // RadioButton濃い
            // 
            this.RadioButton濃い.AutoSize = true;
            this.RadioButton濃い.Location = new System.Drawing.Point(124, 26);
            this.RadioButton濃い.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioButton濃い.Name = "RadioButton濃い";
            this.RadioButton濃い.Size = new System.Drawing.Size(50, 22);
            this.RadioButton濃い.TabIndex = 2;
            this.RadioButton濃い.Text = "濃い";
            this.RadioButton濃い.UseVisualStyleBackColor = true;
            // 
            // CheckBoxDisplayShift
            // 
            this.CheckBoxDisplayShift.AutoSize = true;
            this.CheckBoxDisplayShift.Location = new System.Drawing.Point(274, 64);
            this.CheckBoxDisplayShift.Name = "CheckBoxDisplayShift";
            this.CheckBoxDisplayShift.Size = new System.Drawing.Size(54, 22);
            this.CheckBoxDisplayShift.TabIndex = 5;
            this.CheckBoxDisplayShift.Text = "Shift";
            this.CheckBoxDisplayShift.UseVisualStyleBackColor = true;
            // 
            // PictureBox画面色調整
            // 
            this.PictureBox画面色調整.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox画面色調整.Location = new System.Drawing.Point(12, 55);
            this.PictureBox画面色調整.Name = "PictureBox画面色調整";
            this.PictureBox画面色調整.Size = new System.Drawing.Size(100, 50);
            this.PictureBox画面色調整.TabIndex = 4;
            this.PictureBox画面色調整.TabStop = false;
            this.PictureBox画面色調整.Click += new System.EventHandler(this.PictureBox画面色調整_Click);
            // 
            // CheckBoxDisplayAlt
            // 
            this.CheckBoxDisplayAlt.AutoSize = true;
            this.CheckBoxDisplayAlt.Location = new System.Drawing.Point(330, 64);
            this.CheckBoxDisplayAlt.Name = "CheckBoxDisplayAlt";
            this.CheckBoxDisplayAlt.Size = new System.Drawing.Size(43, 22);
            this.CheckBoxDisplayAlt.TabIndex = 6;
            this.CheckBoxDisplayAlt.Text = "Alt";
            this.CheckBoxDisplayAlt.UseVisualStyleBackColor = true;
            // 
            // RadioButton普通
            // 
            this.RadioButton普通.AutoSize = true;
            this.RadioButton普通.Checked = true;
            this.RadioButton普通.Location = new System.Drawing.Point(68, 26);
            this.RadioButton普通.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioButton普通.Name = "RadioButton普通";
            this.RadioButton普通.Size = new System.Drawing.Size(50, 22);
            this.RadioButton普通.TabIndex = 1;
            this.RadioButton普通.TabStop = true;
            this.RadioButton普通.Text = "普通";
            this.RadioButton普通.UseVisualStyleBackColor = true;
            // 
            // CheckBoxDisplayCtrl
            // 
            this.CheckBoxDisplayCtrl.AutoSize = true;
            this.CheckBoxDisplayCtrl.Location = new System.Drawing.Point(225, 64);
            this.CheckBoxDisplayCtrl.Name = "CheckBoxDisplayCtrl";
            this.CheckBoxDisplayCtrl.Size = new System.Drawing.Size(48, 22);
            this.CheckBoxDisplayCtrl.TabIndex = 4;
            this.CheckBoxDisplayCtrl.Text = "Ctrl";
            this.CheckBoxDisplayCtrl.UseVisualStyleBackColor = true;
            // 
            // RadioButton薄い
            // 
            this.RadioButton薄い.AutoSize = true;
            this.RadioButton薄い.Location = new System.Drawing.Point(12, 26);
            this.RadioButton薄い.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.RadioButton薄い.Name = "RadioButton薄い";
            this.RadioButton薄い.Size = new System.Drawing.Size(50, 22);
            this.RadioButton薄い.TabIndex = 0;
            this.RadioButton薄い.Text = "薄い";
            this.RadioButton薄い.UseVisualStyleBackColor = true;
            // 
            // ButtonReset
            // 
            this.ButtonReset.Location = new System.Drawing.Point(275, 463);
            this.ButtonReset.Name = "ButtonReset";
            this.ButtonReset.Size = new System.Drawing.Size(133, 34);
            this.ButtonReset.TabIndex = 4;
            this.ButtonReset.Text = "初期値に戻す";
            this.ButtonReset.UseVisualStyleBackColor = true;
            this.ButtonReset.Click += new System.EventHandler(this.ButtonReset_Click);
            // 
            // ButtonSave
            // 
            this.ButtonSave.Location = new System.Drawing.Point(205, 507);
            this.ButtonSave.Name = "ButtonSave";
            this.ButtonSave.Size = new System.Drawing.Size(133, 34);
            this.ButtonSave.TabIndex = 5;
            this.ButtonSave.Text = "保存";
            this.ButtonSave.UseVisualStyleBackColor = true;
            this.ButtonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // ButtonClose
            // 
            this.ButtonClose.Location = new System.Drawing.Point(344, 507);
            this.ButtonClose.Name = "ButtonClose";
            this.ButtonClose.Size = new System.Drawing.Size(133, 34);
            this.ButtonClose.TabIndex = 6;
            this.ButtonClose.Text = "閉じる";
            this.ButtonClose.UseVisualStyleBackColor = true;
            this.ButtonClose.Click += new System.EventHandler(this.ButtonClose_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(660, 56);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(684, 550);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.ButtonClose);
            this.Controls.Add(this.ButtonSave);
            this.Controls.Add(this.ButtonReset);
            this.Controls.Add(this.GroupBox画面色調整);
            this.Controls.Add(this.GroupBoxマウス位置強調);
            this.Controls.Add(this.GroupBox拡大鏡);
            this.Font = new System.Drawing.Font("メイリオ", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetting";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "設定";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetting_FormClosed);
            this.Load += new System.EventHandler(this.FormSetting_Load);
            this.GroupBox拡大鏡.ResumeLayout(false);
            this.GroupBox拡大鏡.PerformLayout();
            this.GroupBoxマウス位置強調.ResumeLayout(false);
            this.GroupBoxマウス位置強調.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBoxマウス位置強調)).EndInit();
            this.GroupBox画面色調整.ResumeLayout(false);
            this.GroupBox画面色調整.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox画面色調整)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox GroupBox拡大鏡;
        private System.Windows.Forms.GroupBox GroupBoxマウス位置強調;
        private System.Windows.Forms.RadioButton RadioButton小;
        private System.Windows.Forms.RadioButton RadioButton中;
        private System.Windows.Forms.RadioButton RadioButton大;
        private System.Windows.Forms.GroupBox GroupBox画面色調整;
        private System.Windows.Forms.RadioButton RadioButton6倍;
        private System.Windows.Forms.RadioButton RadioButton4倍;
        private System.Windows.Forms.RadioButton RadioButton2倍;
        private System.Windows.Forms.PictureBox PictureBoxマウス位置強調;
        private System.Windows.Forms.PictureBox PictureBox画面色調整;
        private System.Windows.Forms.Button ButtonReset;
        private System.Windows.Forms.Button ButtonSave;
        private System.Windows.Forms.Button ButtonClose;
        private System.Windows.Forms.RadioButton RadioButton濃い;
        private System.Windows.Forms.RadioButton RadioButton普通;
        private System.Windows.Forms.RadioButton RadioButton薄い;
        private System.Windows.Forms.ComboBox ComboBoxZoomChar;
        private System.Windows.Forms.CheckBox CheckBoxZoomShift;
        private System.Windows.Forms.CheckBox CheckBoxZoomAlt;
        private System.Windows.Forms.CheckBox CheckBoxZoomCtrl;
        private System.Windows.Forms.CheckBox CheckBoxZoomUseShortcutKey;
        private System.Windows.Forms.CheckBox CheckBoxMouseCursorUseShortcutKey;
        private System.Windows.Forms.ComboBox ComboBoxMouseCursorChar;
        private System.Windows.Forms.CheckBox CheckBoxMouseCursorShift;
        private System.Windows.Forms.CheckBox CheckBoxMouseCursorAlt;
        private System.Windows.Forms.CheckBox CheckBoxMouseCursorCtrl;
        private System.Windows.Forms.CheckBox CheckBoxDisplayUseShortcutKey;
        private System.Windows.Forms.ComboBox ComboBoxDisplayChar;
        private System.Windows.Forms.CheckBox CheckBoxDisplayShift;
        private System.Windows.Forms.CheckBox CheckBoxDisplayAlt;
        private System.Windows.Forms.CheckBox CheckBoxDisplayCtrl;
        private System.Windows.Forms.CheckBox CheckBoxSharp;
        public System.Windows.Forms.CheckBox CheckBoxPreview拡大鏡;
        public System.Windows.Forms.CheckBox CheckBoxPreviewマウス位置強調;
        public System.Windows.Forms.CheckBox CheckBoxPreview画面色調整;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
