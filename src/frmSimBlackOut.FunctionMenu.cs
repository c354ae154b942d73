/*
 * Checks and tidies the numeric entry boxes on the second tab when focus leaves them, and runs the
 * simulation commands chosen from a menu or buttons. The Leave handlers parse into the shared
 * fields dbl_DataCheck and int_DataCheck, tint bad entries, write back the parsed or default
 * value, and sometimes fill a dependent box. Tab2_Function reads the selected index of
 * cmb_GbxTab02_12_Function and runs Database_Create, Chart_Graphing, Create_Summary,
 * ScreenCapture_Simulator and Save_Setup in that order, either once or for every supply-order
 * mode. It stops early when Database_Create returns false. The buttons set that index first and
 * then call it.
 */
using ExcelDataReader;
using System;
using System.Drawing;
using System.IO.Compression;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ZenneLio
{
    public partial class frmSimBlackOut : Form
    {
        // ########## 電池出力上限値の自動計算 ##########
        private void txb_GbxTab02_06_13_Leave(object sender, EventArgs e)
        {
            // Reset to white first so an old warning tint clears once the entry is valid; the
            // checks below may tint it again.
            txb_GbxTab02_06_13.BackColor = Color.FromArgb(255, 255, 255);

            // Reads box 06_11 into the shared field; TryParse leaves 0 on failure, so a blank or
            // non-numeric 06_11 counts as zero and forces this box to "0".
            if (Double.TryParse(txb_GbxTab02_06_11.Text, out dbl_DataCheck)) { }
            if (dbl_DataCheck <= 0) { txb_GbxTab02_06_13.BackColor = Color.FromArgb(255, 255, 225); txb_GbxTab02_06_13.Text = "0"; }
            if (Double.TryParse(txb_GbxTab02_06_13.Text, out dbl_DataCheck)) { }
            if (dbl_DataCheck > 100) { dbl_DataCheck = 100; txb_GbxTab02_06_13.Text = "100"; }
            if (dbl_DataCheck <= 0) { txb_GbxTab02_06_13.BackColor = Color.FromArgb(255, 255, 225); txb_GbxTab02_06_13.Text = "0"; }
        }

        /// <summary>
        /// Only when the value is positive, or the Use checkbox is off, does it go on to call
        /// Battery_WattLimit.
        /// </summary>
        private void txb_GbxTab02_06_14_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_06_14.BackColor = Color.FromArgb(255, 255, 255);

            // A failed parse leaves dbl_DataCheck at 0, so the check below also sees zero.
            if (Double.TryParse(txb_GbxTab02_06_14.Text, out dbl_DataCheck)) { }
            else { txb_GbxTab02_06_14.BackColor = Color.FromArgb(255, 255, 225); txb_GbxTab02_06_14.Text = "0"; }

            // With the group enabled, zero or less is marked pink and Battery_WattLimit is
            // skipped, so any value it produces stays as it was until a valid entry is made.
            if (chx_GbxTab02_06_Use.Checked == true && dbl_DataCheck <= 0)
            {
                txb_GbxTab02_06_14.BackColor = Color.FromArgb(255, 235, 245);
            }
            else { Battery_WattLimit(); }
        }

        private void txb_GbxTab02_06_21_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_06_21.BackColor = Color.FromArgb(255, 255, 255);

            if (Double.TryParse(txb_GbxTab02_06_21.Text, out dbl_DataCheck)) { }
            // Derives box 06_22 as 100 divided by this value, to two decimals. For example, 8
            // gives "12.50" and 3 gives "33.33". Zero, negative or unparsable input resets both
            // boxes, which also avoids a division by zero.
            if (dbl_DataCheck > 0) { txb_GbxTab02_06_22.Text = string.Format("{0:F2}", 100.0 / dbl_DataCheck); }
            else { txb_GbxTab02_06_21.Text = "0"; txb_GbxTab02_06_22.Text = "0.00"; }
        }

        private void txb_GbxTab02_06_23_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_06_23.BackColor = Color.FromArgb(255, 255, 255);

            if (Double.TryParse(txb_GbxTab02_06_23.Text, out dbl_DataCheck)) { }
            else { txb_GbxTab02_06_23.BackColor = Color.FromArgb(255, 255, 225); txb_GbxTab02_06_23.Text = "0"; }
        }

        private void txb_GbxTab02_07_14_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_07_14.BackColor = Color.FromArgb(255, 255, 255);

            // On failure TryParse has set dbl_DataCheck to 0, so the text written back is "0".
            if (Double.TryParse(txb_GbxTab02_07_14.Text, out dbl_DataCheck)) { }
            else { txb_GbxTab02_07_14.BackColor = Color.FromArgb(255, 255, 225); txb_GbxTab02_07_14.Text = dbl_DataCheck.ToString(); }

            // The same rule as box 06_14: a non-positive value while the group is enabled is
            // tinted pink, but nothing is called.
            if (chx_GbxTab02_07_Use.Checked == true && dbl_DataCheck <= 0)
            {
                txb_GbxTab02_07_14.BackColor = Color.FromArgb(255, 235, 245);
            }
        }

        private void txb_GbxTab02_07_23_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_07_23.BackColor = Color.FromArgb(255, 255, 255);

            if (int.TryParse(txb_GbxTab02_07_23.Text, out int_DataCheck)) { }
            else { txb_GbxTab02_07_23.BackColor = Color.FromArgb(255, 255, 255); }
            // The text is always rewritten with the parsed integer, so "12abc" or a blank box
            // becomes "0", and " 7" becomes "7".
            txb_GbxTab02_07_23.Text = int_DataCheck.ToString();
        }

        private void txb_GbxTab02_07_24_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_07_24.BackColor = Color.FromArgb(255, 255, 255);

            if (int.TryParse(txb_GbxTab02_07_24.Text, out int_DataCheck)) { }
            else { txb_GbxTab02_07_24.BackColor = Color.FromArgb(255, 255, 225); }
            // The same normalising step as box 07_23, but a failed parse tints this box yellow.
            txb_GbxTab02_07_24.Text = int_DataCheck.ToString();
        }

        // イベント解析期間の計算
        private void txb_GbxTab02_10_11_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_10_11.BackColor = Color.FromArgb(255, 255, 255);

            // The value is a number of minutes; a failed parse falls back to 4320.
            if (int.TryParse(txb_GbxTab02_10_11.Text, out int_DataCheck)) { }
            else { txb_GbxTab02_10_11.BackColor = Color.FromArgb(255, 255, 225); int_DataCheck = 4320; } //初期値は72時間
            txb_GbxTab02_10_11.Text = int_DataCheck.ToString();

            // Splits the minutes two ways for the user. For 1500: 1500/1440 = 1 day, 1500/60 % 24
            // = 1 hour, 1500 % 60 = 0 minutes, and also 25 hours 0 minutes in all.
            System.Windows.Forms.MessageBox.Show("シミュレーション期間は" +
                (int_DataCheck / 1440).ToString() + "日間" +
                (int_DataCheck / 60 % 24).ToString() + "時間" +
                (int_DataCheck % 60).ToString() + "分 (" +
                (int_DataCheck / 60).ToString() + "時間" +
                (int_DataCheck % 60).ToString() + "分 = " +
                string.Format("{0,4}", int_DataCheck) + "分間) " +
                "です。", Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void txb_GbxTab02_10_12_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_10_12.BackColor = Color.FromArgb(255, 255, 255);

            // Also in minutes; a failed parse falls back to 60.
            if (int.TryParse(txb_GbxTab02_10_12.Text, out int_DataCheck)) { }
            else { txb_GbxTab02_10_12.BackColor = Color.FromArgb(255, 255, 225); int_DataCheck = 60; } //初期値は60分(=1時間)
            txb_GbxTab02_10_12.Text = int_DataCheck.ToString();
        }

        private void cmb_GbxTab02_10_01_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            // Also runs when Tab2_Function case 0 sets SelectedIndex in its loop, so
            // int_Power_Supply_Order follows each mode being simulated.
            int_Power_Supply_Order = cmb_GbxTab02_10_01.SelectedIndex;
            lbl_GbxTab02_10_21.Text = "電源使用順 Mode=" + int_Power_Supply_Order.ToString();
        }


        // ********** ボタンでのメニュー呼び出し ##********
        // ********** 機能実行 ################# **********
        private void btn_tab2_12_Function_Click(object sender, EventArgs e)
        {
            Tab2_Function();
        }

        private void btn_tab2_12_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_tab2_12_01_Click(object sender, EventArgs e)
        {
            // Index 1 is the single run with the current power-supply order.
            cmb_GbxTab02_12_Function.SelectedIndex = 1;
            Tab2_Function();
        }

        private void btn_tab2_12_02_Click(object sender, EventArgs e)
        {
            // Index 0 is the run over every power-supply order mode.
            cmb_GbxTab02_12_Function.SelectedIndex = 0;
            Tab2_Function();
        }

        private void cmb_GbxTab02_11_Function_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter arrives as a carriage return, so pressing Enter in the combo box runs the
            // chosen command.
            if (e.KeyChar == '\r')
            {
                Tab2_Function();
            }
        }

        /// <summary>
        /// Being async void, callers go on at the first await and cannot catch its exceptions. Any
        /// index outside 0 to 11 does nothing.
        /// </summary>
        private async void Tab2_Function()
        {
            int int_Item = cmb_GbxTab02_12_Function.SelectedIndex;

            switch (int_Item)
            {
                case 0:
                    {
                        // A setting name is required before anything runs, because the results are
                        // saved under it.
                        if (string.IsNullOrEmpty(txb_GbxTab02_12_41.Text))
                        {
                            System.Windows.Forms.MessageBox.Show("　設定名称に何か入力してください。", Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            txb_GbxTab02_12_41.Focus();
                            return;
                        }

                        System.Diagnostics.Stopwatch StopWatch01 = new System.Diagnostics.Stopwatch();

                        try
                        {
                            // Hiding the tab control during the runs stops the user from seeing or
                            // changing the screens mid-run. The finally block shows it again, even
                            // after an early return.
                            tabControl1.Visible = false;
                            StopWatch01.Start();

                            // int_ExportMode is a shared field read by the called steps. After a
                            // full loop it equals the item count, which the summary reports as the
                            // number of kinds run.
                            for (int_ExportMode = 0; int_ExportMode < cmb_GbxTab02_10_01.Items.Count; int_ExportMode++)
                            {
                                cmb_GbxTab02_10_01.SelectedIndex = int_ExportMode;
                                // A false result ends the whole batch; the finally block still
                                // reports, with int_ExportMode then holding the failing mode.
                                if (!await Database_Create()) { return; }
                                await Chart_Graphing();
                                await Create_Summary();
                                await ScreenCapture_Simulator();
                                // Waits briefly between the capture and the save, before the next
                                // mode changes the selection.
                                await System.Threading.Tasks.Task.Delay(100);
                                await Save_Setup();
                            }
                            // Needs at least seven items in cmb_GbxTab02_10_01, or setting
                            // SelectedIndex throws.
                            cmb_GbxTab02_10_01.SelectedIndex = 6;
                            DataGridView_Setup();
                        }
                        finally
                        {
                            //ストップウオッチを止める
                            StopWatch01.Stop();

                            //経過時間を取得する
                            TimeSpan TimeSpan01 = StopWatch01.Elapsed;

                            string str_Result_Message = "";
                            // int.Parse throws if this box holds a non-integer; its Leave handler
                            // normally rewrites it to one.
                            int_Result_TotalTimeSpan = int.Parse(txb_GbxTab02_10_11.Text);
                            str_Result_Message = " - シミュレーション対象期間 = " + (int_Result_TotalTimeSpan / 60).ToString() + "時間" +
                                                                                (int_Result_TotalTimeSpan % 60).ToString() + "分(" +
                                                                                string.Format("{0,4}", int_Result_TotalTimeSpan) + "分間)\r\n" +
                                " - シミュレーション実施種類 = " + int_ExportMode.ToString() + "種類\r\n" +
                                " - シミュレーション所要時間 = " + string.Format("{0}", TimeSpan01.Hours) + Properties.Resources.str_Text_Time_Hour +
                                                                   string.Format("{0}", TimeSpan01.Minutes) + Properties.Resources.str_Text_Time_Min +
                                                                   string.Format("{0}", TimeSpan01.Seconds) + Properties.Resources.str_Text_Time_Sec +
                                                                   string.Format("{0}", TimeSpan01.Milliseconds) + Properties.Resources.str_Text_Time_Millisecond;

                            // Prepends the newest result so the log box reads newest first.
                            txb_ProcDisplay.Text = System.DateTime.Now + "\r\n" + str_Result_Message + "\r\n" + txb_ProcDisplay.Text;

                            System.Windows.Forms.MessageBox.Show(btn_tab2_12_02.Text + "処理を終えました。\r\n\r\n" + str_Result_Message,
                                Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);

                            // Opens the second tab to show the results.
                            tabControl1.SelectedIndex = 1;
                            tabControl1.Visible = true;
                        }
                    }
                    break;

                case 1:
                    {
                        if (string.IsNullOrEmpty(txb_GbxTab02_12_41.Text))
                        {
                            System.Windows.Forms.MessageBox.Show("　設定名称に何か入力してください。", Properties.Resources.str_Message_Box_Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                            txb_GbxTab02_12_41.Focus();
                            return;
                        }
                        try
                        {
                            tabControl1.Visible = false;

                            // Mode 0 with no loop, so the combo box's current supply order is the
                            // one simulated.
                            int_ExportMode = 0;
                            if (!await Database_Create()) { return; }
                            await Chart_Graphing();
                            await Create_Summary();
                            await ScreenCapture_Simulator();
                            await Save_Setup();
                            DataGridView_Setup();
                        }
                        finally
                        {
                            tabControl1.SelectedIndex = 1;
                            tabControl1.Visible = true;
                        }
                    }
                    break;

                case 2:
                    // Recomputes the data, chart and summary without hiding the tabs, capturing or
                    // saving.
                    if (!await Database_Create()) { break; }
                    await Chart_Graphing();
                    await Create_Summary();
                    break;

                case 3:
                    // Capturing uses int_ExportMode, so it is set to 0 first.
                    int_ExportMode = 0;
                    await ScreenCapture_Simulator();
                    break;

                case 4:
                    Compiling_Simulation_Files();
                    break;

                case 5:
                    // The default button is the second one (No), so pressing Enter does not clear
                    // the inputs.
                    System.Windows.Forms.DialogResult diares_Result = System.Windows.Forms.MessageBox.Show("　入力欄のデータがすべて消去され初期化されます。\r\n\r\n　よろしいですか？",
                        Properties.Resources.str_Message_Box_Title,
                        System.Windows.Forms.MessageBoxButtons.YesNoCancel,
                        System.Windows.Forms.MessageBoxIcon.Information,
                        System.Windows.Forms.MessageBoxDefaultButton.Button2);
                    // Only Yes clears; No and Cancel return without clearing.
                    if (diares_Result == System.Windows.Forms.DialogResult.Yes)
                    {
                        Text_All_Clear_Tab02();
                    }
                    else return;
                    break;

                case 6:
                    Patient_Case_Excel_File_Import();
                    break;

                case 7:
                    Load_Setup();
                    break;

                case 8:
                    // Refreshes the grid after the save so the new record shows.
                    await Save_Setup();
                    DataGridView_Setup();
                    break;

                case 9:
                    Delete_Setup_Record_One();
                    break;

                case 10:
                    Close();
                    break;

                case 11:
                    Test_Coden();
                    break;

            }
        }

        private async void Simulation()
        {
            // Both arrays are local and the method returns without using them.
            int[] int_Must_Item = new int[7];   // 必須入力項目の入力状態確認用 ※シミュレーション名は必須のため不要
            double[] double_Average = new double[0] { };
        }
        // ****************************** Simulation() *****************************************


        // ****************************** Test_Coden() *****************************************

        private async void Test_Coden()
        {
        }

        // ****************************** Test_Coden() *****************************************

        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the components container; the finalizer path skips
            // it and goes straight to the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
