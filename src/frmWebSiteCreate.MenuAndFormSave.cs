/*
 * Builds the form's menu and column-choice combo boxes, runs the task picked in the main function
 * menu, and saves the settings of the two registration form tabs to text files. ComboBox_Setup
 * fills each list and sets its drop-down width from the Shift_JIS byte length of its longest item.
 * btnFunction_Click matches the menu's text against the literal strings that ComboBox_Setup adds,
 * so the two places must use the same wording. The tab buttons set the shared field intSaveCode
 * before they call WebForm_Save or WebForm_Read_and_Write, and those methods read it to choose the
 * tab and the target file. The shared field intRound serves as the loop counter throughout.
 */
using System;

namespace ZenneLio
{
    partial class frmWebSiteCreate
    {
        /// <summary>
        /// Fills and sizes every combo box on the form, then sets its starting selection and locks
        /// it to list-only mode. Each drop-down width is the font size times the byte count of the
        /// widest item times dbl_ComboWidth, rounded up. Because the method awaits partway through,
        /// the caller gets control back before the boxes are fully set up, so it must await the
        /// returned task before relying on any of them.
        /// </summary>
        private async System.Threading.Tasks.Task ComboBox_Setup()
        {
            // Shift_JIS stores half-width ASCII in 1 byte and full-width Japanese characters in 2,
            // so a string's byte count serves as its width in half-width character cells.
            System.Text.Encoding byte_Shift_JIS = System.Text.Encoding.GetEncoding("shift_jis");

            // 大メニューコンボボックス・サイズ調整
            cmbFunction.Items.Add("送信先・FTP設定保存");
            // The text of each item here is what btnFunction_Click compares against, so renaming
            // an item means changing the matching branch there too.
            cmbFunction.Items.Add("登録フォームPHP出力");
            cmbFunction.Items.Add("登録フォーム1初期化");
            cmbFunction.Items.Add("登録フォーム2初期化");
            cmbFunction.Items.Add("個人用プレ登録HTML出力");
            cmbFunction.Items.Add("災害モードウェブHTML出力");
            cmbFunction.Items.Add("災害対策本部・ＢＣＰ関連");
            cmbFunction.Items.Add("閉じる（終了）");
            // This is the first await, so control returns to the caller here. Everything below
            // runs when the delay ends.
            await System.Threading.Tasks.Task.Delay(1);
            cmbFunction.SelectedIndex = 0;
            // DropDownList stops the user from typing free text, so cmbFunction.Text can only be
            // one of the items added above. The dispatch in btnFunction_Click depends on this.
            cmbFunction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            // int_Max is reset before each box's scan, so each box gets the width of its own
            // longest item.
            int int_Max = 0;
            // Counts the bytes of every item and keeps the largest. For example, items of 18, 22
            // and 14 bytes leave int_Max at 22.
            for (intRound = 0; intRound < cmbFunction.Items.Count; intRound++)
            {
                int_Max = Math.Max(int_Max, byte_Shift_JIS.GetByteCount(cmbFunction.Items[intRound].ToString()));
            }
            // Worked example: with a 9-point font, int_Max 22 and dbl_ComboWidth 0.8, the product
            // is 158.4, and Math.Ceiling makes the width 159 pixels.
            cmbFunction.DropDownWidth = (int)Math.Ceiling(cmbFunction.Font.Size * int_Max * dbl_ComboWidth);

            // Tab3
            cmb_Tab03_Function.Items.Add(Properties.Resources.str_Text_Cmd_Fnc_HTML_File_Write);
            cmb_Tab03_Function.Items.Add(Properties.Resources.str_Message_HTML_Insert_link);
            cmb_Tab03_Function.Items.Add(Properties.Resources.str_Message_HTML_Insert_line_horizontal);
            cmb_Tab03_Function.Items.Add(Properties.Resources.str_Text_Cmd_Fnc_File_Import);
            cmb_Tab03_Function.Items.Add(Properties.Resources.strT_ext_Cmd_Fnc_File_Save_Update);
            cmb_Tab03_Function.Items.Add(Properties.Resources.str_Text_Cmd_Fnc_Template_File_Read);

            // Index 0 selects the first resource entry added above.
            cmb_Tab03_Function.SelectedIndex = 0;
            cmb_Tab03_Function.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            int_Max = 0;
            for (intRound = 0; intRound < cmb_Tab03_Function.Items.Count; intRound++)
            {
                int_Max = Math.Max(int_Max, byte_Shift_JIS.GetByteCount(cmb_Tab03_Function.Items[intRound].ToString()));
            }
            cmb_Tab03_Function.DropDownWidth = (int)Math.Ceiling(cmb_Tab03_Function.Font.Size * int_Max * dbl_ComboWidth);

            // str_Combo_Item carries the current entry from each pass of the loop below into the
            // shared D05 additions.
            string str_Combo_Item;
            // Ten passes (0 to 9) build three different lists. cmb_D01_01 gets the auto-fill entry
            // and then column entries 1 to 8, giving 9 items. cmb_D02_01 gets only column entries
            // 1 to 8, giving 8 items. Each cmb_D05 box gets the free-input entry, column entries 1
            // to 8 and the no-use entry, giving 10 items.
            for (intRound = 0; intRound <= 9; intRound++)
            {
                if (intRound == 0)
                {
                    // At pass 0, the auto-fill entry goes only to cmb_D01_01. The free-input text
                    // is held for the D05 boxes instead.
                    cmb_D01_01.Items.Add(Properties.Resources.str_Text_Cmd_WebForm_Input_Auto_Fill);
                    str_Combo_Item = Properties.Resources.str_Text_Cmd_WebForm_Input_Free;
                }
                else if (intRound == 9)
                {
                    // At pass 9, only the D05 boxes get the no-use entry, so it becomes their
                    // index 9.
                    str_Combo_Item = Properties.Resources.str_Text_Cmd_WebForm_Input_NoUse;
                }
                else
                {
                    // Builds the column label from the pass number, so pass 3 gives "3列目". This
                    // entry goes to cmb_D01_01, cmb_D02_01 and all eight D05 boxes.
                    str_Combo_Item = intRound.ToString() + "列目";
                    cmb_D01_01.Items.Add(str_Combo_Item);
                    cmb_D02_01.Items.Add(str_Combo_Item);
                }

                // All eight D05 boxes receive the same entries in the same order, so a given index
                // means the same choice in each of them.
                cmb_D05_01.Items.Add(str_Combo_Item);
                cmb_D05_02.Items.Add(str_Combo_Item);
                cmb_D05_03.Items.Add(str_Combo_Item);
                cmb_D05_04.Items.Add(str_Combo_Item);
                cmb_D05_05.Items.Add(str_Combo_Item);
                cmb_D05_06.Items.Add(str_Combo_Item);
                cmb_D05_07.Items.Add(str_Combo_Item);
                cmb_D05_08.Items.Add(str_Combo_Item);
            }

            int_Max = 0;
            for (intRound = 0; intRound < cmb_D01_01.Items.Count; intRound++)
            {
                int_Max = Math.Max(int_Max, byte_Shift_JIS.GetByteCount(cmb_D01_01.Items[intRound].ToString()));
            }
            // The width comes from the 9-item list, which includes the auto-fill resource text.
            cmb_D01_01.DropDownWidth = (int)Math.Ceiling(cmb_D01_01.Font.Size * int_Max * dbl_ComboWidth);

            // Index 0 is the auto-fill entry.
            cmb_D01_01.SelectedIndex = 0;
            cmb_D01_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            int_Max = 0;
            for (intRound = 0; intRound < cmb_D02_01.Items.Count; intRound++)
            {
                int_Max = Math.Max(int_Max, byte_Shift_JIS.GetByteCount(cmb_D02_01.Items[intRound].ToString()));
            }
            cmb_D02_01.DropDownWidth = (int)Math.Ceiling(cmb_D02_01.Font.Size * int_Max * dbl_ComboWidth);

            // Index 0 in cmb_D02_01 is the "1列目" entry, because this box has no auto-fill or
            // free-input entry in front.
            cmb_D02_01.SelectedIndex = 0;
            cmb_D02_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;

            int_Max = 0;
            for (intRound = 0; intRound < cmb_D05_01.Items.Count; intRound++)
            {
                int_Max = Math.Max(int_Max, byte_Shift_JIS.GetByteCount(cmb_D05_01.Items[intRound].ToString()));
            }
            // One width is measured from cmb_D05_01 and copied to the other seven boxes, which is
            // valid because they all hold identical lists.
            cmb_D05_01.DropDownWidth = (int)Math.Ceiling(cmb_D05_01.Font.Size * int_Max * dbl_ComboWidth);
            cmb_D05_02.DropDownWidth = cmb_D05_01.DropDownWidth;
            cmb_D05_03.DropDownWidth = cmb_D05_01.DropDownWidth;
            cmb_D05_04.DropDownWidth = cmb_D05_01.DropDownWidth;
            cmb_D05_05.DropDownWidth = cmb_D05_01.DropDownWidth;
            cmb_D05_06.DropDownWidth = cmb_D05_01.DropDownWidth;
            cmb_D05_07.DropDownWidth = cmb_D05_01.DropDownWidth;
            cmb_D05_08.DropDownWidth = cmb_D05_01.DropDownWidth;

            // Index 1 in a D05 list is "1列目", because index 0 is the free-input entry.
            cmb_D05_01.SelectedIndex = 1;
            cmb_D05_01.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Index 9 is the no-use entry, so boxes 02 to 08 start out unused.
            cmb_D05_02.SelectedIndex = 9;
            cmb_D05_02.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_D05_03.SelectedIndex = 9;
            cmb_D05_03.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_D05_04.SelectedIndex = 9;
            cmb_D05_04.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_D05_05.SelectedIndex = 9;
            cmb_D05_05.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_D05_06.SelectedIndex = 9;
            cmb_D05_06.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_D05_07.SelectedIndex = 9;
            cmb_D05_07.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmb_D05_08.SelectedIndex = 9;
            cmb_D05_08.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }
        // 防災資料・資料作成ボタン
        private async void btnFunction_Click(object sender, System.EventArgs e)
        {
            // Adds a timestamped line with the chosen menu text at the top of txb_ProcDisplay, so
            // the newest entry is shown first. It then runs the routine whose branch text exactly
            // matches cmbFunction.Text. Exceptions thrown out of these calls are caught below and
            // reported.
            try
            {
                // 処理状況の表示
                txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + cmbFunction.Text + "\r\n" + txb_ProcDisplay.Text;

                // WEB用HTML出力
                if (cmbFunction.Text == "登録フォームPHP出力")
                {
                    // Each branch string must match an item added in ComboBox_Setup character for
                    // character, including full-width characters. Otherwise the menu choice falls
                    // through to the final else.
                    WebSite_Create();
                }
                // 個人用災害時パーソナル・プレ登録HTMLファイルの作成
                else if (cmbFunction.Text == "個人用プレ登録HTML出力")
                {
                    Personal_preform_HTML_Website_Create();
                }
                // 災害モードウェブHTML出力
                else if (cmbFunction.Text == "災害モードウェブHTML出力")
                {
                    WebSite_SaigaiMode();
                }
                // 登録フォーム1 All Clear
                else if (cmbFunction.Text == "登録フォーム1初期化")
                {
                    TabPage_1_All_Clear();
                }
                // 登録フォーム2 All Clear
                else if (cmbFunction.Text == "登録フォーム2初期化")
                {
                    TabPage_2_All_Clear();
                }
                // FTP送信先設定保存
                else if (cmbFunction.Text == "送信先・FTP設定保存")
                {
                    Save_Account();
                }
                // 災害対策本部・ＢＣＰ関連
                else if (cmbFunction.Text == "災害対策本部・ＢＣＰ関連")
                {
                    // Hides this form, copies the paths, combo width and FTP settings into public
                    // fields of the new frmSimCity, and shows that form modally.
                    frmSimCity frmShow = new frmSimCity();
                    Hide();
                    // These values are assigned before ShowDialog, so frmSimCity can read them
                    // from its load code onward.
                    frmShow.str_Path_Output = str_Path_Output;
                    frmShow.str_Path_BackUp = str_Path_BackUp;

                    frmShow.dbl_ComboWidth = dbl_ComboWidth;

                    // frmSimCity フォームに値を渡す
                    frmShow.str_FTP_UploadFile = txb_DataShare_Directory.Text;
                    frmShow.str_FTP_InitialFolder_Original = "ftp://" + txb_WebAccount_Host.Text + "/" + txb_WebAccount_Folder.Text + "/";
                    frmShow.str_FTP_InitialFolder = frmShow.str_FTP_InitialFolder_Original + txb_DataShare_WebFolder.Text;
                    frmShow.str_FTP_ID = txb_WebAccount_User.Text;
                    frmShow.str_FTP_Password = txb_WebAccount_Password.Text;
                    // A value is assigned only when the box is unchecked. When it is checked,
                    // int_FTP_Ascii keeps the value frmSimCity starts with.
                    if (chb_WebAccount_Ascii.Checked == false)
                    {
                        frmShow.int_FTP_Ascii = 0;
                    }
                    // The PASV flag follows the same rule: it is set to 0 only when unchecked.
                    if (chb_WebAccount_PASV.Checked == false)
                    {
                        frmShow.int_FTP_PASV = 0;
                    }

                    // ShowDialog blocks until frmSimCity closes. Only then does this form reappear
                    // on the next line.
                    frmShow.ShowDialog();

                    Show();
                }
                // 閉じる（終了）
                else if (cmbFunction.Text == "閉じる（終了）")
                {
                    // Closes this form. Whether that ends the application depends on how this form
                    // was opened.
                    Close();
                }
                else if (cmbFunction.Text == "TEST")
                {
                    TEST();
                }
                // 選択に応じた実施項目なしのためエラー対応
                else
                {
                    // Reached when the menu text matches no branch. It shows a warning that names
                    // both the button and the selected menu text.
                    System.Windows.Forms.MessageBox.Show("　予期せぬエラーが発生しました。" + btnFunction.Text + "ボタンの機能は正常に動作しませんでした。" + cmbFunction.Text + "は機能が実装されていません。申し訳ありません。", Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                }
            }
            // エラー終了
            catch (Exception er)
            {
                // Builds a multi-line error report with the time, message, HResult, Source and
                // TargetSite, each under its own heading.
                var strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + "\r\n" + er.Message + "\r\n" + "\r\n[Error Code] (HResult): " + "\r\n" + er.HResult.ToString() + "\r\n" + "\r\n[Object] (Source): " + "\r\n" + er.Source + "\r\n" + "\r\n[Method] (TargetSite): " + "\r\n" + er.TargetSite;
                // Puts the report and an end marker at the top of the log box, so it appears above
                // earlier entries.
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                // Also writes the message to the console.
                Console.WriteLine(er.Message);
            }
        }

        private void TEST()
        {
        }

        // フォーム１・取り込みボタン
        private void btn_Tab01_02_Click(object sender, System.EventArgs e)
        {
            // Asks for Yes/No confirmation and names tabPage1 in the question. Choosing No does
            // nothing.
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_File_Update_Template +
                   "\r\n" +
                   "\r\n" + tabPage1.Text +
                   "\r\n" +
                   "\r\n" + Properties.Resources.str_Message_May_we_implement_this, Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);

            // 「はい」が選択された時
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Code 1 tells WebForm_Save to read tab 1's controls and write them to the fixed
                // tab 1 settings file, replacing its contents. The code must be set before the
                // call, because WebForm_Save reads only this field.
                intSaveCode = 1;
                WebForm_Save();
            }
        }

