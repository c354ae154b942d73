/*
 * Checks and derives the entries on tab 02 of frmSimBlackOut each time a text box loses focus.
 * Each Leave handler resets its box to white and parses the text into a form-level field such as
 * dbl_DataCheck. It then either writes a derived rate into a neighbouring box, or replaces bad
 * input with zero and tints the box pale yellow (255,255,225). The wattage handlers call
 * Battery_WattLimit, which adds up the loads of the devices in use, compares them with the normal
 * and special contract outputs, and tints boxes that exceed them pale pink (255,235,245). The
 * parse fields are shared, so each handler overwrites what the last one left, and the contract
 * rate handlers use whatever respirator wattage Battery_WattLimit last stored.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Windows.Forms.DataVisualization.Charting;

using System.Net.Mail;
using System.Threading.Tasks;

namespace ZenneLio
{
    public partial class frmSimBlackOut : Form
    {
        /// <summary>
        /// Moves focus through the tab 02 boxes in a fixed order. In WinForms each focus change
        /// raises Leave on the box that held focus, so the Leave handlers run one after another in
        /// this sequence. Focus has no effect on a box that cannot take focus at that moment. The
        /// last box visited keeps focus, so its Leave runs only when the user later moves away.
        /// </summary>
        private void Text_All_Focus_Tab02()
        {
            txb_GbxTab02_01_11.Focus();
            txb_GbxTab02_01_12.Focus();
            txb_GbxTab02_01_13.Focus();
            txb_GbxTab02_01_14.Focus();
            txb_GbxTab02_01_21.Focus();
            txb_GbxTab02_01_22.Focus();
            txb_GbxTab02_01_23.Focus();
            txb_GbxTab02_01_24.Focus();
            txb_GbxTab02_01_31.Focus();
            txb_GbxTab02_01_32.Focus();
            txb_GbxTab02_01_33.Focus();
            txb_GbxTab02_01_34.Focus();
            txb_GbxTab02_01_41.Focus();
            txb_GbxTab02_01_42.Focus();
            txb_GbxTab02_01_51.Focus();
            txb_GbxTab02_01_52.Focus();

            // Group 01 is finished before group 02 starts, so txb_GbxTab02_01_14 has been checked,
            // and may have run Battery_WattLimit, before any group 02 wattage box is left.
            txb_GbxTab02_02_11.Focus();
            txb_GbxTab02_02_12.Focus();
            txb_GbxTab02_02_13.Focus();
            txb_GbxTab02_02_14.Focus();
            txb_GbxTab02_02_21.Focus();
            txb_GbxTab02_02_22.Focus();
            txb_GbxTab02_02_23.Focus();
            txb_GbxTab02_02_24.Focus();
            txb_GbxTab02_02_31.Focus();
            txb_GbxTab02_02_32.Focus();
            txb_GbxTab02_02_33.Focus();
            txb_GbxTab02_02_34.Focus();
            txb_GbxTab02_02_41.Focus();
            txb_GbxTab02_02_42.Focus();
            txb_GbxTab02_02_51.Focus();
            txb_GbxTab02_02_52.Focus();

            txb_GbxTab02_03_11.Focus();
            txb_GbxTab02_03_12.Focus();
            txb_GbxTab02_03_13.Focus();
            txb_GbxTab02_03_14.Focus();
            txb_GbxTab02_03_21.Focus();
            txb_GbxTab02_03_22.Focus();
            txb_GbxTab02_03_23.Focus();
            txb_GbxTab02_03_24.Focus();
            txb_GbxTab02_03_31.Focus();
            txb_GbxTab02_03_32.Focus();
            txb_GbxTab02_03_33.Focus();
            txb_GbxTab02_03_34.Focus();
            txb_GbxTab02_03_41.Focus();
            txb_GbxTab02_03_42.Focus();
            txb_GbxTab02_03_51.Focus();
            txb_GbxTab02_03_52.Focus();

            // By the time the group 04 boxes are visited, the 02_14 and 03_14 Leave handlers have
            // usually rerun Battery_WattLimit with the current device wattages.
            txb_GbxTab02_04_11.Focus();
            txb_GbxTab02_04_12.Focus();
            txb_GbxTab02_04_13.Focus();
            txb_GbxTab02_04_14.Focus();
            txb_GbxTab02_04_21.Focus();
            txb_GbxTab02_04_22.Focus();
            txb_GbxTab02_04_23.Focus();
            txb_GbxTab02_04_24.Focus();
            txb_GbxTab02_04_31.Focus();
            txb_GbxTab02_04_32.Focus();
            txb_GbxTab02_04_33.Focus();
            txb_GbxTab02_04_34.Focus();
            txb_GbxTab02_04_41.Focus();
            txb_GbxTab02_04_42.Focus();
            txb_GbxTab02_04_51.Focus();
            txb_GbxTab02_04_52.Focus();

            txb_GbxTab02_05_11.Focus();
            txb_GbxTab02_05_12.Focus();
            txb_GbxTab02_05_13.Focus();
            txb_GbxTab02_05_14.Focus();
            txb_GbxTab02_05_21.Focus();
            txb_GbxTab02_05_22.Focus();
            txb_GbxTab02_05_23.Focus();
            txb_GbxTab02_05_24.Focus();
            txb_GbxTab02_05_31.Focus();
            txb_GbxTab02_05_32.Focus();
            txb_GbxTab02_05_33.Focus();
            txb_GbxTab02_05_34.Focus();
            txb_GbxTab02_05_41.Focus();
            txb_GbxTab02_05_42.Focus();
            txb_GbxTab02_05_51.Focus();
            txb_GbxTab02_05_52.Focus();

            // The 06 boxes come after txb_GbxTab02_05_14, whose Leave normally reruns
            // Battery_WattLimit. txb_GbxTab02_06_11 is therefore left after
            // dbl_EleP_Watt_Use_Respirator has been refreshed.
            txb_GbxTab02_06_11.Focus();
            txb_GbxTab02_06_12.Focus();
            txb_GbxTab02_06_13.Focus();
            txb_GbxTab02_06_14.Focus();
            txb_GbxTab02_06_21.Focus();
            txb_GbxTab02_06_22.Focus();
            txb_GbxTab02_06_23.Focus();
            txb_GbxTab02_06_24.Focus();
            txb_GbxTab02_06_31.Focus();
            txb_GbxTab02_06_32.Focus();
            txb_GbxTab02_06_33.Focus();
            txb_GbxTab02_06_34.Focus();
            txb_GbxTab02_06_41.Focus();
            txb_GbxTab02_06_42.Focus();
            txb_GbxTab02_06_51.Focus();
            txb_GbxTab02_06_52.Focus();

            txb_GbxTab02_07_11.Focus();
            txb_GbxTab02_07_12.Focus();
            txb_GbxTab02_07_13.Focus();
            txb_GbxTab02_07_14.Focus();
            txb_GbxTab02_07_21.Focus();
            txb_GbxTab02_07_22.Focus();
            txb_GbxTab02_07_23.Focus();
            txb_GbxTab02_07_24.Focus();
            txb_GbxTab02_07_31.Focus();
            txb_GbxTab02_07_32.Focus();
            txb_GbxTab02_07_33.Focus();
            txb_GbxTab02_07_34.Focus();
            txb_GbxTab02_07_41.Focus();
            txb_GbxTab02_07_42.Focus();
            txb_GbxTab02_07_51.Focus();
            txb_GbxTab02_07_52.Focus();

            txb_GbxTab02_10_11.Focus();
            txb_GbxTab02_10_12.Focus();

            // The walk ends here, and this box keeps focus afterwards.
            txb_GbxTab02_12_41.Focus();
        }

        /// <summary>
        /// Awaits a 10 ms Task.Delay on the calling context and then returns, with no other effect.
        /// Because it is async void, a caller cannot await it or observe when it finishes.
        /// </summary>
        async private void Data_Dummy()
        {
            await Task.Delay(10);
        }

        //--------------------------------------------------------------------------------
        // タブ02
        //--------------------------------------------------------------------------------
        //
        //--------------------------------------------------------------------------------
        // 【使用しているかどうかの選択】
        //--------------------------------------------------------------------------------
        private void chx_GbxTab02_01_Use_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the caption from the checked state. The handlers for groups 02 to 07 below
            // repeat the same toggle on their own boxes. They only change Text, so ticking a box
            // does not rerun Battery_WattLimit, even though that method reads the Checked state of
            // groups 02, 03, 05 and 06.
            if (chx_GbxTab02_01_Use.Checked == true)
            {
                chx_GbxTab02_01_Use.Text = "Use it.";
            }
            else
            {
                chx_GbxTab02_01_Use.Text = "Not Used";
            }
        }

        private void chx_GbxTab02_02_Use_CheckedChanged(object sender, EventArgs e)
        {
            if (chx_GbxTab02_02_Use.Checked == true)
            {
                chx_GbxTab02_02_Use.Text = "Use it.";
            }
            else
            {
                chx_GbxTab02_02_Use.Text = "Not Used";
            }
        }

        private void chx_GbxTab02_03_Use_CheckedChanged(object sender, EventArgs e)
        {
            if (chx_GbxTab02_03_Use.Checked == true)
            {
                chx_GbxTab02_03_Use.Text = "Use it.";
            }
            else
            {
                chx_GbxTab02_03_Use.Text = "Not Used";
            }
        }

        private void chx_GbxTab02_04_Use_CheckedChanged(object sender, EventArgs e)
        {
            if (chx_GbxTab02_04_Use.Checked == true)
            {
                chx_GbxTab02_04_Use.Text = "Use it.";
            }
            else
            {
                chx_GbxTab02_04_Use.Text = "Not Used";
            }
        }

        private void chx_GbxTab02_05_Use_CheckedChanged(object sender, EventArgs e)
        {
            if (chx_GbxTab02_05_Use.Checked == true)
            {
                chx_GbxTab02_05_Use.Text = "Use it.";
            }
            else
            {
                chx_GbxTab02_05_Use.Text = "Not Used";
            }
        }

        private void chx_GbxTab02_06_Use_CheckedChanged(object sender, EventArgs e)
        {
            if (chx_GbxTab02_06_Use.Checked == true)
            {
                chx_GbxTab02_06_Use.Text = "Use it.";
            }
            else
            {
                chx_GbxTab02_06_Use.Text = "Not Used";
            }
        }

        private void chx_GbxTab02_07_Use_CheckedChanged(object sender, EventArgs e)
        {
            if (chx_GbxTab02_07_Use.Checked == true)
            {
                chx_GbxTab02_07_Use.Text = "Use it.";
            }
            else
            {
                chx_GbxTab02_07_Use.Text = "Not Used";
            }
        }

        //--------------------------------------------------------------------------------
        // 【蓄電池】
        //--------------------------------------------------------------------------------
        private void txb_GbxTab02_01_11_Leave(object sender, EventArgs e)
        {
            // Clears any earlier yellow tint first, so the colour reflects only this latest entry.
            txb_GbxTab02_01_11.BackColor = Color.FromArgb(255, 255, 255);

            // 蓄電池の電圧を取得
            if (Double.TryParse(txb_GbxTab02_01_11.Text, out dbl_DataCheck))
            { }

            // TryParse writes 0 into dbl_DataCheck when the text is not a number, and the empty
            // body ignores the result. Blank or non-numeric input therefore falls into the zero
            // branch. A positive value v gives 1 / v * 100 in txb_GbxTab02_01_12, e.g. 200 gives
            // 0.50 and 8 gives 12.50.
            if (dbl_DataCheck > 0)
            {
                txb_GbxTab02_01_12.Text = string.Format("{0:F2}", 1 / dbl_DataCheck * 100);
            }
            else
            {
                // A zero, negative or unparseable value resets this pair and also the second
                // battery pair (01_21 and 01_22), and tints both input boxes yellow.
                txb_GbxTab02_01_11.Text = "0";
                txb_GbxTab02_01_12.Text = "0.00";
                txb_GbxTab02_01_21.Text = "0";
                txb_GbxTab02_01_22.Text = "0.00";

                txb_GbxTab02_01_11.BackColor = Color.FromArgb(255, 255, 225);
                txb_GbxTab02_01_21.BackColor = Color.FromArgb(255, 255, 225);
            }
            // dbl_DataCheck still holds the parsed negative number even though the box now reads
            // 0. The warning therefore appears only for negative input, never for zero or text
            // that failed to parse.
            if (dbl_DataCheck < 0)
            {
                MessageBox.Show("　" + lbl_GbxTab02_01_11.Text + "欄の数値がマイナスになっています。電池が内蔵されていない場合は０（ゼロ）を入力してください。マイナスのままでシミュレーションすると異常値を返します。",
                                Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void txb_GbxTab02_01_14_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_01_14.BackColor = Color.FromArgb(255, 255, 255);

            // 人工呼吸器のW数を取得
            if (Double.TryParse(txb_GbxTab02_01_14.Text, out dbl_DataCheck))
            { }

            // A non-positive wattage, including text that failed to parse, is tinted pink, and the
            // text is left as typed. A positive wattage reruns Battery_WattLimit, which can tint
            // this box pink again after the white reset above.
            if (dbl_DataCheck <= 0)
            {
                txb_GbxTab02_01_14.BackColor = Color.FromArgb(255, 235, 245);
            }
            else
            {
                Battery_WattLimit();
            }
        }

        private void txb_GbxTab02_01_21_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_01_21.BackColor = Color.FromArgb(255, 255, 255);

            // 蓄電池の電圧を取得
            if (Double.TryParse(txb_GbxTab02_01_21.Text, out dbl_DataCheck))
            { }

            // Uses the same derivation as the first battery box: 50 gives 2.00 in
            // txb_GbxTab02_01_22. Unlike that handler, a non-positive value here clears only this
            // pair.
            if (dbl_DataCheck > 0)
            {
                txb_GbxTab02_01_22.Text = string.Format("{0:F2}", 1 / dbl_DataCheck * 100);
            }
            else
            {
                txb_GbxTab02_01_21.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_01_21.Text = "0";
                txb_GbxTab02_01_22.Text = "0.00";
            }
            // As with the first battery box, the warning depends on the parsed value, so it is
            // shown for negative numbers only.
            if (dbl_DataCheck < 0)
            {
                MessageBox.Show("　" + lbl_GbxTab02_01_21.Text + "欄の数値がマイナスになっています。電池が内蔵されていない場合は０（ゼロ）を入力してください。マイナスのままでシミュレーションすると異常値を返します。",
                                Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //--------------------------------------------------------------------------------
        // 【酸素ボンベ】
        //--------------------------------------------------------------------------------
        private void txb_GbxTab02_01_31_Leave(object sender, EventArgs e)
        {
            // Both oxygen inputs share one calculation, so leaving either box recomputes
            // txb_GbxTab02_01_32 from the current text of both.
            Oxygen_Calculation();
        }

        private void txb_GbxTab02_01_33_Leave(object sender, EventArgs e)
        {
            Oxygen_Calculation();
        }

        /// <summary>
        /// Derives txb_GbxTab02_01_32 as the value in 01_31 divided by the value in 01_33, times
        /// 100. It parses 01_31 into dbl_DataCheck and 01_33 into the form field
        /// dbl_OxygenTotalVolume. Both boxes start white because either may have been tinted by an
        /// earlier run.
        /// </summary>
        private void Oxygen_Calculation()
        {
            txb_GbxTab02_01_31.BackColor = Color.FromArgb(255, 255, 255);
            txb_GbxTab02_01_33.BackColor = Color.FromArgb(255, 255, 255);

            // 酸素の量
            if (Double.TryParse(txb_GbxTab02_01_31.Text, out dbl_DataCheck))
            { }
            // 酸素ボンベの1本当たりの呼吸時間
            if (Double.TryParse(txb_GbxTab02_01_33.Text, out dbl_OxygenTotalVolume))
            { }

            // 01_31 is checked first. If it is zero, negative or not a number, only 01_31 and the
            // result are reset, and 01_33 is not examined except by the negative warning below.
            if (dbl_DataCheck <= 0)
            {
                txb_GbxTab02_01_31.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_01_31.Text = "0";
                txb_GbxTab02_01_32.Text = "0.00";
            }
            else if (dbl_OxygenTotalVolume <= 0)
            {
                // Reached only when 01_31 is positive. A non-positive 01_33 is reset to 0, which
                // also keeps the division below from dividing by zero.
                txb_GbxTab02_01_33.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_01_33.Text = "0";
                txb_GbxTab02_01_32.Text = "0.00";
            }
            else
            {
                // 酸素の量は1本当たりの酸素の量に酸素ボンベの本数が掛ったものであるが、酸素ボンベの本数が１本の場合で下記が成り立つように計算する。
                dbl_DataCheck /= dbl_OxygenTotalVolume;
                // With both values positive, e.g. 500 in 01_31 and 250 in 01_33, dbl_DataCheck
                // becomes 2 and 01_32 shows 200.00.
                txb_GbxTab02_01_32.Text = string.Format("{0:F2}", dbl_DataCheck * 100);
            }
            // Both fields keep their parsed values after the zero branches, so this fires when
            // either input was negative. After the division branch both were positive, so it
            // cannot fire there.
            if (dbl_OxygenTotalVolume < 0 || dbl_DataCheck < 0)
            {
                MessageBox.Show("　酸素の値がマイナスになっています。酸素ボンベが無い場合は０（ゼロ）を入力してください。マイナスのままでシミュレーションすると酸素が増えていく異常値を返します。",
                                Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Information);
                txb_GbxTab02_01_32.Focus();
            }
        }

        /// <summary>
        /// Rereads all five wattages from their boxes on every call, so callers pass nothing, and
        /// unparseable text counts as 0 W. The fields it fills are later read by other handlers,
        /// such as the rate handlers of 05_11 and 06_11. It only ever tints boxes pink and never
        /// clears them. A pink tint left on a box other than the caller's stays until that box's
        /// own Leave handler resets it to white.
        /// </summary>
        private void Battery_WattLimit()
        {
            // 人工呼吸器のW数を取得
            if (Double.TryParse(txb_GbxTab02_01_14.Text, out dbl_EleP_Watt_Use_Respirator))
            { }
            // 室温調整のW数を取得
            if (Double.TryParse(txb_GbxTab02_02_14.Text, out dbl_EleP_Watt_Use_HeatHumidi))
            { }
            // 吸引器のW数を取得
            if (Double.TryParse(txb_GbxTab02_03_14.Text, out dbl_EleP_Watt_Use_SuctionPmp))
            { }
            // 常用契約のW数を取得
            if (Double.TryParse(txb_GbxTab02_05_14.Text, out dbl_EleP_Watt_Out_NormalBatt))
            { }
            // 専用契約のW数を取得
            if (Double.TryParse(txb_GbxTab02_06_14.Text, out dbl_EleP_Watt_Out_SpecialBat))
            { }

            // The normal contract checks run only while its Use box is checked. Each check adds
            // the loads of the devices in use and compares the total with txb_GbxTab02_05_14. For
            // example, a 300 W respirator and 200 W of heating against 450 W pass the first test,
            // but the second test tints 02_14 and 05_14.
            if (chx_GbxTab02_05_Use.Checked == true)
            {
                // The respirator load is always counted; no Use box is consulted for it.
                if (dbl_EleP_Watt_Use_Respirator > dbl_EleP_Watt_Out_NormalBatt)
                {
                    txb_GbxTab02_01_14.BackColor = Color.FromArgb(255, 235, 245);
                    txb_GbxTab02_05_14.BackColor = Color.FromArgb(255, 235, 245);
                }
                if (chx_GbxTab02_02_Use.Checked == true)
                {
                    if (dbl_EleP_Watt_Use_Respirator + dbl_EleP_Watt_Use_HeatHumidi > dbl_EleP_Watt_Out_NormalBatt)
                    {
                        txb_GbxTab02_02_14.BackColor = Color.FromArgb(255, 235, 245);
                        txb_GbxTab02_05_14.BackColor = Color.FromArgb(255, 235, 245);
                    }
                }
                // The suction pump counts against the normal contract only when cmb_GbxTab02_05_02
                // is at index 0. Any other selection, including none (index -1), skips both
                // suction tests.
                if (chx_GbxTab02_03_Use.Checked == true && cmb_GbxTab02_05_02.SelectedIndex == 0)
                {
                    if (dbl_EleP_Watt_Use_Respirator + dbl_EleP_Watt_Use_SuctionPmp > dbl_EleP_Watt_Out_NormalBatt)
                    {
                        txb_GbxTab02_03_14.BackColor = Color.FromArgb(255, 235, 245);
                        txb_GbxTab02_05_14.BackColor = Color.FromArgb(255, 235, 245);
                    }
                    if (chx_GbxTab02_02_Use.Checked == true)
                    {
                        // The three-device total is tested only when heating is also in use. If it
                        // exceeds the contract, all three load boxes and the contract box turn
                        // pink.
                        if (dbl_EleP_Watt_Use_Respirator + dbl_EleP_Watt_Use_HeatHumidi + dbl_EleP_Watt_Use_SuctionPmp > dbl_EleP_Watt_Out_NormalBatt)
                        {
                            txb_GbxTab02_02_14.BackColor = Color.FromArgb(255, 235, 245);
                            txb_GbxTab02_03_14.BackColor = Color.FromArgb(255, 235, 245);
                            txb_GbxTab02_05_14.BackColor = Color.FromArgb(255, 235, 245);
                        }
                    }
                }
            }
            // Runs separately from the normal contract block. With both Use boxes checked, the
            // respirator can be flagged against each contract in the same call.
            if (chx_GbxTab02_06_Use.Checked == true)
            {
                // For the special contract, index 1 of the 06_02 combo (humidifier not powered)
                // checks the respirator alone. Index 0 (加温加湿器に給電する) checks the respirator
                // plus heating/humidifier, and only when heating is in use. Other indexes make no
                // check, and the suction pump is never counted against this contract.
                if (cmb_GbxTab02_06_02.SelectedIndex == 1 && dbl_EleP_Watt_Use_Respirator > dbl_EleP_Watt_Out_SpecialBat)
                {
                    txb_GbxTab02_01_14.BackColor = Color.FromArgb(255, 235, 245);
                    txb_GbxTab02_06_14.BackColor = Color.FromArgb(255, 235, 245);
                }
                if (cmb_GbxTab02_06_02.SelectedIndex == 0 && chx_GbxTab02_02_Use.Checked)
                {
                    if (dbl_EleP_Watt_Use_Respirator + dbl_EleP_Watt_Use_HeatHumidi > dbl_EleP_Watt_Out_SpecialBat)
                    {
                        txb_GbxTab02_02_14.BackColor = Color.FromArgb(255, 235, 245);
                        txb_GbxTab02_06_14.BackColor = Color.FromArgb(255, 235, 245);
                    }
                }
            }
        }

        //--------------------------------------------------------------------------------
        // 【室温調整】
        //--------------------------------------------------------------------------------
        private void txb_GbxTab02_02_11_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_02_11.BackColor = Color.FromArgb(255, 255, 255);

            if (Double.TryParse(txb_GbxTab02_02_11.Text, out dbl_DataCheck))
            { }

            // Uses the same 1 / v * 100 rule as the battery box: 4 gives 25.00 in
            // txb_GbxTab02_02_12. Otherwise it clears 02_11 to 02_13 and the 02_21 pair, and tints
            // 02_11, 02_13 and 02_21 yellow.
            if (dbl_DataCheck > 0)
            {
                dbl_DataCheck = 1 / dbl_DataCheck;
                txb_GbxTab02_02_12.Text = string.Format("{0:F2}", (dbl_DataCheck * 100));
            }
            else
            {
                txb_GbxTab02_02_11.Text = "0";
                txb_GbxTab02_02_12.Text = "0.00";
                txb_GbxTab02_02_13.Text = "0";
                txb_GbxTab02_02_21.Text = "0";
                txb_GbxTab02_02_22.Text = "0.00";

                txb_GbxTab02_02_11.BackColor = Color.FromArgb(255, 255, 225);
                txb_GbxTab02_02_13.BackColor = Color.FromArgb(255, 255, 225);
                txb_GbxTab02_02_21.BackColor = Color.FromArgb(255, 255, 225);
            }
        }

        private void txb_GbxTab02_02_14_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_02_14.BackColor = Color.FromArgb(255, 255, 255);

            // 室温調整のW数を取得
            if (Double.TryParse(txb_GbxTab02_02_14.Text, out dbl_DataCheck))
            { }
            else
            {
                // On a failed parse dbl_DataCheck is already 0, so the text is set to match and
                // the check below treats the entry as 0 W.
                txb_GbxTab02_02_14.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_02_14.Text = "0";
            }

            // A non-positive wattage while heating is in use is tinted pink and skips
            // Battery_WattLimit. In every other case, including when heating is not in use, the
            // contract checks rerun with the new value.
            if (chx_GbxTab02_02_Use.Checked == true && dbl_DataCheck <= 0)
            {
                txb_GbxTab02_02_14.BackColor = Color.FromArgb(255, 235, 245);
            }
            else
            {
                Battery_WattLimit();
            }
        }

        private void txb_GbxTab02_02_21_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_02_21.BackColor = Color.FromArgb(255, 255, 255);

            if (Double.TryParse(txb_GbxTab02_02_21.Text, out dbl_DataCheck))
            { }

            // For the second heating entry, v gives 1 / v * 100 in txb_GbxTab02_02_22, e.g. 2
            // gives 50.00. Bad input resets only this pair.
            if (dbl_DataCheck > 0)
            {
                dbl_DataCheck = 1 / dbl_DataCheck;
                txb_GbxTab02_02_22.Text = string.Format("{0:F2}", (dbl_DataCheck * 100));
            }
            else
            {
                txb_GbxTab02_02_21.Text = "0";
                txb_GbxTab02_02_22.Text = "0.00";
                txb_GbxTab02_02_21.BackColor = Color.FromArgb(255, 255, 225);
            }
        }

        //--------------------------------------------------------------------------------
        // 【吸引器】
        //--------------------------------------------------------------------------------
        private void txb_GbxTab02_03_11_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_03_11.BackColor = Color.FromArgb(255, 255, 255);

            if (Double.TryParse(txb_GbxTab02_03_11.Text, out dbl_DataCheck))
            { }

            // The first suction entry follows the same rule: 5 gives 20.00. Bad input resets 03_11
            // to 03_13 and the 03_21 pair, and tints 03_11, 03_13 and 03_21.
            if (dbl_DataCheck > 0)
            {
                dbl_DataCheck = 1 / dbl_DataCheck;
                txb_GbxTab02_03_12.Text = string.Format("{0:F2}", (dbl_DataCheck * 100));
            }
            else
            {
                txb_GbxTab02_03_11.Text = "0";
                txb_GbxTab02_03_12.Text = "0.00";
                txb_GbxTab02_03_13.Text = "0";
                txb_GbxTab02_03_21.Text = "0";
                txb_GbxTab02_03_22.Text = "0.00";

                txb_GbxTab02_03_11.BackColor = Color.FromArgb(255, 255, 225);
                txb_GbxTab02_03_13.BackColor = Color.FromArgb(255, 255, 225);
                txb_GbxTab02_03_21.BackColor = Color.FromArgb(255, 255, 225);
            }
        }

        private void txb_GbxTab02_03_14_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_03_14.BackColor = Color.FromArgb(255, 255, 255);

            // 吸引器のW数を取得
            if (Double.TryParse(txb_GbxTab02_03_14.Text, out dbl_DataCheck))
            { }
            else
            {
                txb_GbxTab02_03_14.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_03_14.Text = "0";
            }

            // Mirrors the heating wattage handler for the suction pump and its Use box.
            // Battery_WattLimit counts this wattage only when cmb_GbxTab02_05_02 is at index 0.
            if (chx_GbxTab02_03_Use.Checked == true && dbl_DataCheck <= 0)
            {
                txb_GbxTab02_03_14.BackColor = Color.FromArgb(255, 235, 245);
            }
            else
            {
                Battery_WattLimit();
            }
        }

        private void txb_GbxTab02_03_21_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_03_21.BackColor = Color.FromArgb(255, 255, 255);

            if (Double.TryParse(txb_GbxTab02_03_21.Text, out dbl_DataCheck))
            { }

            // The second suction entry uses the same derivation: 0.5 gives 200.00 in
            // txb_GbxTab02_03_22.
            if (dbl_DataCheck > 0)
            {
                dbl_DataCheck = 1 / dbl_DataCheck;
                txb_GbxTab02_03_22.Text = string.Format("{0:F2}", (dbl_DataCheck * 100));
            }
            else
            {
                txb_GbxTab02_03_21.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_03_21.Text = "0";
                txb_GbxTab02_03_22.Text = "0.00";
            }
        }

        private void txb_GbxTab02_03_23_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_03_23.BackColor = Color.FromArgb(255, 255, 255);

            // 整数に変換
            if (int.TryParse(txb_GbxTab02_03_23.Text, out int_DataCheck))
            { }
            else
            {
                // int.TryParse leaves int_DataCheck at 0 on failure. Decimals such as 2.5, and
                // blank text, therefore become 0 with a yellow tint.
                txb_GbxTab02_03_23.BackColor = Color.FromArgb(255, 255, 225);
            }

            // Writing the parsed integer back normalises accepted text, e.g. "+07" or " 7 "
            // becomes 7.
            txb_GbxTab02_03_23.Text = int_DataCheck.ToString();
        }

        private void txb_GbxTab02_03_24_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_03_24.BackColor = Color.FromArgb(255, 255, 255);

            // 整数に変換
            if (int.TryParse(txb_GbxTab02_03_24.Text, out int_DataCheck))
            { }
            else
            {
                // Same integer rule as txb_GbxTab02_03_23: failed text becomes 0 with a yellow
                // tint, and accepted text is rewritten in plain form.
                txb_GbxTab02_03_24.BackColor = Color.FromArgb(255, 255, 225);
            }

            txb_GbxTab02_03_24.Text = int_DataCheck.ToString();
        }

        //--------------------------------------------------------------------------------
        // 【電池の切り替え】
        //--------------------------------------------------------------------------------
        private void txb_GbxTab02_04_11_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_04_11.BackColor = Color.FromArgb(255, 255, 255);

            if (Double.TryParse(txb_GbxTab02_04_11.Text, out dbl_DataCheck))
            { }

            // 100 / v gives the same value as the 1 / v * 100 used elsewhere: 8 gives 12.50 in
            // txb_GbxTab02_04_12. Bad input clears 04_11 to 04_13 and tints 04_11 and 04_13.
            if (dbl_DataCheck > 0)
            {
                txb_GbxTab02_04_12.Text = string.Format("{0:F2}", 100 / dbl_DataCheck);
            }
            else
            {
                txb_GbxTab02_04_11.Text = "0";
                txb_GbxTab02_04_12.Text = "0.00";
                txb_GbxTab02_04_13.Text = "0";

                txb_GbxTab02_04_11.BackColor = Color.FromArgb(255, 255, 225);
                txb_GbxTab02_04_13.BackColor = Color.FromArgb(255, 255, 225);
            }
        }

        private void txb_GbxTab02_04_13_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_04_13.BackColor = Color.FromArgb(255, 255, 255);

            // A percentage in 04_13 is accepted only while 04_11 holds a positive value. Otherwise
            // 04_13 is forced to 0 and tinted before its own text is read.
            if (Double.TryParse(txb_GbxTab02_04_11.Text, out dbl_DataCheck))
            { }

            if (dbl_DataCheck <= 0)
            {
                txb_GbxTab02_04_13.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_04_13.Text = "0";
            }

            if (Double.TryParse(txb_GbxTab02_04_13.Text, out dbl_DataCheck))
            { }

            // Values above 100 are capped at 100 without a tint. Zero, negative or unparseable
            // values become 0 with a yellow tint, so the box ends between 0 and 100. For example,
            // 150 becomes 100, while 37.5 is kept as typed.
            if (dbl_DataCheck > 100)
            {
                dbl_DataCheck = 100;
                txb_GbxTab02_04_13.Text = "100";
            }

            if (dbl_DataCheck <= 0)
            {
                txb_GbxTab02_04_13.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_04_13.Text = "0";
            }
        }

        private void txb_GbxTab02_04_14_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_04_14.BackColor = Color.FromArgb(255, 255, 255);

            // 電圧のW数を取得
            if (Double.TryParse(txb_GbxTab02_04_14.Text, out dbl_DataCheck))
            { }
            else
            {
                txb_GbxTab02_04_14.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_04_14.Text = "0";
            }

            // This handler does not call Battery_WattLimit, so a change here leaves the contract
            // checks as they were. A non-positive wattage is flagged pink only while the group's
            // Use box is checked.
            if (chx_GbxTab02_04_Use.Checked == true && dbl_DataCheck <= 0)
            {
                txb_GbxTab02_04_14.BackColor = Color.FromArgb(255, 235, 245);
            }
        }

        private void txb_GbxTab02_04_21_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_04_21.BackColor = Color.FromArgb(255, 255, 255);

            // Any number, including zero or a negative one, is kept as typed. Only text that fails
            // to parse is replaced by 0 and tinted.
            if (Double.TryParse(txb_GbxTab02_04_21.Text, out dbl_DataCheck))
            { }
            else
            {
                txb_GbxTab02_04_21.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_04_21.Text = "0";
            }
        }

        //--------------------------------------------------------------------------------
        // 【常用契約】
        //--------------------------------------------------------------------------------
        private void txb_GbxTab02_05_11_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_05_11.BackColor = Color.FromArgb(255, 255, 255);

            if (Double.TryParse(txb_GbxTab02_05_11.Text, out dbl_DataCheck))
            { }

            if (dbl_DataCheck > 0)
            {
                // Divides by the respirator wattage stored by the last Battery_WattLimit run, not
                // by the current text of txb_GbxTab02_01_14. With 100 here and a 50 W respirator,
                // dbl_Minuite is 60 * 100 / 50 = 120, and 05_12 shows 100 / 120 = 0.83. With 0 W,
                // the double division gives infinity and 05_12 shows 0.00.
                dbl_Minuite = 60 * dbl_DataCheck / dbl_EleP_Watt_Use_Respirator;
                txb_GbxTab02_05_12.Text = string.Format("{0:F2}", 100 / dbl_Minuite);
            }
            else
            {
                // Bad input clears 05_11 to 05_13 and the 05_21 pair, but tints only 05_11 and
                // 05_13.
                txb_GbxTab02_05_11.Text = "0";
                txb_GbxTab02_05_12.Text = "0.00";
                txb_GbxTab02_05_13.Text = "0";
                txb_GbxTab02_05_21.Text = "0";
                txb_GbxTab02_05_22.Text = "0.00";

                txb_GbxTab02_05_11.BackColor = Color.FromArgb(255, 255, 225);
                txb_GbxTab02_05_13.BackColor = Color.FromArgb(255, 255, 225);
            }
        }

        private void txb_GbxTab02_05_13_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_05_13.BackColor = Color.FromArgb(255, 255, 255);

            // Applies the same 0 to 100 rule as txb_GbxTab02_04_13, but only while
            // txb_GbxTab02_05_11 holds a positive value.
            if (Double.TryParse(txb_GbxTab02_05_11.Text, out dbl_DataCheck))
            { }

            if (dbl_DataCheck <= 0)
            {
                txb_GbxTab02_05_13.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_05_13.Text = "0";
            }

            if (Double.TryParse(txb_GbxTab02_05_13.Text, out dbl_DataCheck))
            { }

            if (dbl_DataCheck > 100)
            {
                dbl_DataCheck = 100;
                txb_GbxTab02_05_13.Text = "100";
            }

            if (dbl_DataCheck <= 0)
            {
                txb_GbxTab02_05_13.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_05_13.Text = "0";
            }
        }

        private void txb_GbxTab02_05_14_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_05_14.BackColor = Color.FromArgb(255, 255, 255);

            // 常用契約のW数を取得
            if (Double.TryParse(txb_GbxTab02_05_14.Text, out dbl_DataCheck))
            { }
            else
            {
                txb_GbxTab02_05_14.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_05_14.Text = "0";
            }

            // A non-positive contract wattage while the normal contract is in use is flagged pink
            // without rerunning the checks. Otherwise Battery_WattLimit reruns and may tint this
            // box pink when the loads exceed it.
            if (chx_GbxTab02_05_Use.Checked == true && dbl_DataCheck <= 0)
            {
                txb_GbxTab02_05_14.BackColor = Color.FromArgb(255, 235, 245);
            }
            else
            {
                Battery_WattLimit();
            }
        }

        private void txb_GbxTab02_05_21_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_05_21.BackColor = Color.FromArgb(255, 255, 255);

            if (Double.TryParse(txb_GbxTab02_05_21.Text, out dbl_DataCheck))
            { }

            if (dbl_DataCheck > 0)
            {
                // For the second normal contract entry, v gives 100 / v, e.g. 25 gives 4.00 in
                // txb_GbxTab02_05_22.
                txb_GbxTab02_05_22.Text = string.Format("{0:F2}", 100 / dbl_DataCheck);
            }
            else
            {
                txb_GbxTab02_05_21.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_05_21.Text = "0";
                txb_GbxTab02_05_22.Text = "0.00";
            }
        }

        private void txb_GbxTab02_05_23_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_05_23.BackColor = Color.FromArgb(255, 255, 255);

            // Like txb_GbxTab02_04_21, any number is kept as typed, and only unparseable text is
            // reset to 0 and tinted.
            if (Double.TryParse(txb_GbxTab02_05_23.Text, out dbl_DataCheck))
            { }
            else
            {
                txb_GbxTab02_05_23.BackColor = Color.FromArgb(255, 255, 225);

                txb_GbxTab02_05_23.Text = "0";
            }
        }

        //--------------------------------------------------------------------------------
        // 【専用契約】
        //--------------------------------------------------------------------------------
        private void txb_GbxTab02_06_11_Leave(object sender, EventArgs e)
        {
            txb_GbxTab02_06_11.BackColor = Color.FromArgb(255, 255, 255);

            if (Double.TryParse(txb_GbxTab02_06_11.Text, out dbl_DataCheck))
            { }

            if (dbl_DataCheck > 0)
            {
                // Uses the same minutes-based rate as the normal contract and the same respirator
                // wattage field, so 100 with 50 W again gives 0.83. Its failure branch also tints
                // 06_21, which the normal contract handler does not tint.
                dbl_Minuite = 60 * dbl_DataCheck / dbl_EleP_Watt_Use_Respirator;
                txb_GbxTab02_06_12.Text = string.Format("{0:F2}", 100 / dbl_Minuite);
            }
            else
            {
                txb_GbxTab02_06_11.Text = "0";
                txb_GbxTab02_06_12.Text = "0.00";
                txb_GbxTab02_06_13.Text = "0";
                txb_GbxTab02_06_21.Text = "0";
                txb_GbxTab02_06_22.Text = "0.00";

                txb_GbxTab02_06_11.BackColor = Color.FromArgb(255, 255, 225);
                txb_GbxTab02_06_13.BackColor = Color.FromArgb(255, 255, 225);
                txb_GbxTab02_06_21.BackColor = Color.FromArgb(255, 255, 225);
            }
        }

    }
}
