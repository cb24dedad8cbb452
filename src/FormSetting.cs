/*
 * Loads the stored application setting into three groups of controls (magnifier, mouse-position
 * highlight, screen color), previews edits on the zoom, cursor and display forms held in
 * GlobalData, and then either writes the edits or undoes the previews. Load fills the controls
 * first and only then attaches the preview and radio-button handlers, so the initial fill does not
 * push values to those forms. Each handler checks the matching GlobalData open flag before calling
 * the form. Save sets DialogResult to OK before closing. FormClosed resets the preview forms only
 * while DialogResult is still None.
 */
using System;
using System.Windows.Forms;

namespace PCEyeSupport
{
    public partial class FormSetting : Form
    {
        public FormSetting()
        {
            InitializeComponent();
        }

        #region [フォーム初期化]
        private void FormSetting_Load(object sender, EventArgs e)
        {
            //---現在の設定を取得
            ApplicationSetting setting = Tool.GetApplicationSetting();
            // Runs before the radio and preview handlers below are attached, so restoring values
            // does not reach open preview forms. CheckBoxSharp's handler is wired in the designer,
            // though, so it can still fire here when the stored value differs from the designer
            // default.
            RestoreSetting(setting);

            //---プレビューボタンのチェック具合を初期表示する
            ChangePreviewButtonCheck(GlobalData.IsOpenFrmZoom, CheckBoxPreview拡大鏡);
            // These Checked assignments happen while the preview handlers are still detached, so
            // they only mirror which forms are already open and do not open or close any form.
            ChangePreviewButtonCheck(GlobalData.IsOpenFrmCursor, CheckBoxPreviewマウス位置強調);
            ChangePreviewButtonCheck(GlobalData.IsOpenFrmDisplay, CheckBoxPreview画面色調整);

            //---プレビューボタン
            CheckBoxPreview拡大鏡.CheckedChanged += CheckBoxPreview拡大鏡_CheckedChanged;
            // Handlers are attached only after the initial state is set. From here on, each change
            // by the user, by ButtonReset or by ChangePreviewButtonCheck reaches the preview
            // forms.
            CheckBoxPreviewマウス位置強調.CheckedChanged += CheckBoxPreviewマウス位置強調_CheckedChanged;
            CheckBoxPreview画面色調整.CheckedChanged += CheckBoxPreview画面色調整_CheckedChanged;

            //---拡大鏡タブ
            RadioButton2倍.CheckedChanged += RadioButton倍率_CheckedChanged;
            // All three zoom radios share one handler, so a single switch can raise it for both
            // the button that was unchecked and the one that was checked. Each call reads the
            // current radio state through GetZoomValue.
            RadioButton4倍.CheckedChanged += RadioButton倍率_CheckedChanged;
            RadioButton6倍.CheckedChanged += RadioButton倍率_CheckedChanged;

            //---カーソルタブ
            RadioButton大.CheckedChanged += RadioButton大中小_CheckedChanged;
            RadioButton中.CheckedChanged += RadioButton大中小_CheckedChanged;
            RadioButton小.CheckedChanged += RadioButton大中小_CheckedChanged;

            //---画面色タブ
            RadioButton薄い.CheckedChanged += RadioButton画面色_CheckedChanged;
            RadioButton普通.CheckedChanged += RadioButton画面色_CheckedChanged;
            RadioButton濃い.CheckedChanged += RadioButton画面色_CheckedChanged;

            //---フォーム表示・OKボタン押下判定
            Tool.DisplayTopMost(false);
            // Tool.DisplayTopMost(false) is paired with Tool.DisplayTopMost(true) in
            // FormSetting_FormClosed. Making this form TopMost keeps it above the preview forms
            // while it is open.
            TopMost = true;
            // None marks the dialog as not saved. FormSetting_FormClosed relies on this value to
            // decide whether to roll back previews.
            this.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// 設定を復元
        /// </summary>
        /// <param name="setting"></param>
        private void RestoreSetting(ApplicationSetting setting)
        {
            //---拡大鏡タブ
            switch (setting.Zoom)
            {
                // A stored value outside the three cases leaves the radios as they are.
                case ZoomValue.x2:
                    RadioButton2倍.Checked = true;
                    break;
                case ZoomValue.x4:
                    RadioButton4倍.Checked = true;
                    break;
                case ZoomValue.x6:
                    RadioButton6倍.Checked = true;
                    break;
            }
            CheckBoxSharp.Checked = setting.Sharp;
            CheckBoxZoomUseShortcutKey.Checked = setting.ShortcutKeyZoom.Enable;
            SetModKeyCheckBox(setting.ShortcutKeyZoom.ModKey, CheckBoxZoomCtrl, CheckBoxZoomShift, CheckBoxZoomAlt);
            // The text comes from CharKey.ToString(), so it lines up with the A–Z items of this
            // DropDownList only when CharKey prints as a single capital letter.
            ComboBoxZoomChar.Text = setting.ShortcutKeyZoom.CharKey.ToString();

            //---カーソルタブ
            switch (setting.MouseCursor)
            {
                case CursorSize.Small:
                    RadioButton小.Checked = true;
                    break;
                case CursorSize.Normal:
                    RadioButton中.Checked = true;
                    break;
                case CursorSize.Big:
                    RadioButton大.Checked = true;
                    break;
            }
            PictureBoxマウス位置強調.BackColor = setting.MouseCursorColor;
            CheckBoxMouseCursorUseShortcutKey.Checked = setting.ShortcutKeyCursor.Enable;
            SetModKeyCheckBox(setting.ShortcutKeyCursor.ModKey, CheckBoxMouseCursorCtrl, CheckBoxMouseCursorShift, CheckBoxMouseCursorAlt);
            ComboBoxMouseCursorChar.Text = setting.ShortcutKeyCursor.CharKey.ToString();

            //---画面色調整タブ
            switch (setting.Display)
            {
                case DisplayValue.Thin:
                    RadioButton薄い.Checked = true;
                    break;
                case DisplayValue.Normal:
                    RadioButton普通.Checked = true;
                    break;
                case DisplayValue.Dark:
                    RadioButton濃い.Checked = true;
                    break;
            }
            PictureBox画面色調整.BackColor = setting.DisplayColor;
            CheckBoxDisplayUseShortcutKey.Checked = setting.ShortcutKeyDisplay.Enable;
            SetModKeyCheckBox(setting.ShortcutKeyDisplay.ModKey, CheckBoxDisplayCtrl, CheckBoxDisplayShift, CheckBoxDisplayAlt);
            ComboBoxDisplayChar.Text = setting.ShortcutKeyDisplay.CharKey.ToString();

            // These are called directly with null arguments because setting Checked above raises
            // CheckedChanged only when the value actually changes. The direct calls make the
            // Enabled state of the modifier boxes and letter box match in every case.
            CheckBoxZoomUseShortcutKey_CheckedChanged(null, null);
            CheckBoxMouseCursorUseShortcutKey_CheckedChanged(null, null);
            CheckBoxDisplayUseShortcutKey_CheckedChanged(null, null);
        }

        /// <summary>
        /// Each flag is tested on its own. For example, CONTROL|SHIFT checks ctrl and shift and
        /// clears alt.
        /// </summary>
        private void SetModKeyCheckBox(ModKey modKey, CheckBox ctrl, CheckBox shift, CheckBox alt)
        {
            ctrl.Checked = modKey.HasFlag(ModKey.CONTROL);
            shift.Checked = modKey.HasFlag(ModKey.SHIFT);
            alt.Checked = modKey.HasFlag(ModKey.ALT);
        }

        /// <summary>
        /// プレビューボタンのチェック状態を変更する
        /// </summary>
        /// <param name="show"></param>
        /// <param name="checkBox"></param>
        public void ChangePreviewButtonCheck(bool show, CheckBox checkBox)
        {
            // Once Load has attached the preview handlers, changing Checked here raises the
            // preview handler, but only when the value really changes.
            if (show)
            {
                checkBox.Checked = true;
            }
            else
            {
                checkBox.Checked = false;
            }
        }

        /// <summary>
        /// カスタムカラーを指定した色選択ダイアログを生成する
        /// </summary>
        /// <param name="pic"></param>
        /// <returns></returns>
        private bool ShowColorDialog(PictureBox pic)
        {
            // Returns true only when the user confirms with OK. On cancel, the picture box keeps
            // its color and false is returned.
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = pic.BackColor;
                // The custom color slots always hold both current highlight colors, whichever
                // picture box is being edited, so either color can be picked in the other dialog.
                dialog.CustomColors = new int[] { Tool.ConvertColorToRGBInt(PictureBoxマウス位置強調.BackColor), Tool.ConvertColorToRGBInt(PictureBox画面色調整.BackColor) };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    pic.BackColor = dialog.Color;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region [拡大鏡タブ]
        /// <summary>
        /// 表示倍率変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadioButton倍率_CheckedChanged(object sender, EventArgs e)
        {
            // With no zoom form open, the choice stays only in the radios until the form is saved
            // or previewed.
            if (!GlobalData.IsOpenFrmZoom) { return; }

            GlobalData.frmZoom.ChangeZoom(GetZoomValue());
        }

        /// <summary>
        /// Falls back to x4 when no radio is checked, which matches the designer default.
        /// </summary>
        private ZoomValue GetZoomValue()
        {
            if (this.RadioButton2倍.Checked)
            {
                return ZoomValue.x2;
            }
            else if (this.RadioButton4倍.Checked)
            {
                return ZoomValue.x4;
            }
            else if (this.RadioButton6倍.Checked)
            {
                return ZoomValue.x6;
            }
            //---ここは通らないはず
            return ZoomValue.x4;
        }

        private void CheckBoxSharp_CheckedChanged(object sender, EventArgs e)
        {
            // Also fires during RestoreSetting, so ButtonReset updates an open zoom form's
            // sharpness right away.
            if (!GlobalData.IsOpenFrmZoom) { return; }

            GlobalData.frmZoom.ChangeSharp(CheckBoxSharp.Checked);
        }

        private void CheckBoxZoomUseShortcutKey_CheckedChanged(object sender, System.EventArgs e)
        {
            // The chained assignment enables or disables the Ctrl, Shift and Alt boxes and the
            // letter box together, following the use-shortcut box.
            CheckBoxZoomCtrl.Enabled = CheckBoxZoomShift.Enabled = CheckBoxZoomAlt.Enabled = ComboBoxZoomChar.Enabled = CheckBoxZoomUseShortcutKey.Checked;
        }

        private void CheckBoxPreview拡大鏡_CheckedChanged(object sender, EventArgs e)
        {
            // This handler does nothing while GlobalData.IsChangingFrmZoom is true. The other two
            // preview handlers have no such check.
            if (GlobalData.IsChangingFrmZoom) { return; }

            //---拡大鏡フォームを表示する
            Tool.ChangeShowFormZoom();
            //---設定内容を反映させる
            if (GlobalData.IsOpenFrmZoom)
            {
                // After the visibility call, an open zoom form receives the unsaved sharpness and
                // zoom, so the preview matches the dialog rather than the stored setting.
                GlobalData.frmZoom.ChangeSharp(CheckBoxSharp.Checked);
                GlobalData.frmZoom.ChangeZoom(GetZoomValue());
            }
        }
        #endregion

        #region [カーソル拡大タブ]
        /// <summary>
        /// カーソル大きさ変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadioButton大中小_CheckedChanged(object sender, EventArgs e)
        {
            if (!GlobalData.IsOpenFrmCursor) { return; }

            GlobalData.frmCursor.ChangeSize(GetCursorSize());
        }

        /// <summary>
        /// Falls back to Normal when no radio is checked, which matches the designer default.
        /// </summary>
        private CursorSize GetCursorSize()
        {
            if (this.RadioButton大.Checked)
            {
                return CursorSize.Big;
            }
            else if (this.RadioButton中.Checked)
            {
                return CursorSize.Normal;
            }
            else if (this.RadioButton小.Checked)
            {
                return CursorSize.Small;
            }
            //---ここは通らないはず
            return CursorSize.Normal;
        }

        private void PictureBoxマウス位置強調_Click(object sender, EventArgs e)
        {
            if (!ShowColorDialog(PictureBoxマウス位置強調))
            {
                //---キャンセル時は色変更しない
                return;
            }
            // The picked color stays in the picture box even when no cursor form is open.
            // ButtonSave reads it from there.
            if (!GlobalData.IsOpenFrmCursor) { return; }

            GlobalData.frmCursor.ChangeColor(PictureBoxマウス位置強調.BackColor);
        }

        private void CheckBoxMouseCursorUseShortcutKey_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxMouseCursorCtrl.Enabled = CheckBoxMouseCursorShift.Enabled = CheckBoxMouseCursorAlt.Enabled = ComboBoxMouseCursorChar.Enabled = CheckBoxMouseCursorUseShortcutKey.Checked;
        }

        private void CheckBoxPreviewマウス位置強調_CheckedChanged(object sender, EventArgs e)
        {
            //---カーソル拡大フォームを表示する
            Tool.ChangeShowFormCursor();
            //---設定を反映する
            if (GlobalData.IsOpenFrmCursor)
            {
                // Color and size are pushed together because a form that was just opened has not
                // yet seen the unsaved edits.
                GlobalData.frmCursor.ChangeColor(PictureBoxマウス位置強調.BackColor);
                GlobalData.frmCursor.ChangeSize(GetCursorSize());
            }
        }
        #endregion

        #region [画面色調整タブ]
        private void RadioButton画面色_CheckedChanged(object sender, EventArgs e)
        {
            if (!GlobalData.IsOpenFrmDisplay) { return; }

            DisplayValue value = GetDisplayValue();
            // The same opacity goes to every form in GlobalData.frmDisplay.
            foreach (var frm in GlobalData.frmDisplay)
            {
                frm.ChangeOpacity(value);
            }
        }

        /// <summary>
        /// Falls back to Normal when no radio is checked, which matches the designer default.
        /// </summary>
        private DisplayValue GetDisplayValue()
        {
            if (this.RadioButton薄い.Checked)
            {
                return DisplayValue.Thin;
            }
            else if (this.RadioButton普通.Checked)
            {
                return DisplayValue.Normal;
            }
            else if (this.RadioButton濃い.Checked)
            {
                return DisplayValue.Dark;
            }

            //---ここは通らないはず
            return DisplayValue.Normal;
        }

        private void PictureBox画面色調整_Click(object sender, EventArgs e)
        {
            if (!ShowColorDialog(PictureBox画面色調整))
            {
                //---キャンセル時は色変更しない
                return;
            }
            if (!GlobalData.IsOpenFrmDisplay) { return; }

            foreach (var frm in GlobalData.frmDisplay)
            {
                frm.ChangeColor(PictureBox画面色調整.BackColor);
                // Opacity is applied again after the color, so each display form shows the new
                // color at the chosen strength.
                frm.ChangeOpacity(GetDisplayValue());
            }
        }

        private void CheckBoxDisplayUseShortcutKey_CheckedChanged(object sender, EventArgs e)
        {
            CheckBoxDisplayCtrl.Enabled = CheckBoxDisplayShift.Enabled = CheckBoxDisplayAlt.Enabled = ComboBoxDisplayChar.Enabled = CheckBoxDisplayUseShortcutKey.Checked;
        }

        private void CheckBoxPreview画面色調整_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility is toggled first. Values are pushed only when the display forms are open
            // after the toggle.
            Tool.ChangeShowFormDisplay();
            if (!GlobalData.IsOpenFrmDisplay) { return; }

            foreach (var frm in GlobalData.frmDisplay)
            {
                frm.ChangeColor(PictureBox画面色調整.BackColor);
                frm.ChangeOpacity(GetDisplayValue());
            }
        }
        #endregion

