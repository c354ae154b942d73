/*
 * Lets the user edit the inputs and personal-settings tab of the web site creation form, and saves
 * or loads those settings. Each of the sixteen cmb_Input combo boxes rewrites the label with the
 * same suffix. Each of the eight cmb_D05 combo boxes shows or hides its paired text box. The two
 * URL text boxes warn when their text does not start with "http".
 * Save_HTML_Website_Settings_Personal writes the D01–D07 control values one per line to a text
 * file in the utility folder, and Load_HTML_Website_Settings_Personal reads them back in the same
 * fixed order. Both methods report errors by prepending a report to txb_ProcDisplay and showing a
 * message box.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using System.Data.OleDb;
using System.Diagnostics;
using System.Net.Mail;
using System.Windows.Forms.DataVisualization.Charting;
using MailKit.Security;
using MimeKit;
using MailKit.Net.Smtp;
using MimeKit.Utils;
using System.Security.Cryptography;
using ExcelDataReader;
using ZenneLio.Properties;


namespace ZenneLio
{
    public partial class frmWebSiteCreate : Form
    {
        /// <summary>
        /// Both catch blocks prepend a formatted error report to this box's existing text. The
        /// newest report is therefore at the top, and earlier reports are kept below it.
        /// </summary>
        private TextBox txb_ProcDisplay;

        /// <summary>
        /// Each lbl_Input_A_nn or lbl_Input_B_nn label is written only by the SelectedIndexChanged
        /// handler of the cmb_Input combo box with the same letter and number; for example,
        /// cmb_Input_B_03 drives lbl_Input_B_03.
        /// </summary>
        private Label lbl_Input_A_01;
        private Label lbl_Input_A_08;
        private Label lbl_Input_A_07;
        private Label lbl_Input_A_06;
        private Label lbl_Input_A_05;
        private Label lbl_Input_A_04;
        private Label lbl_Input_A_03;
        private Label lbl_Input_A_02;
        private Label lbl_Input_B_08;
        private Label lbl_Input_B_07;
        private Label lbl_Input_B_06;
        private Label lbl_Input_B_05;
        private Label lbl_Input_B_04;
        private Label lbl_Input_B_03;
        private Label lbl_Input_B_02;
        private Label lbl_Input_B_01;

        /// <summary>
        /// The D01–D07 controls are the values Save and Load persist. Each txb_D05_nn is shown or
        /// hidden by the cmb_D05_nn with the same number.
        /// </summary>
        private TextBox txb_D02_01;
        private TextBox txb_D03_01;
        private TextBox txb_D04_01;
        private RadioButton rdbtn_D02_02;
        private RadioButton rdbtn_D02_01;
        private ComboBox cmb_Input_B_01;
        private ComboBox cmb_Input_B_08;
        private ComboBox cmb_Input_B_07;
        private ComboBox cmb_Input_B_06;
        private ComboBox cmb_Input_B_05;
        private ComboBox cmb_Input_B_04;
        private ComboBox cmb_Input_B_03;
        private ComboBox cmb_Input_B_02;
        private ComboBox cmb_Input_A_08;
        private ComboBox cmb_Input_A_07;
        private ComboBox cmb_Input_A_06;
        private ComboBox cmb_Input_A_05;
        private ComboBox cmb_Input_A_04;
        private ComboBox cmb_Input_A_03;
        private ComboBox cmb_Input_A_02;
        private ComboBox cmb_Input_A_01;
        private TextBox txb_D07_01;
        private ComboBox cmb_D05_01;
        private ComboBox cmb_D01_01;
        private TextBox txb_D05_08;
        private ComboBox cmb_D05_08;
        private TextBox txb_D05_07;
        private ComboBox cmb_D05_07;
        private TextBox txb_D05_06;
        private ComboBox cmb_D05_06;
        private TextBox txb_D05_05;
        private ComboBox cmb_D05_05;
        private TextBox txb_D05_04;
        private ComboBox cmb_D05_04;
        private TextBox txb_D05_03;
        private ComboBox cmb_D05_03;
        private TextBox txb_D05_02;
        private ComboBox cmb_D05_02;
        private TextBox txb_D05_01;
        private ComboBox cmb_D02_01;
        private TextBox txb_D06_01;


        /// <summary>
        /// Scratch value written at the start of every cmb_Input handler and read only inside that
        /// handler's switch. Nothing in it carries over from one call to the next.
        /// </summary>
        private int intCmbIndex;



        /// <summary>
        /// Maps the selected position to a label text. Index 1 gives the Text resource, and indices
        /// 2 and 4 give the Select resource. Index 0, index 3, anything from 5 up, and -1 (no
        /// selection) all fall to the default "(－)". The same mapping is repeated in all sixteen
        /// handlers, so changing it means editing each one.
        /// </summary>
        private void cmb_Input_A_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_A_01.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_A_01.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                // Indices 2 and 4 share one label text. Index 3 has no case, so choosing the
                // fourth item shows "(－)".
                case 2:
                    lbl_Input_A_01.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_A_01.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                // Also catches -1, which SelectedIndex returns when nothing is selected, so an
                // empty combo box still leaves a defined label.
                default:
                    lbl_Input_A_01.Text = "(－)";
                    break;
            }
        }

        /// <summary>
        /// Same mapping as cmb_Input_A_01, applied to lbl_Input_A_02. Picking the fifth item (index
        /// 4) shows the Select resource text.
        /// </summary>
        private void cmb_Input_A_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_A_02.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_A_02.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_A_02.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_A_02.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_A_02.Text = "(－)";
                    break;
            }
        }

        private void cmb_Input_A_03_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_A_03.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_A_03.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_A_03.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_A_03.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_A_03.Text = "(－)";
                    break;
            }
        }

        /// <summary>
        /// Same index-to-label mapping, for row A position 4.
        /// </summary>
        private void  cmb_Input_A_04_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_A_04.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_A_04.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_A_04.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_A_04.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_A_04.Text = "(－)";
                    break;
            }
        }

        private void cmb_Input_A_05_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_A_05.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_A_05.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_A_05.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_A_05.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_A_05.Text = "(－)";
                    break;
            }
        }

        private void cmb_Input_A_06_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_A_06.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_A_06.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_A_06.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_A_06.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_A_06.Text = "(－)";
                    break;
            }
        }

        private void cmb_Input_A_07_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_A_07.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_A_07.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_A_07.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_A_07.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_A_07.Text = "(－)";
                    break;
            }

        }

        /// <summary>
        /// Last handler of row A. Row B below repeats the identical mapping for its own eight combo
        /// box and label pairs.
        /// </summary>
        private void cmb_Input_A_08_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_A_08.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_A_08.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_A_08.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_A_08.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_A_08.Text = "(－)";
                    break;
            }

        }

        /// <summary>
        /// Row B uses exactly the same cases as row A: 1 gives the Text resource, 2 and 4 give the
        /// Select resource, and everything else shows "(－)".
        /// </summary>
        private void cmb_Input_B_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_B_01.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_B_01.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_B_01.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_B_01.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_B_01.Text = "(－)";
                    break;
            }

        }

        private void cmb_Input_B_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_B_02.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_B_02.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_B_02.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_B_02.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_B_02.Text = "(－)";
                    break;
            }

        }

        private void cmb_Input_B_03_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_B_03.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_B_03.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_B_03.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_B_03.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_B_03.Text = "(－)";
                    break;
            }

        }

        private void cmb_Input_B_04_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_B_04.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_B_04.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_B_04.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_B_04.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_B_04.Text = "(－)";
                    break;
            }
        }

        private void cmb_Input_B_05_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_B_05.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_B_05.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_B_05.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_B_05.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_B_05.Text = "(－)";
                    break;
            }
        }

        private void cmb_Input_B_06_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_B_06.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_B_06.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_B_06.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_B_06.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_B_06.Text = "(－)";
                    break;
            }
        }

        private void cmb_Input_B_07_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_B_07.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_B_07.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_B_07.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_B_07.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_B_07.Text = "(－)";
                    break;
            }

        }

        /// <summary>
        /// Last handler of row B. Index 4 here shows the same text as index 2.
        /// </summary>
        private void cmb_Input_B_08_SelectedIndexChanged(object sender, EventArgs e)
        {
            intCmbIndex = cmb_Input_B_08.SelectedIndex;
            switch (intCmbIndex)
            {
                case 1:
                    lbl_Input_B_08.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Text;
                    break;
                case 2:
                    lbl_Input_B_08.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                case 4:
                    lbl_Input_B_08.Text = Resources.str_Text_Cmd_WebForm_Input_Web_Label_Select;
                    break;
                default:
                    lbl_Input_B_08.Text = "(－)";
                    break;
            }

        }

        /// <summary>
        /// Overwrites the current D-control values with the stored ones without asking first. If
        /// the file is missing, nothing is changed.
        /// </summary>
        private void btn_Tab04_01_Click(object sender, EventArgs e)
        {
            Load_HTML_Website_Settings_Personal();
        }

        /// <summary>
        /// Replaces any previously saved personal settings file without confirmation.
        /// </summary>
        private void btn_Tab04_02_Click(object sender, EventArgs e)
        {
            Save_HTML_Website_Settings_Personal();
        }
        private void btn_Tab04_03_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Takes no arguments, and this handler does no checking of the form's inputs before the
        /// call.
        /// </summary>
        private void btn_Tab04_04_Click(object sender, EventArgs e)
        {
            Personal_preform_HTML_Website_Create();
        }

        private void btn_Tab04_05_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Passes the URL box text unchanged. The http check in the Leave handler does not run
        /// here, so an empty or non-http value still reaches Program.Open.
        /// </summary>
        private void btn_D04_01_Click(object sender, EventArgs e)
        {
            Program.Open(txb_D04_01.Text);
        }

        private void txb_D04_01_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txb_D04_01.Text) == false)
            {
                // Needed because Substring(0, 4) throws ArgumentOutOfRangeException on strings
                // shorter than four characters.
                if (txb_D04_01.Text.Length >= 4)
                {
                    if (txb_D04_01.Text.Substring(0, 4) != "http")
                    {
                        MessageBox.Show(Resources.str_Message_http_https_used_URL,
                        Resources.str_Message_Box_Title,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Index 0 shows the paired text box, and every other index, including -1, hides it. Load
        /// assigns SelectedIndex, so this handler can also run while settings are being loaded.
        /// </summary>
        private void cmb_D05_01_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_D05_01.SelectedIndex == 0)
            {
                txb_D05_01.Visible = true;
            }
            else
            {
                txb_D05_01.Visible = false;
            }
        }
        /// <summary>
        /// Same show-on-index-0 rule for the second combo box and text box pair.
        /// </summary>
        private void cmb_D05_02_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_D05_02.SelectedIndex == 0)
            {
                txb_D05_02.Visible = true;
            }
            else
            {
                txb_D05_02.Visible = false;
            }
        }

        private void cmb_D05_03_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_D05_03.SelectedIndex == 0)
            {
                txb_D05_03.Visible = true;
            }
            else
            {
                txb_D05_03.Visible = false;
            }
        }

        /// <summary>
        /// Same rule for pair 4; hiding the box does not clear its text, which Save still writes.
        /// </summary>
        private void cmb_D05_04_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_D05_04.SelectedIndex == 0)
            {
                txb_D05_04.Visible = true;
            }
            else
            {
                txb_D05_04.Visible = false;
            }
        }

        private void cmb_D05_05_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_D05_05.SelectedIndex == 0)
            {
                txb_D05_05.Visible = true;
            }
            else
            {
                txb_D05_05.Visible = false;
            }
        }

        private void cmb_D05_06_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_D05_06.SelectedIndex == 0)
            {
                txb_D05_06.Visible = true;
            }
            else
            {
                txb_D05_06.Visible = false;
            }
        }

        private void cmb_D05_07_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_D05_07.SelectedIndex == 0)
            {
                txb_D05_07.Visible = true;
            }
            else
            {
                txb_D05_07.Visible = false;
            }
        }

        /// <summary>
        /// Same rule for the last pair, 8.
        /// </summary>
        private void cmb_D05_08_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmb_D05_08.SelectedIndex == 0)
            {
                txb_D05_08.Visible = true;
            }
            else
            {
                txb_D05_08.Visible = false;
            }
        }

        /// <summary>
        /// Picks a CSV file and stores only its path. The file is not opened or read here.
        /// </summary>
        private void btn_D06_01_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            // Starts browsing on the desktop; the trailing backslash makes the value a folder
            // path.
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + "\\";

            openFileDialog1.Filter = "CSV(*.csv)|*.csv";
            openFileDialog1.Title = Resources.str_Text_File_Select_Import_File;
            // After the dialog closes, the process's current directory is set back to what it was
            // before, so relative paths used elsewhere do not depend on where the user browsed.
            openFileDialog1.RestoreDirectory = true;

            // On Cancel the previous path in txb_D06_01 stays unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txb_D06_01.Text = openFileDialog1.FileName;
            }
        }

        /// <summary>
        /// Same check as txb_D04_01_Leave: a non-empty value of four or more characters that does
        /// not start with lowercase "http" shows an information message and is kept as typed.
        /// </summary>
        private void txb_D07_01_Leave(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(txb_D07_01.Text) == false)
            {
                if (txb_D07_01.Text.Length >= 4)
                {
                    if (txb_D07_01.Text.Substring(0, 4) != "http")
                    {
                        MessageBox.Show(Resources.str_Message_http_https_used_URL,
                        Resources.str_Message_Box_Title,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    }
                }
            }
        }

        /// <summary>
        /// Writes exactly 23 lines: the D01 index, a D02 marker, the D02 value, D03, D04, eight
        /// combo-index/text pairs for D05, then D06 and D07. Load reads them back by position, so
        /// the two methods must change together.
        /// </summary>
        private void Save_HTML_Website_Settings_Personal()
        {
            // Must stay identical to the path built in Load, or saved settings will not be found.
            string strFilePath = str_Path_Utility + "\\" + "ZenneLio_WebForm_HTML_Personal.txt";

            // Append is false, so the file is created or truncated. Encoding.UTF8 writes a byte
            // order mark. The writer is created before the try, so a failure to open the file is
            // not handled by the catch below.
            StreamWriter cStreamWriter = new StreamWriter(strFilePath, false, Encoding.UTF8);

            try
            {

                // SelectedIndex is written as a number, -1 when nothing is selected. Load assigns
                // that number straight back.
                cStreamWriter.WriteLine(cmb_D01_01.SelectedIndex);
                // Writes marker "01" followed by the free text, or marker "02" followed by the
                // combo index. If neither radio button is checked, the else branch writes "02".
                // Exactly two lines are written either way, which keeps every later value on its
                // fixed line.
                if (rdbtn_D02_01.Checked == true)
                {
                    cStreamWriter.WriteLine("01");
                    cStreamWriter.WriteLine(txb_D02_01.Text);
                }
                else
                {
                    cStreamWriter.WriteLine("02");
                    cStreamWriter.WriteLine(cmb_D02_01.SelectedIndex);
                }
                // Every value must fit on one line. Text containing a line break would shift all
                // later values by one position when Load reads the file.
                cStreamWriter.WriteLine(txb_D03_01.Text);
                cStreamWriter.WriteLine(txb_D04_01.Text);
                // Each D05 pair is the combo index followed by its text. The text is saved even
                // while the box is hidden, so the user's input survives switching away from index
                // 0 and back.
                cStreamWriter.WriteLine(cmb_D05_01.SelectedIndex);
                cStreamWriter.WriteLine(txb_D05_01.Text);
                cStreamWriter.WriteLine(cmb_D05_02.SelectedIndex);
                cStreamWriter.WriteLine(txb_D05_02.Text);
                cStreamWriter.WriteLine(cmb_D05_03.SelectedIndex);
                cStreamWriter.WriteLine(txb_D05_03.Text);
                cStreamWriter.WriteLine(cmb_D05_04.SelectedIndex);
                cStreamWriter.WriteLine(txb_D05_04.Text);
                cStreamWriter.WriteLine(cmb_D05_05.SelectedIndex);
                cStreamWriter.WriteLine(txb_D05_05.Text);
                cStreamWriter.WriteLine(cmb_D05_06.SelectedIndex);
                cStreamWriter.WriteLine(txb_D05_06.Text);
                cStreamWriter.WriteLine(cmb_D05_07.SelectedIndex);
                cStreamWriter.WriteLine(txb_D05_07.Text);
                cStreamWriter.WriteLine(cmb_D05_08.SelectedIndex);
                cStreamWriter.WriteLine(txb_D05_08.Text);
                cStreamWriter.WriteLine(txb_D06_01.Text);
                cStreamWriter.WriteLine(txb_D07_01.Text);


                // Shown before Close; buffered text reaches the file when the writer is closed
                // below.
                MessageBox.Show(Resources.str_Message_File_has_been_Save + "\r\n\r\n" +
                     Resources.str_Message_Process_Success_2,
                     Resources.str_Message_Box_Title,
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Information);

            }
            catch (Exception ex)
            {
                //エラー発生時の有用な情報をツールバー表示用に初期化
                string strBufferProcDisplay =
                    (System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + "\r\n" +
                    ex.Message + "\r\n\r\n" +
                    "[Error Code] (HResult): " + "\r\n" +
                    ex.HResult.ToString() + "\r\n\r\n" +
                    "[Object] (Source): " + "\r\n" +
                    ex.Source + "\r\n\r\n" +
                    "[Method] (TargetSite): " + "\r\n" +
                    ex.TargetSite);

                // Prepends rather than appends, so the latest error is the first thing visible in
                // the display box.
                txb_ProcDisplay.Text = strBufferProcDisplay + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;

                //エラー発生を知らせるメッセージを表示
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strBufferProcDisplay,
                    Resources.str_Message_Box_Title,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                //エラー処理終了
                Console.WriteLine(ex.Message);
            }
            // Runs after both the success path and the catch, flushing buffered lines and
            // releasing the file.
            cStreamWriter.Close();
        }

        /// <summary>
        /// Reads the 23-line file written by Save, line by line in the same order, into the same
        /// controls. Each ReadLine call returns one whole line, or null once the end is reached.
        /// </summary>
        private void Load_HTML_Website_Settings_Personal()
        {
            string strFilePath = str_Path_Utility + "\\" + "ZenneLio_WebForm_HTML_Personal.txt";

            // A missing file produces a warning that includes the expected path, and the method
            // returns before any control is touched.
            if (System.IO.File.Exists(strFilePath) == false)
            {
                MessageBox.Show(Resources.str_Message_File_not_selected +
                    Resources.str_Message_process_not_implemented + "\r\n\r\n" +
                    Resources.str_Text_File_save_Path + "\r\n" +
                    strFilePath,
                     Resources.str_Message_Box_Title,
                     MessageBoxButtons.OK,
                     MessageBoxIcon.Warning);
                return;
            }

            // Shift_JIS is the default encoding, used when the file has no byte order mark; a BOM,
            // such as the one Save writes, is detected by the parser. The parser is created before
            // the try, so errors opening the file are not handled by the catch.
            TextFieldParser cTextFieldParser = new TextFieldParser(strFilePath, Encoding.GetEncoding("Shift_JIS"));

            try
            {
                string strLine;
                int intTmp;

                // A line that is not a number (empty, text, or null at end of file) leaves the
                // combo box as it was. A number outside the item range, e.g. 7 for a five-item
                // list, throws; the catch then reports it, and all later controls keep their old
                // values.
                if (int.TryParse(cTextFieldParser.ReadLine(), out intTmp))
                {
                    cmb_D01_01.SelectedIndex = intTmp;
                }

                strLine = cTextFieldParser.ReadLine();

                // The marker decides how the next line is read: after "01" it is free text,
                // otherwise it is a combo index.
                if (strLine=="01")
                {
                    rdbtn_D02_01.Checked = true;
                    txb_D02_01.Text = cTextFieldParser.ReadLine();
                }
                else
                {
                    // Any marker other than "01", including null from a short file, selects the
                    // second radio button.
                    rdbtn_D02_02.Checked = true;
                    if (int.TryParse(cTextFieldParser.ReadLine(), out intTmp))
                    {
                        cmb_D02_01.SelectedIndex = intTmp;
                    }
                }

                txb_D03_01.Text = cTextFieldParser.ReadLine();
                txb_D04_01.Text = cTextFieldParser.ReadLine();


                // The combo box index is set before its text, so the paired box's visibility is
                // updated by the cmb_D05 handler before the text is filled in. The text is loaded
                // whether or not the box ends up visible.
                if (int.TryParse(cTextFieldParser.ReadLine(), out intTmp))
                {
                    cmb_D05_01.SelectedIndex = intTmp;
                }
                txb_D05_01.Text = cTextFieldParser.ReadLine();

                // Same index-then-text pattern for pair 2; a non-numeric line leaves that combo
                // box unchanged but still consumes the line, keeping later positions aligned.
                if (int.TryParse(cTextFieldParser.ReadLine(), out intTmp))
                {
                    cmb_D05_02.SelectedIndex = intTmp;
                }
                txb_D05_02.Text = cTextFieldParser.ReadLine();

                if (int.TryParse(cTextFieldParser.ReadLine(), out intTmp))
                {
                    cmb_D05_03.SelectedIndex = intTmp;
                }
                txb_D05_03.Text = cTextFieldParser.ReadLine();

                if (int.TryParse(cTextFieldParser.ReadLine(), out intTmp))
                {
                    cmb_D05_04.SelectedIndex = intTmp;
                }
                txb_D05_04.Text = cTextFieldParser.ReadLine();

                if (int.TryParse(cTextFieldParser.ReadLine(), out intTmp))
                {
                    cmb_D05_05.SelectedIndex = intTmp;
                }
                txb_D05_05.Text = cTextFieldParser.ReadLine();


                if (int.TryParse(cTextFieldParser.ReadLine(), out intTmp))
                {
                    cmb_D05_06.SelectedIndex = intTmp;
                }
                txb_D05_06.Text = cTextFieldParser.ReadLine();

                if (int.TryParse(cTextFieldParser.ReadLine(), out intTmp))
                {
                    cmb_D05_07.SelectedIndex = intTmp;
                }
                txb_D05_07.Text = cTextFieldParser.ReadLine();

                if (int.TryParse(cTextFieldParser.ReadLine(), out intTmp))
                {
                    cmb_D05_08.SelectedIndex = intTmp;
                }
                txb_D05_08.Text = cTextFieldParser.ReadLine();

                txb_D06_01.Text = cTextFieldParser.ReadLine();
                txb_D07_01.Text = cTextFieldParser.ReadLine();

                // Shown only when every read and assignment above completed without an exception.
                MessageBox.Show(Resources.str_Message_Process_Success_2,
                Resources.str_Message_Box_Title,
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                //エラー発生時の有用な情報をツールバー表示用に初期化
                string strBufferProcDisplay =
                    (System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " [Error]" + "\r\n" +
                    ex.Message + "\r\n\r\n" +
                    "[Error Code] (HResult): " + "\r\n" +
                    ex.HResult.ToString() + "\r\n\r\n" +
                    "[Object] (Source): " + "\r\n" +
                    ex.Source + "\r\n\r\n" +
                    "[Method] (TargetSite): " + "\r\n" +
                    ex.TargetSite);

                // Same report format as in Save, newest first in the display box.
                txb_ProcDisplay.Text = strBufferProcDisplay + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;

                //エラー発生を知らせるメッセージを表示
                MessageBox.Show(Resources.str_Message_Error + "\r\n\r\n" + strBufferProcDisplay,
                    Resources.str_Message_Box_Title,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);

                //エラー処理終了
                Console.WriteLine(ex.Message);
            }
            // Closes the parser after both success and a caught error.
            cTextFieldParser.Close();
        }
    }
}