        // フォーム２・取り込みボタン
        private void btn_Tab02_02_Click(object sender, System.EventArgs e)
        {
            // Same confirmation as for form 1, but it names tabPage2.
            System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_File_Update_Template +
                   "\r\n" +
                   "\r\n" + tabPage2.Text +
                   "\r\n" +
                   "\r\n" + Properties.Resources.str_Message_May_we_implement_this, Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Asterisk);

            // 「はい」が選択された時
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                // Code 2 selects tab 2's controls and the fixed tab 2 settings file.
                intSaveCode = 2;
                WebForm_Save();
            }
        }

        // フォーム１・出力ボタン
        private void btn_Tab01_03_Click(object sender, System.EventArgs e)
        {
            // Code 11 makes WebForm_Save ask for a target file first, then subtract 10 and save
            // tab 1 in the same format.
            intSaveCode = 11;
            WebForm_Save();
        }
        // フォーム２・出力ボタン
        private void btn_Tab02_03_Click(object sender, System.EventArgs e)
        {
            // Code 12 works the same way for tab 2 after the save dialog.
            intSaveCode = 12;
            WebForm_Save();
        }

        // 登録フォーム1・フォーム２・書式保存・取込
        private async void WebForm_Save()
        {
            // Chooses the target from intSaveCode. Codes 1 and 2 use the tab 1 or tab 2 file in
            // the settings folder. Any other code opens a save dialog, and the code is then
            // reduced by 10 so that the switch below sees 1 or 2. The method then gathers the
            // title, headline and eight rows from that tab and writes them to a text file. The
            // starting value here is the tab 1 settings file.
            var var_TextFile_Path = str_Path_Settings + "\\" + str_FileName_WebForm_Tab1;
            if (intSaveCode == 1)
            {// 1：登録フォーム１・更新ボタン時
                var_TextFile_Path = str_Path_Settings + "\\" + str_FileName_WebForm_Tab1;
            }
            else if (intSaveCode == 2)
            {// 2：登録フォーム２・更新ボタン時
                var_TextFile_Path = str_Path_Settings + "\\" + str_FileName_WebForm_Tab2;
            }
            else
            {// 11：登録フォーム１・出力ボタン時、12：登録フォーム２・出力ボタン時
                // Proposes a name made of the six-digit date (yyMMdd), an underscore, the resource
                // text and ".txt", in the ZenneLio_Utility subfolder of the output path.
                System.Windows.Forms.SaveFileDialog saveFileDialog_TXT_File_Path = new System.Windows.Forms.SaveFileDialog();
                saveFileDialog_TXT_File_Path.FileName = DateTime.Now.ToString("yyMMdd") + "_" + Properties.Resources.str_Text_File_HTML_WebForm_General + ".txt";
                saveFileDialog_TXT_File_Path.InitialDirectory = str_Path_Output + "\\ZenneLio_Utility";
                saveFileDialog_TXT_File_Path.Filter = "TXT(*.txt)|*.txt";
                saveFileDialog_TXT_File_Path.FilterIndex = 1;
                saveFileDialog_TXT_File_Path.Title = Properties.Resources.str_Text_File_Select_file_to_save;
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes, so choosing a folder here does not change relative paths elsewhere.
                saveFileDialog_TXT_File_Path.RestoreDirectory = true;

                // Any result other than OK shows a notice and returns before anything is opened or
                // written.
                if (saveFileDialog_TXT_File_Path.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {// ここはダイアログ運用のためスルー
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_File_not_selected + Properties.Resources.str_Message_process_not_implemented, Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }

                // ファイル名を完全パスで出力する
                if (string.IsNullOrEmpty(saveFileDialog_TXT_File_Path.FileName))
                {
                    // Stops here if the dialog returned OK but gave no file name.
                    System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_File_not_selected + Properties.Resources.str_Message_process_not_implemented, Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    return;
                }
                var_TextFile_Path = saveFileDialog_TXT_File_Path.FileName;
                // Turns 11 into 1 and 12 into 2 so the switch picks the right tab. This changes
                // the shared field itself, so afterwards it holds 1 or 2.
                intSaveCode -= 10;
            }

            try
            {
                // Opened with append false, so an existing file is overwritten, in UTF-8. An error
                // while opening is reported by the catch below.
                System.IO.StreamWriter file_TXT_write = new System.IO.StreamWriter(var_TextFile_Path, false, System.Text.Encoding.UTF8);
                // Because this method is async void, the button handler that called it returns at
                // this point. The rest of the method runs after the delay, and the caller cannot
                // await it.
                await System.Threading.Tasks.Task.Delay(1);

                // The row arrays have 9 slots so that rows can use indexes 1 to 8, matching the
                // control suffixes _01 to _08. Slot 0 is not filled. In int_Item_Select only slots
                // 6 and 7 are used, as scratch for the current row.
                int[] int_Combobox_Index = new int[9];
                string[] str_WebForm_Title = new string[2];
                string[] str_Check_Required = new string[9];
                string[] str_Header_TxLabel = new string[9];
                string[] str_FillIn_TextBox = new string[9];
                int[] int_Item_Select = new int[8];
                string[] str_ItemSelectSave = new string[9];

                switch (intSaveCode)
                {
                    // Reads tab 1's title, headline and, for each of the eight rows, the
                    // carry-over flag, the input-type index, the required flag, the label and the
                    // input text.
                    case 1:
                        {
                            #region TAB1
                            // タイトル行
                            str_WebForm_Title[0] = txb_Title_A.Text;
                            str_WebForm_Title[1] = txb_headline_text_A.Text;

                            // The carry-over check box becomes the digit 1 or 0.
                            if (chb_CarryOver_A_01.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_A_01.SelectedIndex;
                            // The row code is six zeros, the carry-over digit and the combo index.
                            // For example, carry-over checked with index 3 gives "00000013", and
                            // unchecked with index 0 gives "00000000".
                            str_ItemSelectSave[1] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            // The combo index is also stored separately. The write loop checks it
                            // for 0 to decide whether to write a short row or a full row.
                            int_Combobox_Index[1] = cmb_Input_A_01.SelectedIndex;
                            // bool.ToString writes "True" or "False" into the file.
                            str_Check_Required[1] = chb_Required_A_01.Checked.ToString();
                            str_Header_TxLabel[1] = txb_Label_A_01.Text;
                            str_FillIn_TextBox[1] = txb_Input_A_01.Text;

                            if (chb_CarryOver_A_02.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_A_02.SelectedIndex;
                            str_ItemSelectSave[2] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[2] = cmb_Input_A_02.SelectedIndex;
                            str_Check_Required[2] = chb_Required_A_02.Checked.ToString();
                            str_Header_TxLabel[2] = txb_Label_A_02.Text;
                            str_FillIn_TextBox[2] = txb_Input_A_02.Text;

                            if (chb_CarryOver_A_03.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_A_03.SelectedIndex;
                            str_ItemSelectSave[3] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[3] = cmb_Input_A_03.SelectedIndex;
                            str_Check_Required[3] = chb_Required_A_03.Checked.ToString();
                            str_Header_TxLabel[3] = txb_Label_A_03.Text;
                            str_FillIn_TextBox[3] = txb_Input_A_03.Text;

                            if (chb_CarryOver_A_04.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_A_04.SelectedIndex;
                            str_ItemSelectSave[4] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[4] = cmb_Input_A_04.SelectedIndex;
                            str_Check_Required[4] = chb_Required_A_04.Checked.ToString();
                            str_Header_TxLabel[4] = txb_Label_A_04.Text;
                            str_FillIn_TextBox[4] = txb_Input_A_04.Text;

                            if (chb_CarryOver_A_05.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_A_05.SelectedIndex;
                            str_ItemSelectSave[5] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[5] = cmb_Input_A_05.SelectedIndex;
                            str_Check_Required[5] = chb_Required_A_05.Checked.ToString();
                            str_Header_TxLabel[5] = txb_Label_A_05.Text;
                            str_FillIn_TextBox[5] = txb_Input_A_05.Text;

                            if (chb_CarryOver_A_06.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_A_06.SelectedIndex;
                            str_ItemSelectSave[6] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[6] = cmb_Input_A_06.SelectedIndex;
                            str_Check_Required[6] = chb_Required_A_06.Checked.ToString();
                            str_Header_TxLabel[6] = txb_Label_A_06.Text;
                            str_FillIn_TextBox[6] = txb_Input_A_06.Text;

                            if (chb_CarryOver_A_07.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_A_07.SelectedIndex;
                            str_ItemSelectSave[7] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[7] = cmb_Input_A_07.SelectedIndex;
                            str_Check_Required[7] = chb_Required_A_07.Checked.ToString();
                            str_Header_TxLabel[7] = txb_Label_A_07.Text;
                            str_FillIn_TextBox[7] = txb_Input_A_07.Text;

                            if (chb_CarryOver_A_08.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_A_08.SelectedIndex;
                            str_ItemSelectSave[8] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[8] = cmb_Input_A_08.SelectedIndex;
                            str_Check_Required[8] = chb_Required_A_08.Checked.ToString();
                            str_Header_TxLabel[8] = txb_Label_A_08.Text;
                            str_FillIn_TextBox[8] = txb_Input_A_08.Text;
                            #endregion

                            break;
                        }
                    // Reads the same values from tab 2's B controls into the same slots, so both
                    // tabs produce files with the same layout.
                    case 2:
                        {
                            #region TAB2
                            // タイトル行
                            str_WebForm_Title[0] = txb_Title_B.Text;
                            str_WebForm_Title[1] = txb_headline_text_B.Text;

                            if (chb_CarryOver_B_01.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_B_01.SelectedIndex;
                            str_ItemSelectSave[1] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[1] = cmb_Input_B_01.SelectedIndex;
                            str_Check_Required[1] = chb_Required_B_01.Checked.ToString();
                            str_Header_TxLabel[1] = txb_Label_B_01.Text;
                            str_FillIn_TextBox[1] = txb_Input_B_01.Text;

                            if (chb_CarryOver_B_02.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_B_02.SelectedIndex;
                            str_ItemSelectSave[2] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[2] = cmb_Input_B_02.SelectedIndex;
                            str_Check_Required[2] = chb_Required_B_02.Checked.ToString();
                            str_Header_TxLabel[2] = txb_Label_B_02.Text;
                            str_FillIn_TextBox[2] = txb_Input_B_02.Text;

                            if (chb_CarryOver_B_03.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_B_03.SelectedIndex;
                            str_ItemSelectSave[3] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[3] = cmb_Input_B_03.SelectedIndex;
                            str_Check_Required[3] = chb_Required_B_03.Checked.ToString();
                            str_Header_TxLabel[3] = txb_Label_B_03.Text;
                            str_FillIn_TextBox[3] = txb_Input_B_03.Text;

                            if (chb_CarryOver_B_04.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_B_04.SelectedIndex;
                            str_ItemSelectSave[4] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[4] = cmb_Input_B_04.SelectedIndex;
                            str_Check_Required[4] = chb_Required_B_04.Checked.ToString();
                            str_Header_TxLabel[4] = txb_Label_B_04.Text;
                            str_FillIn_TextBox[4] = txb_Input_B_04.Text;

                            if (chb_CarryOver_B_05.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_B_05.SelectedIndex;
                            str_ItemSelectSave[5] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[5] = cmb_Input_B_05.SelectedIndex;
                            str_Check_Required[5] = chb_Required_B_05.Checked.ToString();
                            str_Header_TxLabel[5] = txb_Label_B_05.Text;
                            str_FillIn_TextBox[5] = txb_Input_B_05.Text;

                            if (chb_CarryOver_B_06.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_B_06.SelectedIndex;
                            str_ItemSelectSave[6] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[6] = cmb_Input_B_06.SelectedIndex;
                            str_Check_Required[6] = chb_Required_B_06.Checked.ToString();
                            str_Header_TxLabel[6] = txb_Label_B_06.Text;
                            str_FillIn_TextBox[6] = txb_Input_B_06.Text;

                            if (chb_CarryOver_B_07.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_B_07.SelectedIndex;
                            str_ItemSelectSave[7] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[7] = cmb_Input_B_07.SelectedIndex;
                            str_Check_Required[7] = chb_Required_B_07.Checked.ToString();
                            str_Header_TxLabel[7] = txb_Label_B_07.Text;
                            str_FillIn_TextBox[7] = txb_Input_B_07.Text;

                            if (chb_CarryOver_B_08.Checked == true)
                                int_Item_Select[6] = 1;
                            else
                                int_Item_Select[6] = 0;
                            int_Item_Select[7] = cmb_Input_B_08.SelectedIndex;
                            str_ItemSelectSave[8] = "000000" + int_Item_Select[6].ToString() + int_Item_Select[7].ToString();
                            int_Combobox_Index[8] = cmb_Input_B_08.SelectedIndex;
                            str_Check_Required[8] = chb_Required_B_08.Checked.ToString();
                            str_Header_TxLabel[8] = txb_Label_B_08.Text;
                            str_FillIn_TextBox[8] = txb_Input_B_08.Text;
                            #endregion
                            break;
                        }
                    default:
                        // Any code other than 1 or 2 leaves here without writing any lines.
                        return;
                }
                // Webform専用設定書式でセーブ
                file_TXT_write.WriteLine(str_WebForm_Title[0]);
                // The loop runs over rows 1 to 8 only, matching the slots filled above.
                for (intRound = 1; intRound <= 8; intRound++)
                {
                    // Webform専用設定書式でセーブ
                    if (int_Combobox_Index[intRound] == 0)
                    {
                        // When the input combo is at index 0, the row keeps its code but writes
                        // "False" for required and empty label and text. With carry-over checked
                        // this gives "00000010,,,False,,".
                        file_TXT_write.WriteLine(str_ItemSelectSave[intRound] + ",,," + "False" + ",,");
                    }
                    else
                    {
                        // Otherwise the row is code, two empty fields, the required flag, the
                        // label and the text, for example "00000013,,,True,Label,Text". The values
                        // are joined with commas exactly as typed, with no quoting.
                        file_TXT_write.WriteLine(str_ItemSelectSave[intRound] + ",,," + str_Check_Required[intRound] + "," + str_Header_TxLabel[intRound] + "," + str_FillIn_TextBox[intRound]);
                    }
                }
                file_TXT_write.WriteLine(str_WebForm_Title[1]);
                // Closing the writer flushes the buffered lines to disk before the success message
                // reports the file as saved.
                file_TXT_write.Close();  // ファイルを閉じる

                // Logs the success at the top of the log box, with the resource heading and the
                // full path of the file written.
                txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + Properties.Resources.str_Message_Process_Success_1 + ":\t" + Properties.Resources.str_Text_File_HTML_WebForm_General + "\r\n"
                    + Properties.Resources.str_Text_File_save_Path + "\r\n" + var_TextFile_Path + "\r\n" + txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_File_has_been_Save + "\r\n" + Properties.Resources.str_Text_File_save_Path + "\r\n" + var_TextFile_Path, Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk);

                // Passes the folder that holds the saved file, not the file itself, to
                // Program.Open.
                Program.Open(System.IO.Path.GetDirectoryName(var_TextFile_Path));
            }
            // エラー終了
            catch (Exception er)
            {
                // Same error report format as in btnFunction_Click: timestamp, message, HResult,
                // Source and TargetSite.
                var strError = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + "\r\n" + er.Message + "\r\n" + "\r\n[Error Code] (HResult): " + "\r\n" + er.HResult.ToString() + "\r\n" + "\r\n[Object] (Source): " + "\r\n" + er.Source + "\r\n" + "\r\n[Method] (TargetSite): " + "\r\n" + er.TargetSite;
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(Properties.Resources.str_Message_Error + "\r\n\r\n" + strError, Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
                Console.WriteLine(er.Message);
            }
        }
        // フォーム１・読込ボタン
        private void btn_Tab01_01_Click(object sender, System.EventArgs e)
        {
            // Uses the same code as the form 1 output button, 11, in the shared field before
            // calling WebForm_Read_and_Write.
            intSaveCode = 11;
            WebForm_Read_and_Write();
        }
        // フォーム２・読込ボタン
        private void btn_Tab02_01_Click(object sender, System.EventArgs e)
        {
            // Code 12 is the form 2 value, again set before the call.
            intSaveCode = 12;
            WebForm_Read_and_Write();
        }
    }
}