        #region [下部ボタン]
        private void ButtonReset_Click(object sender, EventArgs e)
        {
            // The handlers are attached by now, so the radio changes in RestoreSetting update open
            // preview forms. Picture box colors are assigned directly with no event, so open forms
            // keep their old color until the preview is toggled or a color is picked.
            ApplicationSetting defaultSetting = Tool.GetDefaultApplicationSetting();
            RestoreSetting(defaultSetting);
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Starts from the stored setting and overwrites only the fields this form edits,
                // so any other fields keep their stored values.
                ApplicationSetting setting = Tool.GetApplicationSetting();

                //---拡大鏡
                if (this.RadioButton2倍.Checked)
                {
                    // The radios are tested one by one. If none in a group is checked, the stored
                    // value stays unchanged.
                    setting.Zoom = ZoomValue.x2;
                }
                if (this.RadioButton4倍.Checked)
                {
                    setting.Zoom = ZoomValue.x4;
                }
                if (this.RadioButton6倍.Checked)
                {
                    setting.Zoom = ZoomValue.x6;
                }
                setting.Sharp = CheckBoxSharp.Checked;
                setting.ShortcutKeyZoom.Enable = CheckBoxZoomUseShortcutKey.Checked;
                setting.ShortcutKeyZoom.ModKey = Tool.ConvertBoolToModKeys(CheckBoxZoomCtrl.Checked, CheckBoxZoomShift.Checked, CheckBoxZoomAlt.Checked);
                // The letter is read from the combo text, which here is always one of A to Z.
                setting.ShortcutKeyZoom.CharKey = Tool.ConvertCharToCharKeys(ComboBoxZoomChar.Text);

                //---カーソル強調
                if (this.RadioButton小.Checked)
                {
                    setting.MouseCursor = CursorSize.Small;
                }
                if (this.RadioButton中.Checked)
                {
                    setting.MouseCursor = CursorSize.Normal;
                }
                if (this.RadioButton大.Checked)
                {
                    setting.MouseCursor = CursorSize.Big;
                }
                setting.MouseCursorColor = PictureBoxマウス位置強調.BackColor;
                setting.ShortcutKeyCursor.Enable = CheckBoxMouseCursorUseShortcutKey.Checked;
                setting.ShortcutKeyCursor.ModKey = Tool.ConvertBoolToModKeys(CheckBoxMouseCursorCtrl.Checked, CheckBoxMouseCursorShift.Checked, CheckBoxMouseCursorAlt.Checked);
                setting.ShortcutKeyCursor.CharKey = Tool.ConvertCharToCharKeys(ComboBoxMouseCursorChar.Text);

                //---画面色調整
                if (this.RadioButton薄い.Checked)
                {
                    setting.Display = DisplayValue.Thin;
                }
                if (this.RadioButton普通.Checked)
                {
                    setting.Display = DisplayValue.Normal;
                }
                if (this.RadioButton濃い.Checked)
                {
                    setting.Display = DisplayValue.Dark;
                }
                setting.DisplayColor = PictureBox画面色調整.BackColor;
                setting.ShortcutKeyDisplay.Enable = CheckBoxDisplayUseShortcutKey.Checked;
                setting.ShortcutKeyDisplay.ModKey = Tool.ConvertBoolToModKeys(CheckBoxDisplayCtrl.Checked, CheckBoxDisplayShift.Checked, CheckBoxDisplayAlt.Checked);
                setting.ShortcutKeyDisplay.CharKey = Tool.ConvertCharToCharKeys(ComboBoxDisplayChar.Text);

                //---ショートカットキーの重複チェック
                var zoomKeyString = setting.ShortcutKeyZoom.CharKey.ToString() + setting.ShortcutKeyZoom.ModKey.ToString();
                var cursorKeyString = setting.ShortcutKeyCursor.CharKey.ToString() + setting.ShortcutKeyCursor.ModKey.ToString();
                var displayKeyString = setting.ShortcutKeyDisplay.CharKey.ToString() + setting.ShortcutKeyDisplay.ModKey.ToString();
                // Each key is compared as the letter text joined to the modifier text. For
                // example, Ctrl+A for both zoom and cursor gives two equal strings. All three
                // shortcuts are compared even when their use-shortcut box is cleared.
                if (zoomKeyString == cursorKeyString || zoomKeyString == displayKeyString || cursorKeyString == displayKeyString)
                {
                    ExtensionMethod.MsgBoxInfo("同じショートカットキーが複数指定されています");
                    // Returning here keeps the dialog open with DialogResult still None and writes
                    // nothing.
                    return;
                }

                //---設定を保存する
                Tool.WriteApplicationSetting(setting);

                //---フォームを閉じる
                this.DialogResult = DialogResult.OK;
                // DialogResult is set to OK just before this, so FormSetting_FormClosed skips the
                // rollback and the previews stay as saved.
                this.Close();
            }
            catch (Exception ex)
            {
                // Any exception while saving is reported and the dialog stays open. DialogResult
                // is OK only if the exception came from Close itself.
                ExtensionMethod.MsgBoxError(ButtonSave.Text + "ボタン押下時にエラー発生", ex);
            }
        }

        private void ButtonClose_Click(object sender, EventArgs e)
        {
            // DialogResult is left untouched here, so FormSetting_FormClosed can treat this close
            // as unsaved.
            this.Close();
        }
        #endregion

        #region [フォーム終了処理]
        private void FormSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            //---現在の表示設定をロールバック
            if (this.DialogResult == DialogResult.None)
            {
                // Runs only when Save did not finish. It returns the preview forms to their own
                // state through each form's Reset.
                RollbackSetting();

            }
            // Gives the topmost state back to the display forms, undoing the call made in Load.
            Tool.DisplayTopMost(true);
        }

        /// <summary>
        /// プレビュー用で変更したデータを元に戻す
        /// </summary>
        private void RollbackSetting()
        {

            // Only open forms are reset. A form that a preview box opened during this session
            // stays open and is only reset.
            if (GlobalData.IsOpenFrmZoom)
            {
                GlobalData.frmZoom.Reset();
            }

            if (GlobalData.IsOpenFrmCursor)
            {
                GlobalData.frmCursor.Reset();
            }

            if (GlobalData.IsOpenFrmDisplay)
            {
                foreach (var frm in GlobalData.frmDisplay)
                {
                    frm.Reset();
                }
            }
        }
        #endregion

    }
}
