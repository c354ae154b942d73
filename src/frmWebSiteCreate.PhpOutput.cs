/*
 * Turns the form's settings into a PHP mail-form site on disk that is ready to upload. It first
 * checks that the title and the four mail fields are filled in and asks for a target folder. It
 * then creates a time-stamped folder holding a zennelio folder for the pages and a sibling libs
 * folder for the shared PHP helpers, mail constants and an access-deny file. The sixteen input
 * rows are read in one pass into parallel arrays, and a second pass turns each row into an HTML
 * table row plus PHP fragments for required-field checks and checkbox joining. A final loop writes
 * one page per half of those arrays, and the generated pages reach the libs files through the
 * relative path ../libs, so both folders must stay side by side.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmWebSiteCreate : Form
    {
        /// <summary>
        /// Makes text safe to place between PHP single quotes. Backslashes are doubled first and
        /// quotes escaped second; in the other order, the backslash added before each quote would
        /// itself be doubled, and the quote would end the literal again.
        /// </summary>
        private static string EscapePhpSingleQuoted( string str_Value )
        {
            // Example: the input a\b's becomes a\\b\'s, which PHP reads back as a\b's inside
            // '...'.
            return str_Value.Replace( "\\", "\\\\" ).Replace( "'", "\\'" );
        }
        /// <summary>
        /// Builds the upload-ready site in a new time-stamped folder. Input rows 0-7 make index.php
        /// and rows 8-15 make index2.php, and both forms post under the same field names
        /// ZenneLio_Var_01 to ZenneLio_Var_08.
        /// </summary>
        private void WebSite_Create()
        {
			//■■■■■[Web情報要素のチェック]■■■■■

			if ( txb_Title_A.Text == "" || txb_MLTo.Text == "" || txb_ToName.Text == "" || txb_Return.Text == "" || txb_ReturnName.Text == "" )
			{
				// Only Title A and the four mail text boxes are checked here, so Title B and both
				// headlines may be left empty and still pass.
				System.Windows.Forms.MessageBox.Show( "　上段のテキストボックスはすべて埋めてください。\r\n\n" +
					lbl_MLTo.Text + "欄には入力フォームからのデータが送られるメールアドレスが入ります。災害用『saigai@example.com』のようなものが想定されます。\r\n\n" +
					lbl_ToName.Text + "欄にはメール送信先の名称が入ります。例えば『災害策本部』や『人事課』などが想定されます。\r\n\n" +
					lbl_Return.Text + "欄は送信されてきたメールに返信する際の宛先アドレスを入力します。通常は" + lbl_MLTo.Text + "と同じで問題ありません。\r\n\n" +
					lbl_ReturnName.Text + "欄も特別に設定することなく同上で問題ありません。",
					ZenneLio.Properties.Resources.str_Message_Box_Title,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error );
				// Returning here leaves no trace on disk: no folder has been chosen or created
				// yet.
				return;
			}
			//■■■■■[Web情報要素のチェック]■■■■■


			//■■■■■[フォルダ選択 & webファイル出力にあたっての開始終了の処理(WebSite_Create())]■■■■■
			txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " ウェブサイト開始\r\n" + txb_ProcDisplay.Text;

			//▼▼▼ フォルダ選択 ▼▼▼
			FolderBrowserDialog fd = new FolderBrowserDialog();
			// The dialog is the only source of the base folder, and every output path below is
			// built from fd.SelectedPath.
			fd.Description = ZenneLio.Properties.Resources.str_Text_File_Select_folder_to_save;
			// Rooting at the desktop limits browsing to the desktop tree.
			fd.RootFolder = System.Environment.SpecialFolder.Desktop;
			// Lets the user make a fresh target folder from inside the dialog.
			fd.ShowNewFolderButton = true;
			// Passing this form as owner keeps the dialog modal to it, and only OK continues; the
			// empty branch simply falls through to the folder creation below.
			if ( fd.ShowDialog( (IWin32Window)this ) == DialogResult.OK )
			{

			}
			else
			{
				// Cancel writes nothing, although the start line has already been prepended to
				// txb_ProcDisplay.
				System.Windows.Forms.MessageBox.Show( "　キャンセルされました。処理は進めていません。", ZenneLio.Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error );
				// Returns before any directory is created.
				return;
			}
			//▲▲▲ フォルダ選択 ▲▲▲
			//■■■■■[フォルダ選択]■■■■■


			//▼▼▼ フォルダ作成 ▼▼▼
			string FolderName = fd.SelectedPath + @"\" + DateTime.Now.ToString("yyMMdd_HHmmss") + "_" + ZenneLio.Properties.Resources.str_Text_File_HTML_WebSiteCreate;
			// The new folder name is the chosen path, a yyMMdd_HHmmss stamp, an underscore and a
			// resource text. Two runs in different seconds therefore never share a folder, while
			// the pages go two levels further down under nes\zennelio.
			string strPath_Upload = FolderName + @"\" + ZenneLio.Properties.Resources.str_Text_Server_Upload_all_layers + @"\nes\zennelio";
			// libs sits beside zennelio under the same nes folder, which is where the ../libs
			// requires in the generated pages look.
			string strPath_Libs = FolderName + @"\" + ZenneLio.Properties.Resources.str_Text_Server_Upload_all_layers + @"\nes\libs";

			// CreateDirectory also creates every missing parent folder. The zennelio and libs
			// folders share one parent inside the new folder.
			var Folder_Name_For_UPLOAD = System.IO.Directory.CreateDirectory( strPath_Upload );
			// Both folders now exist before any StreamWriter opens a file in them, since
			// StreamWriter does not create missing directories.
			var Folder_Name_For_LIBS = System.IO.Directory.CreateDirectory( strPath_Libs );
			//▲▲▲ フォルダ作成 ▲▲▲
			//■■■■■[フォルダ作成]■■■■■


			try
			{
				//▼▼▼ Readme ▼▼▼
				StreamWriter sw_Readme = new StreamWriter( FolderName + @"\Readme.txt" );
				// The readme goes at the top of the time-stamped folder, outside the upload tree,
				// so it is not part of what gets transferred.
				sw_Readme.WriteLine( ZenneLio.Properties.Resources.str_Message_Server_Folder_constructed );
				sw_Readme.WriteLine( "" );
				sw_Readme.WriteLine( ZenneLio.Properties.Resources.str_Text_Server_Upload_all_layers );
				sw_Readme.WriteLine( "    +---briravan" );
				sw_Readme.WriteLine( "        +---zennelio" );
				sw_Readme.WriteLine( "        +---libs" );
				sw_Readme.WriteLine( "" );
				sw_Readme.WriteLine( "　任意のウェブサーバに『briravan』のフォルダごと保存（転送）すると『../briravan/zennelio/index.php』というページが安否確認の入力フォーム（登録フォーム）になります。" );
				sw_Readme.WriteLine( "" );
				sw_Readme.WriteLine( "　例えば『https://www.shelter-site.example』であれば『https://www.shelter-site.example/briravan/zennelio/』というURLが入力フォームになります。『index.php』は入力しなくても自動接続されます。QRコード作成時にはなるべく短いURLを使用します。" );
				sw_Readme.WriteLine( "" );
				sw_Readme.WriteLine( "　フォルダ『zennelio』には『index2.php』というファイルがあります。これはTab2(" + tabPage2.Text + ")で作成したサブファイルです。これを『index.php』に名称変更することでメインページど同様の扱いができます。その際、既存『index.php』は削除してください。" );
				sw_Readme.WriteLine( "" );
				sw_Readme.WriteLine( "　これらのPHPファイルは自由に編集して頂けます。Windows標準搭載のメモ帳で編集可能です。表示内容の変更は自由ですが、メールとして受け取る側のAmpiTaのルールから逸脱するとリスト表示ができない場合があります。" );
				sw_Readme.WriteLine( "" );
				sw_Readme.WriteLine( "　ウェブサーバへのアクセスにはプロバイダ等から提供されれているIDとパスワードが必要です。発災前にアップロード方法を確立しておくことをお勧めします。" );
				sw_Readme.WriteLine( "" );
				sw_Readme.WriteLine( "ZenneLio Project" );
				sw_Readme.WriteLine( "" );
				sw_Readme.WriteLine( " https://www.product-info.example" );
				sw_Readme.WriteLine( "" );
				// Close flushes the readme before the log entry claims success.
				sw_Readme.Close();
				// Every progress entry is prepended, so txb_ProcDisplay always shows the newest
				// step first.
				txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " 取扱説明(ZenneLio for Web).txt\t" + ZenneLio.Properties.Resources.str_Message_Process_Success_1 + "\t" + ZenneLio.Properties.Resources.str_Message_File_has_been_output + "\r\n" + txb_ProcDisplay.Text;
				//▲▲▲ Readme ▲▲▲


				//■■■■■[functions.php]■■■■■
				StreamWriter sw_functions = new StreamWriter( strPath_Libs + @"\functions.php" );

				// functions.php holds the two helpers that every generated page requires: h for
				// output escaping and checkInput for rejecting malformed input.
				sw_functions.WriteLine( "<?php " );
				// h escapes with ENT_QUOTES in UTF-8, so both quote kinds become entities and the
				// result is safe inside attribute values. Arrays are handled by mapping h over
				// each element.
				sw_functions.WriteLine( "function h($var) { " );
				sw_functions.WriteLine( "" );
				sw_functions.WriteLine( "if(is_array($var))" );
				sw_functions.WriteLine( "{ return array_map('h', $var);} " );
				sw_functions.WriteLine( "else { return htmlspecialchars($var, ENT_QUOTES, 'UTF-8');" );
				sw_functions.WriteLine( "} " );
				sw_functions.WriteLine( "}" );
				sw_functions.WriteLine( "" );

				// checkInput walks arrays recursively and tests each string in turn for a NUL
				// byte, invalid UTF-8 and stray control characters. The first failure stops the
				// whole request with die.
				sw_functions.WriteLine( "function checkInput($var){" );
				sw_functions.WriteLine( "" );
				sw_functions.WriteLine( "if(is_array($var))" );
				sw_functions.WriteLine( "{ return array_map('checkInput', $var);" );
				sw_functions.WriteLine( "} " );
				sw_functions.WriteLine( "else { " );
				// In C# "\\0" emits \0, so the PHP pattern '/\0/' matches a NUL byte anywhere in
				// the value.
				sw_functions.WriteLine( "if(preg_match('/\\0/', $var))" );
				sw_functions.WriteLine( "{ " );
				// The die message joins the resource text with PHP's . operator and appends the
				// rejected value passed through h, so the bad input is shown escaped.
				sw_functions.WriteLine( "die('"+
					ZenneLio.Properties.Resources.str_Text_File_HTML_Incorrect_Input + "'.\"<br/><br/>\".h($var));" );
				sw_functions.WriteLine( "}" );
				sw_functions.WriteLine( "" );
				// mb_check_encoding is split across two output lines, which PHP reads as a single
				// call.
				sw_functions.WriteLine( "if(!mb_check_encoding" );
				sw_functions.WriteLine( "($var, 'UTF-8'))" );
				sw_functions.WriteLine( "{ " );
				sw_functions.WriteLine( "die('" +
					ZenneLio.Properties.Resources.str_Text_File_HTML_Incorrect_Input + "'.\"<br/><br/>\".h($var));" );
				sw_functions.WriteLine( "}" );
				sw_functions.WriteLine( "" );
				sw_functions.WriteLine( "if(preg_match" );
				// The emitted pattern is /\A[\r\n\t[:^cntrl:]]*\z/u: the whole value may contain
				// only CR, LF, tab or non-control characters. preg_match returns 0 when any other
				// control character is present, and that triggers the die.
				sw_functions.WriteLine( "('/\\A[\\r\\n\\t[:^cntrl:]]*\\z/u', $var) === 0)" );
				sw_functions.WriteLine( "{ " );
				sw_functions.WriteLine(
					"die('" + ZenneLio.Properties.Resources.str_Text_File_HTML_Incorrect_Input + "    " +
					ZenneLio.Properties.Resources.str_Text_File_HTML_Control_Character_Not + "'.\"<br/>\".'" +
					ZenneLio.Properties.Resources.str_Text_File_HTML_Control_Character_following + "'.\"<br/><br/>\".h($var));}" );
				// A value that passes all three tests is returned unchanged, so checkInput never
				// alters good input.
				sw_functions.WriteLine( "return $var;" );
				sw_functions.WriteLine( "} " );
				sw_functions.WriteLine( "} " );
				sw_functions.WriteLine( "" );
				sw_functions.WriteLine( "?>" );
				// The file is complete only after Close; the log line after it depends on this
				// order.
				sw_functions.Close();
				txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ZenneLio.Properties.Resources.str_Message_Process_Success_1 + "\tfunctions.php\r\n" + txb_ProcDisplay.Text;
				//■■■■■[functions.php]■■■■■


				//■■■■■[vars.php]■■■■■
				StreamWriter sw_mailvars = new StreamWriter( strPath_Libs + @"\mailvars.php" );

				// mailvars.php holds only constants, which the generated pages load with require
				// once a submission has passed validation.
				sw_mailvars.WriteLine( "<?php" );
				// All user text goes through EscapePhpSingleQuoted, so a quote in an address or
				// name cannot end the PHP literal early.
				sw_mailvars.WriteLine( "define('MAIL_TO', '" + EscapePhpSingleQuoted( txb_MLTo.Text ) + "');" );
				sw_mailvars.WriteLine( "define('MAIL_TO_NAME', '" + EscapePhpSingleQuoted( txb_ToName.Text ) + "');" );
				// The CC and BCC constants are always written empty, whatever the form holds.
				sw_mailvars.WriteLine( "define('MAIL_CC', '');" );
				sw_mailvars.WriteLine( "define('MAIL_CC_NAME', '');" );
				sw_mailvars.WriteLine( "define('MAIL_BCC', '');" );
				// MAIL_RETURN_PATH later becomes the -f envelope sender in the mb_send_mail call.
				sw_mailvars.WriteLine( "define('MAIL_RETURN_PATH', '" + EscapePhpSingleQuoted( txb_Return.Text ) + "');" );
				// AUTO_REPLY_NAME takes its value from the return-name text box.
				sw_mailvars.WriteLine( "define('AUTO_REPLY_NAME', '" + EscapePhpSingleQuoted( txb_ReturnName.Text ) + "');" );
				sw_mailvars.WriteLine( "?>" );
				sw_mailvars.Close();
				txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ZenneLio.Properties.Resources.str_Message_Process_Success_1 + "\tmailvars.php\r\n" + txb_ProcDisplay.Text;
				//■■■■■[vars.php]■■■■■


				//■■■■■[.htaccess]■■■■■
				StreamWriter sw_htaccess = new StreamWriter( strPath_Libs + @"\.htaccess" );

				// Deny from all is an Apache access directive that blocks browser requests into
				// libs, while PHP require still reads the files from disk.
				sw_htaccess.WriteLine( "Deny from all" );
				sw_htaccess.Close();
				txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ZenneLio.Properties.Resources.str_Message_Process_Success_1 + "\t.htaccess\r\n" + txb_ProcDisplay.Text;
				//■■■■■[.htaccess]■■■■■


				//■■■■■[index.php]■■■■■
				string[] str_Subject = new string[2];
				// Index 0 feeds index.php and index 1 feeds index2.php, both in the title and in
				// the mail subject.
				str_Subject[0] = txb_Title_A.Text;
				str_Subject[1] = txb_Title_B.Text;

				// The headlines are written later as a paragraph above each form.
				string[] str_headline = new string[2];
				str_headline[0] = txb_headline_text_A.Text;
				str_headline[1] = txb_headline_text_B.Text;

				// Each of these arrays has one slot per input row: 0-7 for the first page and 8-15
				// for the second.
				string[] str_TableLABEL = new string[16];
				string[] str_TableINPUT = new string[16];
				string[] str_TableHTML = new string[16];
				string[] str_TableNAME = new string[16];
				string[] str_TableNAME_CKB = new string[16];
				string[] str_Separated = new string[16];
				// These two hold one accumulated PHP block per output page and are picked by
				// intRound_X.
				string[] str_Required_PHP = new string[2];
				string[] str_Mix_Checkbox = new string[2];

				// Flags hold 0 or 1. intPHPMODE keeps the raw combo index, which the second pass
				// switches on.
				int[] intRequired = new int[16];
				int[] intPHPMODE = new int[16];
				int[] intCarry_Over = new int[16];

				// intRound is a class member, not a local, and the later loops reuse it, so it
				// must not be relied on between loops.
				for ( intRound = 0; intRound < 16; intRound ++ )
				{
					// Cleared every round, so only the cases below can mark a row as required.
					intRequired[intRound] = 0;

					switch( intRound )
					{
						case 0:
							{
								// The SelectedIndex is the row's mode: 1 text, 2 radio, 3 hidden,
								// 4 checkbox. 0, or -1 with nothing selected, falls to the default
								// case and produces no row.
								intPHPMODE[intRound] = cmb_Input_A_01.SelectedIndex;
								// A carry-over of 0 means the page will clear this variable after
								// a successful send. That happens only for a used row whose carry
								// box is unchecked; unused rows get 1, so no clearing line is
								// written for them.
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_A_01.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								// Row 1 is made required unconditionally, without the checkbox and
								// mode test the other rows use. Its value is also used as the mail
								// From name.
								intRequired[intRound] = 1;
								str_TableLABEL[intRound] = txb_Label_A_01.Text;
								str_TableINPUT[intRound] = txb_Input_A_01.Text;
								// The row's field name is also its PHP variable name; the pages
								// declare exactly these eight.
								str_TableNAME[intRound] = "ZenneLio_Var_01";
								// Checkbox rows post under this separate name as an array and are
								// joined into the Var variable on the server.
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_01";
								break;
							}
						case 1:
							{
								intPHPMODE[intRound] = cmb_Input_A_02.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_A_02.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								// A row is required only when its box is checked and it is
								// actually in use (mode above 0), so a checked box on an unused
								// row has no effect.
								if ( chb_Required_A_02.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_A_02.Text;
								str_TableINPUT[intRound] = txb_Input_A_02.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_02";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_02";
								break;
							}
						case 2:
							{
								intPHPMODE[intRound] = cmb_Input_A_03.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_A_03.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if (chb_Required_A_03.Checked == true && intPHPMODE[intRound] > 0)
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_A_03.Text;
								str_TableINPUT[intRound] = txb_Input_A_03.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_03";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_03";
								break;
							}
						case 3:
							{
								intPHPMODE[intRound] = cmb_Input_A_04.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_A_04.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_A_04.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_A_04.Text;
								str_TableINPUT[intRound] = txb_Input_A_04.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_04";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_04";
								break;
							}
						case 4:
							{
								intPHPMODE[intRound] = cmb_Input_A_05.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_A_05.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_A_05.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_A_05.Text;
								str_TableINPUT[intRound] = txb_Input_A_05.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_05";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_05";
								break;
							}
						case 5:
							{
								intPHPMODE[intRound] = cmb_Input_A_06.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_A_06.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_A_06.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_A_06.Text;
								str_TableINPUT[intRound] = txb_Input_A_06.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_06";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_06";
								break;
							}
						case 6:
							{
								intPHPMODE[intRound] = cmb_Input_A_07.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_A_07.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_A_07.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_A_07.Text;
								str_TableINPUT[intRound] = txb_Input_A_07.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_07";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_07";
								break;
							}
						case 7:
							{
								intPHPMODE[intRound] = cmb_Input_A_08.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_A_08.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_A_08.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_A_08.Text;
								str_TableINPUT[intRound] = txb_Input_A_08.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_08";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_08";
								break;
							}
						case 8:
							{
								// Form B mirrors form A from here on. It takes its values from the
								// _B_ controls but keeps the same ZenneLio_Var_ and ZenneLio_CheckBox_
								// names.
								intPHPMODE[intRound] = cmb_Input_B_01.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_B_01.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								// As with form A's first row, the first row of form B is always
								// required.
								intRequired[intRound] = 1;
								str_TableLABEL[intRound] = txb_Label_B_01.Text;
								str_TableINPUT[intRound] = txb_Input_B_01.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_01";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_01";
								break;
							}
						case 9:
							{
								intPHPMODE[intRound] = cmb_Input_B_02.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_B_02.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_B_02.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_B_02.Text;
								str_TableINPUT[intRound] = txb_Input_B_02.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_02";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_02";
								break;
							}
						case 10:
							{
								intPHPMODE[intRound] = cmb_Input_B_03.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_B_03.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_B_03.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_B_03.Text;
								str_TableINPUT[intRound] = txb_Input_B_03.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_03";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_03";
								break;
							}
						case 11:
							{
								intPHPMODE[intRound] = cmb_Input_B_04.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_B_04.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_B_04.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_B_04.Text;
								str_TableINPUT[intRound] = txb_Input_B_04.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_04";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_04";
								break;
							}
						case 12:
							{
								intPHPMODE[intRound] = cmb_Input_B_05.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_B_05.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_B_05.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_B_05.Text;
								str_TableINPUT[intRound] = txb_Input_B_05.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_05";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_05";
								break;
							}
						case 13:
							{
								intPHPMODE[intRound] = cmb_Input_B_06.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_B_06.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_B_06.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_B_06.Text;
								str_TableINPUT[intRound] = txb_Input_B_06.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_06";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_06";
								break;
							}
						case 14:
							{
								intPHPMODE[intRound] = cmb_Input_B_07.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_B_07.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_B_07.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_B_07.Text;
								str_TableINPUT[intRound] = txb_Input_B_07.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_07";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_07";
								break;
							}
						case 15:
							{
								intPHPMODE[intRound] = cmb_Input_B_08.SelectedIndex;
								if ( intPHPMODE[intRound] > 0 && chb_CarryOver_B_08.Checked == false )
								{
									intCarry_Over[intRound] = 0;
								}
								else
								{
									intCarry_Over[intRound] = 1;
								}
								if ( chb_Required_B_08.Checked == true && intPHPMODE[intRound] > 0 )
								{
									intRequired[intRound] = 1;
								}
								str_TableLABEL[intRound] = txb_Label_B_08.Text;
								str_TableINPUT[intRound] = txb_Input_B_08.Text;
								str_TableNAME[intRound] = "ZenneLio_Var_08";
								str_TableNAME_CKB[intRound] = "ZenneLio_CheckBox_08";
								break;
							}
						case 16:
							{
								break;
							}
					}
				}


				//■■■□■□■ １　「表部分」作成 ■□■□■ 
				intRound_X = 0;		//■ 行ごと処理の判定

				// Both pages start from the same PHP comment header and then grow separately.
				str_Required_PHP[0] = "        //■□■　必須項目（存在する場合は以下に羅列）　■□■";
				str_Required_PHP[1] = str_Required_PHP[0];
				// The same applies to the checkbox blocks: one shared starting line, then per-page
				// additions.
				str_Mix_Checkbox[0] = "        //■□■　チェックボックスが在る場合はここで変数の置き換え　■□■";
				str_Mix_Checkbox[1] = str_Mix_Checkbox[0];

				// This second pass turns the arrays filled above into HTML and PHP text, row by
				// row.
				for ( intRound = 0; intRound < 16; intRound ++ )
				{
					// From row 8 on, fragments go into slot 1, the index2.php block.
					if ( intRound == 8 )
					{
						intRound_X = 1;
					}

					// A required row adds an empty-value check that puts a message into $error
					// under the field name. Its label is then marked for the HTML table.
					if ( intRequired[intRound] == 1 )
					{
						// Example: a required row 3 labelled Name appends a line that tests
						// $ZenneLio_Var_03 against '' and, when empty, sets
						// $error['ZenneLio_Var_03'] to the message '*Name' followed by the
						// required text.
						str_Required_PHP[intRound_X] = str_Required_PHP[intRound_X] +
							"\r\n        if ( $" + str_TableNAME[intRound] + " == '' ) " +
							"{$error['" + str_TableNAME[intRound] + "'] = " + "'*" + EscapePhpSingleQuoted( str_TableLABEL[intRound] ) + "は必須項目（要入力）です。'; } ";

						// This runs after the PHP check is built, so the error message uses the
						// plain label and only the table shows the blue font and (*).
						str_TableLABEL[intRound] = "<font color=\"blue\">\r\n" + str_TableLABEL[intRound] + "(*)\r\n</font>";
					}

					switch( intPHPMODE[intRound] )
					{
						case 1:	//=========================================================================== テキスト　input type=“text”
							{
								// The last row of each form (7 and 15) becomes a 12-line textarea
								// capped at 400 characters, and the posted value is echoed between
								// its tags. All other text rows are single-line inputs.
								if ( intRound == 7 || intRound == 15 )
								{
									str_TableHTML[intRound] =
										"<tr><td align=\"left\" valign=\"top\" style=\"min-width: 100px;\">\r\n" +
										str_TableLABEL[intRound] +
										"\r\n</td>\r\n" +
										"<td align=\"left\" valign=\"top\" style=\"width: 100%;\">\r\n" +
										"<textarea \r\n" +
										"name=\"" + str_TableNAME[intRound] + "\" \r\n" +
										"value=\"<?php echo h($" + str_TableNAME[intRound] + "); ?>\" \r\n" +
										"placeholder=\"" + str_TableINPUT[intRound] + "\"  \r\n" +
										"maxlength=\"400\" rows=\"12\" \r\n" +
										"style=\"width: 100%; max-width: 100%;\"\r\n" +
										">\r\n" +
										"<?php echo h($" + str_TableNAME[intRound] + "); ?>\r\n" +
										"</textarea>\r\n" +
										"</td></tr>";
								}
								else
								{
									// The input re-shows the last posted value through h, so after
									// a failed check the user's entry stays in the box.
									str_TableHTML[intRound] =
										"<tr><td align=\"left\" valign=\"top\">\r\n" +
										str_TableLABEL[intRound] +
										"\r\n</td>\r\n" +
										"<td align=\"left\" valign=\"top\">\r\n" +
										"<input \r\n" +
										"type=\"text\" \r\n" +
										"name=\"" + str_TableNAME[intRound] + "\" \r\n" +
										"placeholder=\"" + str_TableINPUT[intRound] + "\" \r\n" +
										"value=\"<?php echo h($" + str_TableNAME[intRound] + "); ?>\" \r\n" +
										"style=\"width: 100%; max-width: 100%;\"\r\n" +
										">\r\n" +
										"</td></tr>";
								}
								break;
							}
						case 2:	//=========================================================================== ラジオボタン　input type=“radio”

							// The input text is a comma list of choices. Example: Yes,No gives two
							// radio buttons. An empty text splits into one empty choice, and
							// full-width commas do not split.
							str_Separated[0] = str_TableINPUT[intRound];
							// Split replaces the whole array, so the 16-slot allocation only
							// serves as a holder for the source string.
							str_Separated =
								str_Separated[0].Split( ',' );
							str_TableHTML[intRound] =
								"<tr>\r\n<td align=\"left\" valign=\"top\">" +
								str_TableLABEL[intRound] +
								"\r\n</td>\r\n" +
								"<td align=\"left\" valign=\"top\">";


							foreach ( var str_Separa in str_Separated )
							{
								// Each button is emitted as checked when the posted value for this
								// name equals the choice, which keeps the selection after the page
								// reloads.
								str_TableHTML[intRound] = str_TableHTML[intRound] +
								"\r\n<label>\r\n" +
								"<input type=\"radio\" \r\n" +
								"name=\"" + str_TableNAME[intRound] + "\" \r\n" +
								"class=\"radio\" \r\n" +
								"value=\"" + str_Separa + "\" \r\n" +
								"<?php \r\n" +
								"if \r\n" +
								"(isset($_POST['" + str_TableNAME[intRound] + "']) && $_POST['" + str_TableNAME[intRound] + "'] == \"" + str_Separa + "\") \r\n" +
								"echo 'checked'; \r\n" +
								"?>\r\n" +
								">" + str_Separa + "\r\n" +
								"</label><br>\r\n";

							}

							// Closes the cell and row opened before the loop; every radio row ends
							// this way no matter how many choices it has.
							str_TableHTML[intRound] = str_TableHTML[intRound] + "\r\n</td></tr>";
							break;

						// A hidden row shows the current value of its variable as text and posts
						// it back unchanged. On the first load nothing has been posted, so it is
						// empty.
						case 3:	//=========================================================================== 変数　再送信可用（hidden変数）
							str_TableHTML[intRound] =
								"<tr>\r\n" +
								"<td align=\"left\" valign=\"top\">\r\n" +
								str_TableLABEL[intRound] +
								"\r\n</td>\r\n" +
								"<td align=\"left\" valign=\"top\">\r\n" +
								"<input type=\"hidden\" \r\n" +
								"name=\"" + str_TableNAME[intRound] + "\" \r\n" +
								"value=\"<?php echo h($" + str_TableNAME[intRound] + "); ?>\" \r\n" +
								">\r\n" +
								"<?php \r\n" +
								"echo h($" + str_TableNAME[intRound] + "); \r\n" +
								"?>\r\n" +
								"</td></tr>";
							break;

						case 4:	//=========================================================================== チェックボックス（複数選択可） input type=“checkbox”

							// Checkbox choices are split the same way as radio choices, but they
							// post as the array ZenneLio_CheckBox_nn[].
							str_Separated[0] = str_TableINPUT[intRound];
							// Checkbox choices come from the same comma list as radio choices,
							// with the same split behaviour.
							str_Separated =
								str_Separated[0].Split( ',' );
							str_TableHTML[intRound] =
								"<tr>\r\n" +
								"<td align=\"left\" valign=\"top\">" +
								str_TableLABEL[intRound] +
								"\r\n</td>\r\n" +
								"<td align=\"left\" valign=\"top\">";


							foreach ( var str_Separa in str_Separated )
							{
								// Each box is emitted as checked when the posted array holds its
								// value. The PHP loop stops at the first match, so duplicate
								// choices still echo checked only once per box.
								str_TableHTML[intRound] = str_TableHTML[intRound] +
								"\r\n<label>\r\n" +
								"<input type=\"checkbox\" name=\"" + str_TableNAME_CKB[intRound] + "[]\" value=\"" + str_Separa + "\"\r\n" +
								"    <?php \r\n" +
								"        if( isset( $_POST['" + str_TableNAME_CKB[intRound] + "'] ) )\r\n" +
								"        { for( $intR = 0; $intR < count($_POST['" + str_TableNAME_CKB[intRound] + "']); $intR ++ )\r\n" +
								"            { \r\n" +
								"                if ($_POST['" + str_TableNAME_CKB[intRound] + "'][$intR] == \"" + str_Separa + "\")\r\n" +
								"                {echo 'checked'; break; }\r\n" +
								"            } \r\n" +
								"        } \r\n" +
								"    ?>\r\n" +
								">" + str_Separa + "\r\n" +
								"</label><br>\r\n";
							}
							str_TableHTML[intRound] = str_TableHTML[intRound] + "\r\n</td></tr>";	//========================= ここまで

							//■■■□■□■ ２　「置様変数部分」作成 ■□■□■ 
							str_Mix_Checkbox[intRound_X] = str_Mix_Checkbox[intRound_X] +
							"\r\n        if( isset( $_POST[ '" + str_TableNAME_CKB[intRound] + "' ] ) )" +
							"\r\n        { " +
							"\r\n            $str_Temp = $_POST[ '" + str_TableNAME_CKB[intRound] + "' ];" +
							"\r\n            for( $intR = 0; $intR < count( $str_Temp); $intR ++ )" +
							"\r\n            {" +
							"\r\n                $str_Temp[$intR] = str_replace(\",\", \"、\",  $str_Temp[$intR]); " +
							"\r\n                $str_Temp[$intR] = str_replace(\"，\", \"、\", $str_Temp[$intR]); " +
							"\r\n                $" + str_TableNAME[intRound] + " = $" + str_TableNAME[intRound] + ".\"／\".$str_Temp[$intR];" +
							"\r\n            }" +
							"\r\n        }" +
							"\r\n        $" + str_TableNAME[intRound] + " = mb_substr($" + str_TableNAME[intRound] + ", 1);\r\n";

							//■■■□■□■ ２　「置様変数部分」作成 END ■□■□■ 

							//■■■□■□■ １　「表部分」作成 END ■□■□■ 

							break;

						// Unused or unselected rows get an empty string; the write loop turns that
						// into a placeholder HTML comment.
						default:
							str_TableHTML[intRound] = "";
							break;
                    }
                }

				string str_Out_File;
				StreamWriter sw_index;

				// intRound_X now selects the output page: 0 writes index.php from rows 0-7, 1
				// writes index2.php from rows 8-15.
				intRound_X = 0;
				for ( ; intRound_X < 2; intRound_X ++ )	//＜＜＜ ここから　index.phpの作成
				{

					if ( intRound_X == 0 )
					{
						str_Out_File = "index.php";
					}
					else
					{
						str_Out_File = "index2.php";
					}

					// A new StreamWriter writes UTF-8 without a byte order mark, which matches the
					// charset declared in the page head, and it replaces any earlier file of the
					// same name.
					sw_index = new StreamWriter( strPath_Upload + @"\" + str_Out_File );
					txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ZenneLio.Properties.Resources.str_Text_Start +"\t" + str_Out_File + "\r\n" + txb_ProcDisplay.Text;
					// This inner try handles one page at a time, so a failure on index.php is
					// reported and the loop still tries index2.php.
					try
					{
						// The page requires functions.php before any other PHP, because h and
						// checkInput are used further down.
						sw_index.WriteLine("<?php ");
						sw_index.WriteLine("    require '../libs/functions.php';");
						sw_index.WriteLine();
						sw_index.WriteLine("    //■□■　ファイルが存在する場合は先頭の空白(blank)を削除(trim)　■□■");
						// All eight variables are read on every request, whether or not the row is
						// used. A row that does not post its field still leaves an empty string
						// here after trim, so the mail body keeps its shape.
						sw_index.WriteLine("    $ZenneLio_Var_01 = trim( filter_input(INPUT_POST, 'ZenneLio_Var_01') );");
						sw_index.WriteLine("    $ZenneLio_Var_02 = trim( filter_input(INPUT_POST, 'ZenneLio_Var_02') );");
						sw_index.WriteLine("    $ZenneLio_Var_03 = trim( filter_input(INPUT_POST, 'ZenneLio_Var_03') );");
						sw_index.WriteLine("    $ZenneLio_Var_04 = trim( filter_input(INPUT_POST, 'ZenneLio_Var_04') );");
						sw_index.WriteLine("    $ZenneLio_Var_05 = trim( filter_input(INPUT_POST, 'ZenneLio_Var_05') );");
						sw_index.WriteLine("    $ZenneLio_Var_06 = trim( filter_input(INPUT_POST, 'ZenneLio_Var_06') );");
						sw_index.WriteLine("    $ZenneLio_Var_07 = trim( filter_input(INPUT_POST, 'ZenneLio_Var_07') );");
						sw_index.WriteLine("    $ZenneLio_Var_08 = trim( filter_input(INPUT_POST, 'ZenneLio_Var_08') );");
						sw_index.WriteLine();
						sw_index.WriteLine("    //■□■　カンマ誤処理防止目的で句点に置き換え(replace)　■□■");
						// Both the ASCII and the full-width comma are replaced in every value, so
						// the mail lines built later never contain either kind.
						sw_index.WriteLine("    $ZenneLio_Var_01 = str_replace(\",\", \"、\",  $ZenneLio_Var_01); ");
						sw_index.WriteLine("    $ZenneLio_Var_01 = str_replace(\"，\", \"、\", $ZenneLio_Var_01); ");
						sw_index.WriteLine("    $ZenneLio_Var_02 = str_replace(\",\", \"、\",  $ZenneLio_Var_02); ");
						sw_index.WriteLine("    $ZenneLio_Var_02 = str_replace(\"，\", \"、\", $ZenneLio_Var_02); ");
						sw_index.WriteLine("    $ZenneLio_Var_03 = str_replace(\",\", \"、\",  $ZenneLio_Var_03); ");
						sw_index.WriteLine("    $ZenneLio_Var_03 = str_replace(\"，\", \"、\", $ZenneLio_Var_03); ");
						sw_index.WriteLine("    $ZenneLio_Var_04 = str_replace(\",\", \"、\",  $ZenneLio_Var_04); ");
						sw_index.WriteLine("    $ZenneLio_Var_04 = str_replace(\"，\", \"、\", $ZenneLio_Var_04); ");
						sw_index.WriteLine("    $ZenneLio_Var_05 = str_replace(\",\", \"、\",  $ZenneLio_Var_05); ");
						sw_index.WriteLine("    $ZenneLio_Var_05 = str_replace(\"，\", \"、\", $ZenneLio_Var_05); ");
						sw_index.WriteLine("    $ZenneLio_Var_06 = str_replace(\",\", \"、\",  $ZenneLio_Var_06); ");
						sw_index.WriteLine("    $ZenneLio_Var_06 = str_replace(\"，\", \"、\", $ZenneLio_Var_06); ");
						sw_index.WriteLine("    $ZenneLio_Var_07 = str_replace(\",\", \"、\",  $ZenneLio_Var_07); ");
						sw_index.WriteLine("    $ZenneLio_Var_07 = str_replace(\"，\", \"、\", $ZenneLio_Var_07); ");
						sw_index.WriteLine("    $ZenneLio_Var_08 = str_replace(\",\", \"、\",  $ZenneLio_Var_08); ");
						sw_index.WriteLine("    $ZenneLio_Var_08 = str_replace(\"，\", \"、\", $ZenneLio_Var_08); ");
						sw_index.WriteLine();
						sw_index.WriteLine();


						// The PHP block below runs only after a press of the button named
						// submitted. In order, it joins the checkboxes, runs checkInput on $_POST,
						// runs the required checks, and then sends.
						sw_index.WriteLine("    if (isset($_POST['submitted'])) ");
						sw_index.WriteLine("    {");
						//■□■　チェックボックス処理修正ここから

						sw_index.WriteLine( str_Mix_Checkbox[intRound_X] );
						sw_index.WriteLine("        //■□■　チェックボックス処理ここまで　■□■");
						sw_index.WriteLine();
						sw_index.WriteLine();
						// checkInput stops the script on bad input, so no required check or mail
						// follows.
						sw_index.WriteLine("        $_POST = checkInput( $_POST ); " );
						// $error starts empty here, and only the required-row lines written just
						// below add to it.
						sw_index.WriteLine("        $error = array();");
						sw_index.WriteLine();
						sw_index.WriteLine();

						sw_index.WriteLine( str_Required_PHP[intRound_X] );
						sw_index.WriteLine("        //■□■　必須項目処理ここまで　■□■");
						sw_index.WriteLine();
						sw_index.WriteLine();
						// The subject is the page's title plus a fixed suffix, escaped for the PHP
						// literal.
						sw_index.WriteLine("        $Subject = '" + EscapePhpSingleQuoted( str_Subject[intRound_X] ) + " (ZenneLio)'; ");
						sw_index.WriteLine();
						sw_index.WriteLine();
						// The mail is sent only when no required check failed and the request
						// really is a POST.
						sw_index.WriteLine("        if (empty($error) && $_SERVER['REQUEST_METHOD']==='POST') ");
						sw_index.WriteLine("        {");
						// The mail constants are loaded only on this branch, so a request that
						// fails validation never reads mailvars.php.
						sw_index.WriteLine("            require '../libs/mailvars.php'; ");
						// The body has one line per variable, always in order 01 to 08 and each
						// passed through h. Unused rows give empty lines, so every value keeps a
						// fixed line position.
						sw_index.WriteLine("            $mail_body .=  \"\".h($ZenneLio_Var_01).\"\\n\";");//1
						sw_index.WriteLine("            $mail_body .=  \"\".h($ZenneLio_Var_02).\"\\n\";");//2
						sw_index.WriteLine("            $mail_body .=  \"\".h($ZenneLio_Var_03).\"\\n\"; ");//3
						sw_index.WriteLine("            $mail_body .=  \"\".h($ZenneLio_Var_04).\"\\n\";");//4
						sw_index.WriteLine("            $mail_body .=  \"\".h($ZenneLio_Var_05).\"\\n\"; ");//5
						sw_index.WriteLine("            $mail_body .=  \"\".h($ZenneLio_Var_06).\"\\n\";");//6
						sw_index.WriteLine("            $mail_body .=  \"\".h($ZenneLio_Var_07).\"\\n\";");//7
						sw_index.WriteLine("            $mail_body .=  \"\".h($ZenneLio_Var_08).\"\\n\";");//8
						sw_index.WriteLine();
						// The recipient display name is MIME-encoded so that non-ASCII names
						// survive in the To header.
						sw_index.WriteLine("            $mailTo = mb_encode_mimeheader(MAIL_TO_NAME) .\"<\".MAIL_TO.\">\"; ");
						sw_index.WriteLine("            $returnMail = MAIL_RETURN_PATH; mb_language( 'ja' );mb_internal_encoding( 'UTF-8' ); ");
						// The From display name is the first field's value with CR and LF removed,
						// which keeps the header on one line. The address part is a fixed string.
						sw_index.WriteLine("            $header = \"From: \" . mb_encode_mimeheader(str_replace(array(\"\\r\", \"\\n\"), '', $ZenneLio_Var_01)) .\"<\".\"ZenneLio@BRIRAVAN\".\">\\n\";");

						sw_index.WriteLine();
						sw_index.WriteLine("            //■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■");
						sw_index.WriteLine("            //■□■　送信控えを情報登録者にも送る場合は下記のCCやBCCを利用");
						sw_index.WriteLine("            //■□■　$ZenneLio_Var_06の所は適宜入替");
						sw_index.WriteLine("            //■□■　情報登録者のアドレス入力ミスで送信失敗が発生");
						sw_index.WriteLine("            //■□■　入力欄は <input type=\"email\"> を推奨(制御が必要)");
						sw_index.WriteLine("            //■□■　★☆★      $header .= \"Cc: \" . mb_encode_mimeheader(\"ZenneLio\") .\"<\".$ZenneLio_Var_06. \">\\n\";");
						sw_index.WriteLine("            //■□■　★☆★      $header .= \"Bcc: <\".$ZenneLio_Var_06.\">\";");
						sw_index.WriteLine("            //■□■　※．処理方法は ZenneLio 公式サイト https://www.product-info.example を参照");
						sw_index.WriteLine("            //■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■　■□■");
						sw_index.WriteLine();
						sw_index.WriteLine();
						// With safe_mode set, the fifth mb_send_mail argument is left out;
						// otherwise -f sets the envelope sender to MAIL_RETURN_PATH.
						sw_index.WriteLine("            if ( ini_get( 'safe_mode' ) ) ");
						sw_index.WriteLine("            {");
						sw_index.WriteLine("                $result = mb_send_mail( $mailTo, $Subject, $mail_body, $header ); ");
						sw_index.WriteLine("            } ");
						sw_index.WriteLine("            else ");
						sw_index.WriteLine("            {");
						sw_index.WriteLine("                $result = mb_send_mail( $mailTo, $Subject, $mail_body, $header, '-f' . $returnMail );");
						sw_index.WriteLine("            }");
						sw_index.WriteLine();
						// On success $_POST is emptied, so radio and checkbox rows render
						// unchecked, and variables are then cleared according to the carry-over
						// flags.
						sw_index.WriteLine("            if ( $result ) ");
						sw_index.WriteLine("            {");
						sw_index.WriteLine("                $_POST = array();    // 初期化 ⇒ 要素が0個の配列を作成");

						//■□■　ここの初期化はカスタマイズ可能　■□■

						if (intRound_X == 0)
						{
							// Only rows with carry-over 0 get a clearing line. Example: a used row
							// 2 with its carry box unchecked emits $ZenneLio_Var_02 = '';, while a
							// carry-over row keeps its value in the re-shown input.
							if (intCarry_Over[0] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_01 = '';");
							}
							if (intCarry_Over[1] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_02 = '';");
							}
							if (intCarry_Over[2] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_03 = '';");
							}
							if (intCarry_Over[3] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_04 = '';");
							}
							if (intCarry_Over[4] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_05 = '';");
							}
							if (intCarry_Over[5] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_06 = '';");
							}
							if (intCarry_Over[6] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_07 = '';");
							}
							if (intCarry_Over[7] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_08 = '';");
							}
						}
						else
						{
							// The same clearing lines for index2.php, read from flags 8-15 but
							// written against the same variable names 01-08.
							if (intCarry_Over[8] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_01 = '';");
							}
							if (intCarry_Over[9] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_02 = '';");
							}
							if (intCarry_Over[10] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_03 = '';");
							}
							if (intCarry_Over[11] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_04 = '';");
							}
							if (intCarry_Over[12] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_05 = '';");
							}
							if (intCarry_Over[13] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_06 = '';");
							}
							if (intCarry_Over[14] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_07 = '';");
							}
							if (intCarry_Over[15] == 0)
							{
								sw_index.WriteLine("                $ZenneLio_Var_08 = '';");
							}
						}

						// When a proxy reports https in X-Forwarded-Proto, $_SERVER['HTTPS'] is
						// set to 'on' here.
						sw_index.WriteLine("                $params = '?result='. $result;");
						sw_index.WriteLine("                if(isset(");
						sw_index.WriteLine("                    $_SERVER['HTTP_X_FORWARDED_PROTO']) and ");
						sw_index.WriteLine("                    $_SERVER['HTTP_X_FORWARDED_PROTO'] === \"https\") ");
						sw_index.WriteLine("                {");
						sw_index.WriteLine("                    $_SERVER['HTTPS'] = 'on';");
						sw_index.WriteLine("                } ");
						// $sent_result, '1' or '0', chooses the banner shown at the top of the
						// page; it stays unset when the form was not sent.
						sw_index.WriteLine("                $sent_result = '1';");
						sw_index.WriteLine("            }");
						sw_index.WriteLine("            else");
						sw_index.WriteLine("            {");
						sw_index.WriteLine("                $sent_result = '0';");
						sw_index.WriteLine("            }");
						sw_index.WriteLine("        }");
						sw_index.WriteLine("    }");
						sw_index.WriteLine("?>");
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine("<!DOCTYPE html>");
						sw_index.WriteLine("<html lang=\"ja\">");
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine("<head>");
						sw_index.WriteLine("    <meta charset=\"utf-8\">");
						sw_index.WriteLine("    <meta name=\"viewport\" content=\"width = device-width, initial-scale = 1\">");
						sw_index.WriteLine("    <meta http-equiv=\"X - UA - Compatible\" content=\"IE = edge\">");
						sw_index.WriteLine("    <meta name=\"robots\" content=\"noindex\">");
						// The raw title text is written to both the title tag and the h2 heading,
						// while the PHP subject carries the escaped form.
						sw_index.WriteLine("    <title>" + str_Subject[intRound_X] + " | ZenneLio</title>");
						sw_index.WriteLine( "</head>");
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine("<body>");
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine("<h2>" + str_Subject[intRound_X] + " [ZenneLio]</h2>");
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine("<?php");
						// The success banner shows the send time in Asia/Tokyo and then resets
						// $sent_result.
						sw_index.WriteLine("    if ( isset ($sent_result) && $sent_result == \"1\" ) ");
						sw_index.WriteLine("    {");
						sw_index.WriteLine("        echo '<font color=\"green\"><h4>＜送信完了＞</h4></font>';");
						sw_index.WriteLine("             date_default_timezone_set('Asia/Tokyo');");
						sw_index.WriteLine("        echo date(\"Y/m/d H:i:s\");");
						sw_index.WriteLine("        echo '<font size=\"1\"><p>送信処理にエラーはありませんでした。</p></font>';");
						sw_index.WriteLine("        echo '<hr>';");
						sw_index.WriteLine("             $sent_result = \"\";");
						sw_index.WriteLine("    }");
						sw_index.WriteLine();
						// The failure banner appears only when mb_send_mail returned false.
						sw_index.WriteLine("    elseif ( isset ($sent_result) && $sent_result == \"0\" ) ");
						sw_index.WriteLine("    {");
						sw_index.WriteLine("        echo '<font color=\"red\"><h3>－　送信失敗　－</h3></font>';");
						sw_index.WriteLine("        echo '<p>申し訳ございません。送信時エラーが確認されました。アクセス殺到などによるサーバ混雑が考えられます。再度送信処理をお願います。</p>';");
						sw_index.WriteLine("        echo '<hr>';");
						sw_index.WriteLine("    }");
						sw_index.WriteLine("?>");
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine("<font color=\"red\">");
						sw_index.WriteLine("    <?php ");
						// All eight error slots are checked on every page, and each message is
						// escaped with h before it is shown.
						sw_index.WriteLine("        if ( isset( $error['ZenneLio_Var_01'] ) ) echo '<b><hr>'.h( $error['ZenneLio_Var_01'] ).'<hr></b>'; ");
						sw_index.WriteLine("        if ( isset( $error['ZenneLio_Var_02'] ) ) echo '<b><hr>'.h( $error['ZenneLio_Var_02'] ).'<hr></b>'; ");
						sw_index.WriteLine("        if ( isset( $error['ZenneLio_Var_03'] ) ) echo '<b><hr>'.h( $error['ZenneLio_Var_03'] ).'<hr></b>'; ");
						sw_index.WriteLine("        if ( isset( $error['ZenneLio_Var_04'] ) ) echo '<b><hr>'.h( $error['ZenneLio_Var_04'] ).'<hr></b>'; ");
						sw_index.WriteLine("        if ( isset( $error['ZenneLio_Var_05'] ) ) echo '<b><hr>'.h( $error['ZenneLio_Var_05'] ).'<hr></b>'; ");
						sw_index.WriteLine("        if ( isset( $error['ZenneLio_Var_06'] ) ) echo '<b><hr>'.h( $error['ZenneLio_Var_06'] ).'<hr></b>'; ");
						sw_index.WriteLine("        if ( isset( $error['ZenneLio_Var_07'] ) ) echo '<b><hr>'.h( $error['ZenneLio_Var_07'] ).'<hr></b>'; ");
						sw_index.WriteLine("        if ( isset( $error['ZenneLio_Var_08'] ) ) echo '<b><hr>'.h( $error['ZenneLio_Var_08'] ).'<hr></b>'; ");
						sw_index.WriteLine("    ?>");
						sw_index.WriteLine("</font>");
						sw_index.WriteLine();
						sw_index.WriteLine();
						// The headline is written as it is, so any HTML inside it takes effect.
						sw_index.WriteLine("<p>" + str_headline[intRound_X] + "</p>");
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine("<!-- * * * * * * * * * * * The FORM starts here. * * * * * * * * * * * -->");
						// The form has no action attribute, so it posts back to the same page,
						// which both handles the submission and shows the form again.
						sw_index.WriteLine("<form id=\"form_ZenneLio\" method=\"post\">");
						sw_index.WriteLine();
						sw_index.WriteLine();


						//■□■□■□■□■
						//■□■□■□■□■　上段（左） ここから
						//■□■□■□■□■

						sw_index.WriteLine();
						// The generated table holds only the rows of the current page.
						sw_index.WriteLine("<!-- * * * * * * * * * * * The TABLE starts here. * * * * * * * * * * * -->");
						sw_index.WriteLine("<table border='0'  cellpadding='6'  align=\"left\" width=\"100%\">");//▼
						sw_index.WriteLine();
						sw_index.WriteLine();

						// Example: for index2.php, intRound_X is 1, so rows 8-15 are written and
						// labelled No.1 to No.8.
						for ( intRound = intRound_X * 8; intRound < 8 + intRound_X * 8; intRound ++)
						{
							sw_index.WriteLine("<!-- ■ □ ■ □ ■     No." + (intRound  + 1 - intRound_X * 8).ToString() + "     ■ □ ■ □ ■ -->");
							// An unused row leaves only this marker comment in the page.
							if ( string.IsNullOrEmpty( str_TableHTML[intRound] ) )
							{
								sw_index.WriteLine("<!-- There are items that were not used. -->");
							}
							else
							{
								sw_index.WriteLine( str_TableHTML[intRound] );
								sw_index.WriteLine();
								sw_index.WriteLine();

							}
						}
						sw_index.WriteLine("</table>");
						sw_index.WriteLine();
						sw_index.WriteLine("<!-- * * * * * * * * * * * Table ends here. * * * * * * * * * * * -->");
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine("<br clear=\"all\">");
						sw_index.WriteLine();
						// The button's name matches the isset check at the top of the page.
						// Without it, nothing would be processed.
						sw_index.WriteLine("<button name=\"submitted\" type=\"submit\" class=\"btn btn-primary\">Send</button>");
						sw_index.WriteLine();
						sw_index.WriteLine("</form>");
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine("<!-- * * * * * * * * * * * Form ends here. The next line is the footer. * * * * * * * * * * * -->");
						sw_index.WriteLine();
						sw_index.WriteLine();
						sw_index.WriteLine("<br>");
						sw_index.WriteLine("<font size=\"1\">");


						sw_index.WriteLine();
						sw_index.WriteLine("<div style=\"text-align: right\">");
						sw_index.WriteLine("<a href=\"");
						sw_index.WriteLine("        <?php");
						sw_index.WriteLine("             (empty($_SERVER['HTTPS']) ? 'http://' : 'https://').$_SERVER['HTTP_HOST'].$_SERVER['SCRIPT_NAME'];");
						sw_index.WriteLine("        ?>");
						sw_index.WriteLine("    \">");
						sw_index.WriteLine("    [Reload]");
						sw_index.WriteLine("</a>");
						sw_index.WriteLine("</div>");


						sw_index.WriteLine();
						sw_index.WriteLine("<hr>");
						sw_index.WriteLine();
						sw_index.WriteLine("<p>");
						// The footer credit carries the generation date in yyMMdd form.
						sw_index.WriteLine("This web file was provided by BRIRAVAN Corporation and ZenneLio Project. [" + DateTime.Now.ToString("yyMMdd") + "] (C)2013-present");

						//■□■□■□　Demonstration除く　■□■□■
						if ( intLicenseMode == 0 )
						{
							// This block is written only when intLicenseMode is 0; any other value
							// goes straight to the closing paragraph tag.
							sw_index.WriteLine();
							sw_index.WriteLine("<!-- * * * * * * * * * * * 試用版（無償）限定メッセージ * * * * * * * * * * * -->");
							sw_index.WriteLine();
							sw_index.WriteLine("<br><hr><br>");
							sw_index.WriteLine(
								"<a href=\"" + ZenneLio.Properties.Resources.str_Basic_URL_ZenneLio_Jp + "\" target=\"_blank\">" + ZenneLio.Properties.Resources.str_Text_File_HTML_Form_Create_Free + "</a>");
							sw_index.WriteLine("<br>");
							sw_index.WriteLine(
								ZenneLio.Properties.Resources.str_Basic_ZenneLio_Trademark_6652032);
							sw_index.WriteLine("<br><br>");
							sw_index.WriteLine(
								ZenneLio.Properties.Resources.str_Text_About_Products + ": <a href=\"" +
								ZenneLio.Properties.Resources.str_Basic_URL_ZenneLio_Jp + "\" target=\"_blank\">" +
								ZenneLio.Properties.Resources.str_Basic_ZenneLio_Project_Name + "</a>");
							sw_index.WriteLine("<br><br>");
							sw_index.WriteLine(
								ZenneLio.Properties.Resources.str_Text_About_Sales + ": <a href=\"" +
								ZenneLio.Properties.Resources.str_Basic_URL_dalvanex_net + "\" target=\"_blank\">" +
								ZenneLio.Properties.Resources.str_Basic_NES_Name + "</a>");
						}
						//■□■□■□　Demonstration除く　■□■□■

						sw_index.WriteLine("</p>");

						sw_index.WriteLine("</font>");
						// The block between these markers is written inside an HTML comment, so it
						// stays in the file but is never shown.
						sw_index.WriteLine("<!--");	//<<<<<<<<<<<<<<<<コメントアウトここから
						sw_index.WriteLine( "<hr><font color=\"orange\"><p>" +
							ZenneLio.Properties.Resources.str_Text_File_HTML_Demo_Footer_Message + "</p></font>" +
							"<br><div style=\"text-align: center\"><a href=\"" +
							ZenneLio.Properties.Resources.str_Basic_URL_ZenneLio_Jp + "\" target=\"_blank\">" +
							ZenneLio.Properties.Resources.str_Basic_ZenneLio_Project_Name + "</a></div>");
						sw_index.WriteLine("-->");	//<<<<<<<<<<<<<<<<コメントアウトここまで
						sw_index.WriteLine("</body>");
						sw_index.WriteLine("</html>");
						sw_index.WriteLine("");
						sw_index.WriteLine("");
						// Provider details are appended after </html> as an HTML comment built
						// from resource strings.
						sw_index.WriteLine("<!--");
						sw_index.WriteLine( ZenneLio.Properties.Resources.str_Message_HTML_Provided_by + "\r\n" +
							ZenneLio.Properties.Resources.str_Basic_NES_Name + "\t" +
							ZenneLio.Properties.Resources.str_Basic_URL_dalvanex_net + "\r\n" +
							ZenneLio.Properties.Resources.str_Basic_ZenneLio_Project_Name + "\t" +
							ZenneLio.Properties.Resources.str_Basic_URL_ZenneLio_Jp );
						sw_index.WriteLine("-->");
					}
					catch ( Exception ex )
					{
						//■□■
						string str_Temp_2_1 =
							DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + "\r\n" + ex.Message +
							"\r\n" + "\r\n" +
							"[Error Code] (HResult): " + "\r\n" + ex.HResult.ToString() + "\r\n" + "\r\n" +
							"[Object] (Source): " + "\r\n" + ex.Source + "\r\n" + "\r\n" +
							"[Method] (TargetSite): " + "\r\n" + ex.TargetSite;

						// The error log goes to txb_ProcDisplay and a message box, and the loop
						// then goes on to the next page.
						txb_ProcDisplay.Text = str_Temp_2_1 + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n" +
							"\r\n" + txb_ProcDisplay.Text;

						System.Windows.Forms.MessageBox.Show( ZenneLio.Properties.Resources.str_Message_Error + "\r\n" + "\r\n" + str_Temp_2_1,
							ZenneLio.Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Error );
						// The message is also written to the console.
						Console.WriteLine( ex.Message );
					}
					finally
					{
						// The finally block closes the writer whether or not writing failed, and
						// then prepends the completion entry for this page.
						sw_index.Close();
						txb_ProcDisplay.Text = DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " " + ZenneLio.Properties.Resources.str_Message_Process_Success_1 + "\t" + str_Out_File + "\r\n" + txb_ProcDisplay.Text;
					}

				} //＜＜＜ ここまで　index.phpの作成
				// This final message is shown after both pages, even if an inner catch fired for
				// one of them, and it names the upload path.
				System.Windows.Forms.MessageBox.Show(
					ZenneLio.Properties.Resources.str_Message_File_has_been_output + "\n\n\n\n" +
					ZenneLio.Properties.Resources.str_Text_File_save_Path + ": \n\n" + strPath_Upload,
					ZenneLio.Properties.Resources.str_Message_Box_Title,
					MessageBoxButtons.OK,
					MessageBoxIcon.Information );

				// Program.Open receives the top time-stamped folder rather than the upload path.
				Program.Open( FolderName );
			}
			catch ( Exception ex )
			{
				//■□■
				string str_Temp =
					DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + "\r\n" + ex.Message +
					"\r\n" + "\r\n" +
					"[Error Code] (HResult): " + "\r\n" + ex.HResult.ToString() + "\r\n" + "\r\n" +
					"[Object] (Source): " + "\r\n" + ex.Source + "\r\n" + "\r\n" +
					"[Method] (TargetSite): " + "\r\n" + ex.TargetSite;


				// Errors in the readme, libs files or row building land here and skip both pages,
				// the final message and Program.Open. Folders and files already written stay on
				// disk.
				txb_ProcDisplay.Text = str_Temp + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n" +
					"\r\n" + txb_ProcDisplay.Text;

				// The same details are shown in a modal error box with the standard title.
				System.Windows.Forms.MessageBox.Show( ZenneLio.Properties.Resources.str_Message_Error +
					"\r\n" + "\r\n" + str_Temp,
					ZenneLio.Properties.Resources.str_Message_Box_Title,
					MessageBoxButtons.OK, MessageBoxIcon.Error );
				// The message is also echoed to the console.
				Console.WriteLine( ex.Message );
			}
			//■■■■■[index.php]■■■■■
		}
	}
}
