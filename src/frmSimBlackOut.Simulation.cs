/*
 * Runs a minute-by-minute power-outage simulation for a ventilator and the devices and power
 * sources around it, and saves each minute as one row of a typed DataTable that is written to XML
 * with its schema. Settings are read from the Tab02 boxes and turned into per-minute fractions of
 * a full battery, tank or cylinder, and several boxes are rewritten with corrected or derived
 * values. Rates, stocks and on/off flags are form fields shared with the rest of the class, so
 * they are reset at the start of each call. A first loop covers the minutes before backup measures
 * start, and a second loop runs to the end, choosing a source by the priority index, refuelling
 * the generator and charging batteries. Both loops append events to txb_Log, and the method
 * returns false without writing the XML files when the ventilator wattage is not positive.
 */
using System;

using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace ZenneLio
{
    public partial class frmSimBlackOut : Form
    {
        /// <summary>
        /// データベース作成：シミュレーション結果をXMLに書き出す（消費電力が0以下のときは書き出さず false）
        /// </summary>
        private async Task<bool> Database_Create()
        {
            // 人工呼吸器が1分当たりに消費する電力を取得
            if (double.TryParse(txb_GbxTab02_01_14.Text, out dbl_EleP_Watt_Use_Respirator)) { }
            // This first exit happens before any shared field is reset, so a rejected call leaves
            // the stocks, rates and flags from the previous run in place. The wattage has to be
            // positive because it is later the divisor that turns a battery entry into minutes of
            // ventilator running.
            if (dbl_EleP_Watt_Use_Respirator <= 0)
            { MessageBox.Show("　消費電力が『" + txb_GbxTab02_01_14.Text + "』ではシミュレーションができません。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning); return false; }

            // The start of each run is written only to the console. Nothing here is added to
            // txb_Log, which is set fresh further down.
            Console.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\tSimulation");

            // SelectedIndex is -1 when nothing is chosen. No case of the priority switch below
            // matches -1, so the power mode then keeps whatever value it already had.
            int_Power_Supply_Order = cmb_GbxTab02_10_01.SelectedIndex;

            // シミュレーション時間
            if (int.TryParse(txb_GbxTab02_10_11.Text, out int_Result_TotalTimeSpan)) { }
            // The simulation always covers at least 180 minutes. Any shorter or unparsable entry
            // is raised to 180 and written back to the box at line 35.
            if (int_Result_TotalTimeSpan < 180)
            {
                int_Result_TotalTimeSpan = 180;
            }
            txb_GbxTab02_10_11.Text = int_Result_TotalTimeSpan.ToString();

            // 機能の使用有無を決定 2021/12/02~ 停電対策用に事前登録機能スイッチ
            // int_UseOrNot_Function_* = 0:使わない 1:使う

            int_UseOrNot_Function_Respirator = 1;
            // Oxygen and the bag valve mask have no Use checkbox in this method, so both are
            // enabled on every run. The ventilator's 1 is overwritten by its checkbox straight
            // after.
            int_UseOrNot_Function_Oxygen_Gas = 1;
            int_UseOrNot_Function_BagValMask = 1; // 2022/01/15 蘇生バック使用モードは使わない：ここは有るので常に使う
            // Each checkbox is read again on every call, so a box toggled between runs takes
            // effect on the next simulation. A 0 here later clears that device's stock, wattage
            // and rates before the loops start.
            if (chx_GbxTab02_01_Use.Checked) { int_UseOrNot_Function_Respirator = 1; } else { int_UseOrNot_Function_Respirator = 0; }
            if (chx_GbxTab02_02_Use.Checked) { int_UseOrNot_Function_HeatHumidi = 1; } else { int_UseOrNot_Function_HeatHumidi = 0; }
            if (chx_GbxTab02_03_Use.Checked) { int_UseOrNot_Function_SuctionPmp = 1; } else { int_UseOrNot_Function_SuctionPmp = 0; }
            if (chx_GbxTab02_04_Use.Checked) { int_UseOrNot_Function_GeneratorP = 1; } else { int_UseOrNot_Function_GeneratorP = 0; }
            if (chx_GbxTab02_05_Use.Checked) { int_UseOrNot_Function_NormalBatt = 1; } else { int_UseOrNot_Function_NormalBatt = 0; }
            if (chx_GbxTab02_06_Use.Checked) { int_UseOrNot_Function_SpecialBat = 1; } else { int_UseOrNot_Function_SpecialBat = 0; }
            if (chx_GbxTab02_07_Use.Checked) { int_UseOrNot_Function_ElecProdct = 1; } else { int_UseOrNot_Function_ElecProdct = 0; }

            // グローバル変数初期化
            dbl_Supply_Use_Respirator = 0;
            // Every rate, stock and flag is cleared because they are form fields that outlive a
            // run. A charge rate is assigned further down only when the entered charge time is
            // positive, so without this reset a blank charge time would keep the previous run's
            // rate.
            dbl_Supply_Get_Respirator = 0;    // 20191203 追加

            dbl_Supply_Use_Oxygen_Gas = 0;

            dbl_Supply_Use_HeatHumidi = 0;
            dbl_Supply_Get_HeatHumidi = 0;    // 20191203 追加

            dbl_Supply_Use_SuctionPmp = 0;
            dbl_Supply_Get_SuctionPmp = 0;   // 20191203 追加

            dbl_Supply_Use_Genrt_Fuel = 0;

            dbl_Supply_Use_NormalBatt_Respirator = 0;
            dbl_Supply_Use_NormalBatt_HeatHumidi = 0;
            dbl_Supply_Use_NormalBatt_SuctionPmp = 0;
            dbl_Supply_Use_NormalBatt_ElecProdct = 0;
            dbl_Supply_Use_NormalBatt_SpecialBat = 0; // 2021/12/16
            dbl_Supply_Get_NormalBatt = 0;   // 20191203 追加

            dbl_Supply_Use_SpecialBat_Respirator = 0;
            dbl_Supply_Use_SpecialBat_HeatHumidi = 0;
            dbl_Supply_Use_SpecialBat_SuctionPmp = 0;
            dbl_Supply_Use_SpecialBat_ElecProdct = 0;
            dbl_Supply_Get_SpecialBat = 0;    // 20191203 追加

            // All stocks are fractions of one full unit, from 0 to 1, except GenFuelNum, which
            // counts spare generator tanks and can be larger than 1.
            dbl_StockVolume100_Respirator = 0;
            dbl_StockVolume100_Oxygen_Gas = 0;
            dbl_StockVolume100_HeatHumidi = 0;
            dbl_StockVolume100_SuctionPmp = 0;
            dbl_StockVolume100_ElecProdct = 0;
            dbl_StockVolume100_Genrt_Fuel = 0;
            dbl_StockVolume100_GenFuelNum = 0;
            dbl_StockVolume100_NormalBatt = 0;
            dbl_StockVolume100_SpecialBat = 0;

            // A ChargeFnc flag becomes 1 below only when a positive runtime or charge time was
            // entered. A 0 marks a unit with no battery of its own, and its starting stock is then
            // forced to 0.
            int_ChargeFnc_Respirator = 0;
            int_ChargeFnc_BagValMask = 0;
            int_ChargeFnc_HeatHumidi = 0;
            int_ChargeFnc_SuctionPmp = 0;
            int_ChargeFnc_ElecProdct = 0;
            int_ChargeFnc_GeneratorP = 0;
            int_ChargeFnc_NormalBatt = 0;
            int_ChargeFnc_SpecialBat = 0;

            // NowMode_Full is the wattage the active external source can deliver and NowMode_Used
            // is what has been drawn from it this minute. Both are written to the next row and
            // cleared every minute.
            dbl_EP_Watt_NowMode_Full = 0; // 20191202 追加
            dbl_EP_Watt_NowMode_Used = 0; // 20191202 追加

            /****************************************************************
             * 停電対策 実施後シミュレーション データベース作成
             */
            txb_Graph_01.Text = "【用手換気】";
            // The caption boxes copy the text as typed, before any box is parsed or corrected. An
            // unparsable oxygen flow that is rewritten to "0" further down still shows its
            // original text in the caption.
            txb_Graph_02.Text = "【人工呼吸器】"
                                + "\r\n" + txb_GbxTab02_01_42.Text + "\r\n" + txb_GbxTab02_01_51.Text + "\r\n" + txb_GbxTab02_01_52.Text;
            txb_Graph_03.Text = "【酸素】" + lbl_GbxTab02_01_31.Text + " " + txb_GbxTab02_01_31.Text + "[L/min]" + "\r\n" + txb_GbxTab02_01_34.Text;
            txb_Graph_04.Text = "【加温加湿器】"
                                + "\r\n" + txb_GbxTab02_02_42.Text + "\r\n" + txb_GbxTab02_02_51.Text + "\r\n" + txb_GbxTab02_02_52.Text;
            txb_Graph_05.Text = "【喀痰吸引器】"
                                + "\r\n" + txb_GbxTab02_03_42.Text + "\r\n" + txb_GbxTab02_03_51.Text + "\r\n" + txb_GbxTab02_03_52.Text;
            txb_Graph_06.Text = "【一般電化製品】"
                                + "\r\n" + txb_GbxTab02_07_42.Text + "\r\n" + txb_GbxTab02_07_51.Text + "\r\n" + txb_GbxTab02_07_52.Text;
            // The generator caption adds two more boxes after the three shared by the other
            // captions, the same two that later hold the suction pump's work time and interval in
            // that device's block, read here from the generator group.
            txb_Graph_07.Text = "【発電機】"
                                + "\r\n" + txb_GbxTab02_04_42.Text + "\r\n" + txb_GbxTab02_04_51.Text + "\r\n" + txb_GbxTab02_04_52.Text + "\r\n" + txb_GbxTab02_04_23.Text
                                + "\r\n" + txb_GbxTab02_04_24.Text;
            txb_Graph_08.Text = "【汎用蓄電池】"
                                + "\r\n" + txb_GbxTab02_05_42.Text + "\r\n" + txb_GbxTab02_05_51.Text + "\r\n" + txb_GbxTab02_05_52.Text;
            txb_Graph_09.Text = "【専用蓄電池】"
                                + "\r\n" + txb_GbxTab02_06_42.Text + "\r\n" + txb_GbxTab02_06_51.Text + "\r\n" + txb_GbxTab02_06_52.Text;


            if (double.TryParse(txb_GbxTab02_01_14.Text, out dbl_EleP_Watt_Use_Respirator)) { }
            if (dbl_EleP_Watt_Use_Respirator <= 0)
            { MessageBox.Show("　消費電力が『" + txb_GbxTab02_01_14.Text + "』では停電シミュレーションができません。", Properties.Resources.str_Message_Box_Title, MessageBoxButtons.OK, MessageBoxIcon.Warning); return false; }
            // These wattages are parsed without checks, and a failed parse leaves 0. With a
            // positive battery entry, a zero wattage makes the divisor infinite in the battery
            // rates below, so that device draws 0 per minute from the battery.
            if (double.TryParse(txb_GbxTab02_02_14.Text, out dbl_EleP_Watt_Use_HeatHumidi)) { }
            if (double.TryParse(txb_GbxTab02_03_14.Text, out dbl_EleP_Watt_Use_SuctionPmp)) { }
            if (double.TryParse(txb_GbxTab02_04_14.Text, out dbl_EleP_Watt_Out_GeneratorP)) { }
            // Each external battery has two wattages: the Out value becomes the output limit when
            // that battery is the active source, and the Use value is the load counted when that
            // battery is itself being charged.
            if (double.TryParse(txb_GbxTab02_05_14.Text, out dbl_EleP_Watt_Out_NormalBatt)) { }
            if (double.TryParse(txb_GbxTab02_05_23.Text, out dbl_EleP_Watt_Use_NormalBatt)) { }
            if (double.TryParse(txb_GbxTab02_06_14.Text, out dbl_EleP_Watt_Out_SpecialBat)) { }
            if (double.TryParse(txb_GbxTab02_06_23.Text, out dbl_EleP_Watt_Use_SpecialBat)) { }
            if (double.TryParse(txb_GbxTab02_07_14.Text, out dbl_EleP_Watt_Use_ElecProdct)) { }

            /**********************************************
             * 備蓄量の初期値設定
             */
            if (double.TryParse(txb_GbxTab02_01_13.Text, out dbl_DataCheck))
            { if (dbl_DataCheck > 100) { dbl_DataCheck = 100; txb_GbxTab02_01_13.Text = "100"; } }
            else { txb_GbxTab02_01_13.Text = "0"; }
            // TryParse leaves dbl_DataCheck at 0 when parsing fails, so an empty or bad box gives
            // an empty stock. Percent becomes a 0..1 fraction: an entry of 80 gives 0.8.
            dbl_StockVolume100_Respirator = dbl_DataCheck * 0.01;

            // Each stock entry follows the ventilator pattern above: values over 100 are capped
            // and written back as "100", and anything unparsable is written back as "0".
            if (double.TryParse(txb_GbxTab02_02_13.Text, out dbl_DataCheck))
            { if (dbl_DataCheck > 100) { dbl_DataCheck = 100; txb_GbxTab02_02_13.Text = "100"; } }
            else { txb_GbxTab02_02_13.Text = "0"; }
            dbl_StockVolume100_HeatHumidi = dbl_DataCheck * 0.01;

            if (double.TryParse(txb_GbxTab02_03_13.Text, out dbl_DataCheck))
            { if (dbl_DataCheck > 100) { dbl_DataCheck = 100; txb_GbxTab02_03_13.Text = "100"; } }
            else { txb_GbxTab02_03_13.Text = "0"; }
            dbl_StockVolume100_SuctionPmp = dbl_DataCheck * 0.01;

            if (double.TryParse(txb_GbxTab02_04_13.Text, out dbl_DataCheck))
            { if (dbl_DataCheck > 100) { dbl_DataCheck = 100; txb_GbxTab02_04_13.Text = "100"; } }
            else { txb_GbxTab02_04_13.Text = "0"; }
            // For the generator this entry is the fill level of the tank in use, so 50 gives a
            // half tank of 0.5. Spare tanks are counted separately in GenFuelNum.
            dbl_StockVolume100_Genrt_Fuel = dbl_DataCheck * 0.01;

            if (double.TryParse(txb_GbxTab02_05_13.Text, out dbl_DataCheck))
            { if (dbl_DataCheck > 100) { dbl_DataCheck = 100; txb_GbxTab02_05_13.Text = "100"; } }
            else { txb_GbxTab02_05_13.Text = "0"; }
            dbl_StockVolume100_NormalBatt = dbl_DataCheck * 0.01;

            if (double.TryParse(txb_GbxTab02_06_13.Text, out dbl_DataCheck))
            { if (dbl_DataCheck > 100) { dbl_DataCheck = 100; txb_GbxTab02_06_13.Text = "100"; } }
            else { txb_GbxTab02_06_13.Text = "0"; }
            dbl_StockVolume100_SpecialBat = dbl_DataCheck * 0.01;

            /**************************
             * 酸素ボンベは単数ですので
             */
            if (double.TryParse(txb_GbxTab02_01_33.Text, out dbl_DataCheck)) { } else { txb_GbxTab02_01_33.Text = "0"; }
            // A single oxygen cylinder is modelled, so its stock is 1 (full) whenever any volume
            // was entered and 0 otherwise.
            if (dbl_DataCheck > 0) { dbl_StockVolume100_Oxygen_Gas = 1; } else { dbl_StockVolume100_Oxygen_Gas = 0; }
            // 発電機燃料タンクの初期値＝増設可能数
            if (double.TryParse(txb_GbxTab02_04_22.Text, out dbl_StockVolume100_GenFuelNum)) { }

            /*******************************************
             * 停電対策 1分当たりの消費電力で演算
             */

            if (double.TryParse(txb_GbxTab02_01_11.Text, out dbl_DataCheck)) { }
            // Entering a runtime in minutes turns it into a per-minute fraction of a full charge.
            // For 240 min, Supply_Use is 1/240, about 0.00417 per minute, and the box shows
            // 100/240 = 0.42 %/min. A zero or negative runtime means the unit has no internal
            // battery, so its charging flag stays 0.
            if (dbl_DataCheck > 0)
            { int_ChargeFnc_Respirator = 1; dbl_Supply_Use_Respirator = 1 / dbl_DataCheck; txb_GbxTab02_01_12.Text = string.Format("{0:F2}", (100 / dbl_DataCheck)); }
            else
            { txb_GbxTab02_01_11.Text = "0"; txb_GbxTab02_01_12.Text = "0.00"; txb_GbxTab02_01_21.Text = "0"; txb_GbxTab02_01_22.Text = "0.00"; }
            // When the runtime was 0 or negative, the else branch above already wrote "0" into the
            // charge-time box, so this parse reads 0 and no charge rate is set for a unit without
            // a battery.
            if (double.TryParse(txb_GbxTab02_01_21.Text, out dbl_DataCheck)) { }    // 20191203 追加
            // The charge time is turned into the fraction gained per minute the same way: 120 min
            // gives 1/120 per minute.
            if (dbl_DataCheck > 0)
            { dbl_Supply_Get_Respirator = 1 / dbl_DataCheck; txb_GbxTab02_01_22.Text = string.Format("{0:F2}", (100 / dbl_DataCheck)); }

            // The humidifier and the suction pump repeat the ventilator's runtime and charge-time
            // conversion. Each unit's ChargeFnc flag and its use and gain rates come only from its
            // own two boxes.
            if (double.TryParse(txb_GbxTab02_02_11.Text, out dbl_DataCheck)) { }
            if (dbl_DataCheck > 0)
            { int_ChargeFnc_HeatHumidi = 1; dbl_Supply_Use_HeatHumidi = 1 / dbl_DataCheck; txb_GbxTab02_02_12.Text = string.Format("{0:F2}", (100 / dbl_DataCheck)); }
            else
            { txb_GbxTab02_02_11.Text = "0"; txb_GbxTab02_02_12.Text = "0.00"; txb_GbxTab02_02_21.Text = "0"; txb_GbxTab02_02_22.Text = "0.00"; }
            if (double.TryParse(txb_GbxTab02_02_21.Text, out dbl_DataCheck)) { }
            if (dbl_DataCheck > 0)
            { dbl_Supply_Get_HeatHumidi = 1 / dbl_DataCheck; txb_GbxTab02_02_22.Text = string.Format("{0:F2}", (100 / dbl_DataCheck)); }

            if (double.TryParse(txb_GbxTab02_03_11.Text, out dbl_DataCheck)) { }
            if (dbl_DataCheck > 0)
            { int_ChargeFnc_SuctionPmp = 1; dbl_Supply_Use_SuctionPmp = 1 / dbl_DataCheck; txb_GbxTab02_03_12.Text = string.Format("{0:F2}", (100 / dbl_DataCheck)); }
            else
            { txb_GbxTab02_03_11.Text = "0"; txb_GbxTab02_03_12.Text = "0.00"; txb_GbxTab02_03_21.Text = "0"; txb_GbxTab02_03_22.Text = "0.00"; }
            if (double.TryParse(txb_GbxTab02_03_21.Text, out dbl_DataCheck)) { }
            if (dbl_DataCheck > 0)
            { dbl_Supply_Get_SuctionPmp = 1 / dbl_DataCheck; txb_GbxTab02_03_22.Text = string.Format("{0:F2}", (100 / dbl_DataCheck)); }

            // 汎用蓄電池 稼働可能残時間を入力すると、使用量を計算して表示
            if (double.TryParse(txb_GbxTab02_05_11.Text, out dbl_DataCheck)) { } else { txb_GbxTab02_05_11.Text = "0"; }
            // A failed parse was just rewritten to "0", so it also falls into this test, and the
            // displayed stock is cleared to "0".
            if (dbl_DataCheck == 0) { txb_GbxTab02_05_13.Text = "0"; }

            // 人工呼吸器
            dbl_Minuite = 60 * dbl_DataCheck / dbl_EleP_Watt_Use_Respirator;
            // dbl_Minuite is how long this battery could run the ventilator alone. An entry of 500
            // with a 100 W ventilator gives 60 × 500 / 100 = 300 minutes, so the box shows 100 /
            // 300 = 0.33 and the ventilator takes 1/300 of the battery per minute.
            txb_GbxTab02_05_12.Text = string.Format("{0:F2}", (100 / dbl_Minuite));
            // Every load on this battery uses the same capacity divided by its own wattage, so all
            // of them drain the single stock dbl_StockVolume100_NormalBatt in proportion to their
            // watts. The dedicated-battery entry uses the wattage drawn while the dedicated
            // battery charges.
            dbl_Supply_Use_NormalBatt_Respirator = 1 / dbl_Minuite;
            // 加温加湿器
            dbl_Supply_Use_NormalBatt_HeatHumidi = 1 / (60 * dbl_DataCheck / dbl_EleP_Watt_Use_HeatHumidi);
            // 吸引器
            dbl_Supply_Use_NormalBatt_SuctionPmp = 1 / (60 * dbl_DataCheck / dbl_EleP_Watt_Use_SuctionPmp);
            // 電化製品
            dbl_Supply_Use_NormalBatt_ElecProdct = 1 / (60 * dbl_DataCheck / dbl_EleP_Watt_Use_ElecProdct);
            // 専用蓄電池
            dbl_Supply_Use_NormalBatt_SpecialBat = 1 / (60 * dbl_DataCheck / dbl_EleP_Watt_Use_SpecialBat);

            // A successful parse writes the percentage box at once. The charge flag and the gain
            // rate are set only when the time is positive.
            if (double.TryParse(txb_GbxTab02_05_21.Text, out dbl_DataCheck)) { txb_GbxTab02_05_22.Text = string.Format("{0:F2}", (100 / dbl_DataCheck)); }
            else { txb_GbxTab02_05_21.Text = "0"; txb_GbxTab02_05_22.Text = "0.00"; }
            // This gain rate is used when the generator charges the general-purpose battery in
            // mode 4. A charge time of 300 min adds 1/300 of a full battery each minute.
            if (dbl_DataCheck > 0) { int_ChargeFnc_NormalBatt = 1; dbl_Supply_Get_NormalBatt = 1 / dbl_DataCheck; }

            // 専用蓄電池 稼働可能残時間を入力すると、使用量を計算して表示
            if (double.TryParse(txb_GbxTab02_06_11.Text, out dbl_DataCheck)) { } else { txb_GbxTab02_06_11.Text = "0"; }
            if (dbl_DataCheck == 0) { txb_GbxTab02_06_13.Text = "0"; }

            // 人工呼吸器
            dbl_Minuite = 60 * dbl_DataCheck / dbl_EleP_Watt_Use_Respirator;
            // The dedicated battery uses the same capacity-over-wattage conversion as the
            // general-purpose battery above, with its own entry and its own stock.
            txb_GbxTab02_06_12.Text = string.Format("{0:F2}", (100 / dbl_Minuite));
            // The dedicated battery has no rate for charging another battery, so only these four
            // device loads are derived for it.
            dbl_Supply_Use_SpecialBat_Respirator = 1 / dbl_Minuite;
            // 加温加湿器
            dbl_Supply_Use_SpecialBat_HeatHumidi = 1 / (60 * dbl_DataCheck / dbl_EleP_Watt_Use_HeatHumidi);
            // 吸引器
            dbl_Supply_Use_SpecialBat_SuctionPmp = 1 / (60 * dbl_DataCheck / dbl_EleP_Watt_Use_SuctionPmp);
            // 電化製品
            dbl_Supply_Use_SpecialBat_ElecProdct = 1 / (60 * dbl_DataCheck / dbl_EleP_Watt_Use_ElecProdct);

            // The dedicated battery's gain rate is used when the general-purpose battery in mode 3
            // or the generator in mode 4 charges it.
            if (double.TryParse(txb_GbxTab02_06_21.Text, out dbl_DataCheck)) { txb_GbxTab02_06_22.Text = string.Format("{0:F2}", (100 / dbl_DataCheck)); }
            else { txb_GbxTab02_06_21.Text = "0"; txb_GbxTab02_06_22.Text = "0.00"; }

            // Without a positive charge time the dedicated battery's ChargeFnc stays 0, and its
            // stock is then forced to 0 further down whatever percentage was entered.
            if (dbl_DataCheck > 0) { int_ChargeFnc_SpecialBat = 1; dbl_Supply_Get_SpecialBat = 1 / dbl_DataCheck; }

            // 酸素ボンベ1本当たり
            if (double.TryParse(txb_GbxTab02_01_33.Text, out dbl_OxygenTotalVolume)) { }
            if (double.TryParse(txb_GbxTab02_01_31.Text, out dbl_DataCheck))
            {
                // Oxygen minutes are cylinder volume over flow: 500 L at 2 L/min lasts 250 min,
                // and Supply_Use_Oxygen_Gas is 1/250.
                dbl_Minuite = dbl_OxygenTotalVolume / dbl_DataCheck;
                txb_GbxTab02_01_32.Text = string.Format("{0:F2}", (100 / dbl_Minuite));
            }
            else { txb_GbxTab02_01_31.Text = "0"; txb_GbxTab02_01_32.Text = "0.00"; }
            // The result is a share of the one cylinder, whose full stock is 1, so the cylinder
            // empties after dbl_Minuite minutes of flow.
            dbl_Supply_Use_Oxygen_Gas = 1 / dbl_Minuite;

            // 発電機：燃料1Lあたり時間
            if (double.TryParse(txb_GbxTab02_04_11.Text, out dbl_DataCheck)) { txb_GbxTab02_04_12.Text = string.Format("{0:F2}", (100 / dbl_DataCheck)); }
            else { txb_GbxTab02_04_11.Text = "0"; txb_GbxTab02_04_12.Text = "0.00"; }
            // One tank of fuel lasts the entered number of minutes, so each generator minute uses
            // 1/minutes of a tank.
            dbl_Supply_Use_Genrt_Fuel = 1 / dbl_DataCheck;

            // 加温加湿器 稼働時間 → 限られる
            if (int.TryParse(txb_GbxTab02_02_23.Text, out int_Time_1x_Work_HeatHumidi)) { }
            // These two humidifier values are parsed here, and the disabled-humidifier block below
            // clears the interval again when its Use box is off.
            if (int.TryParse(txb_GbxTab02_02_24.Text, out int_TimeNextSpan_HeatHumidi)) { }
            // 吸引機 稼働時間 → 定期的に集中作動する
            if (int.TryParse(txb_GbxTab02_03_23.Text, out int_Time_1x_Work_SuctionPmp)) { }
            // With a work time of 5 and an interval of 60, the pump runs at minutes 60 to 64, 120
            // to 124 and so on, because a burst starts at each multiple of the interval and lasts
            // while the minute is below start plus work time.
            if (int.TryParse(txb_GbxTab02_03_24.Text, out int_TimeNextSpan_SuctionPmp)) { }
            // 一般電化製品 稼働時間
            if (int.TryParse(txb_GbxTab02_07_23.Text, out int_Time_1x_Work_ElecProdct)) { }
            // Appliances follow the same schedule, but only in the second loop and only while mode
            // 3 or 4 can feed them. They have no fallback to a battery of their own.
            if (int.TryParse(txb_GbxTab02_07_24.Text, out int_TimeNextSpan_ElecProdct)) { }

            // The log starts with the minute at which backup measures begin. The first loop below
            // runs only until that minute.
            txb_Log.Text = "停電発生" + txb_GbxTab02_10_12.Text + "分後に停電対策始動(バックアップ手段の初動開始)";
            // An interval of 0 or 1 means continuous running. Setting the end time past the whole
            // simulation keeps the suction pump on for every minute.
            if (int_TimeNextSpan_SuctionPmp <= 1) { int_TimeContinue_SuctionPmp = int_Result_TotalTimeSpan + 1; } else { int_TimeContinue_SuctionPmp = 0; } // 一定間隔モード 0:無し 1以上:間隔と見て等分稼働
            // The same continuous-running rule applies to household appliances.
            if (int_TimeNextSpan_ElecProdct <= 1) { int_TimeContinue_ElecProdct = int_Result_TotalTimeSpan + 1; } else { int_TimeContinue_ElecProdct = 0; }  // 一定間隔モード 0:無し 1以上:間隔と見て等分稼働

            /*** 使う機能の使用fncが0の場合に機能を関係するグローバル変数をクリアする 2021/02/04 add */
            if (int_UseOrNot_Function_HeatHumidi == 0)
            {
                // An unchecked device has its stock, wattage and rates set to 0. Its watts then
                // add nothing to an external source's load, and its battery rates subtract
                // nothing.
                dbl_StockVolume100_HeatHumidi = 0;
                dbl_EleP_Watt_Use_HeatHumidi = 0;
                dbl_Supply_Use_HeatHumidi = 0;
                dbl_Supply_Use_NormalBatt_HeatHumidi = 0;
                dbl_Supply_Use_SpecialBat_HeatHumidi = 0;
                int_ChargeFnc_HeatHumidi = 0;
                int_TimeNextSpan_HeatHumidi = 0;
                int_TimeNextSpan_HeatHumidi = 0;
            }
            if (int_UseOrNot_Function_SuctionPmp == 0)
            {
                dbl_StockVolume100_SuctionPmp = 0;
                dbl_EleP_Watt_Use_SuctionPmp = 0;
                dbl_Supply_Use_SuctionPmp = 0;
                dbl_Supply_Use_NormalBatt_SuctionPmp = 0;
                dbl_Supply_Use_SpecialBat_SuctionPmp = 0;
                int_ChargeFnc_SuctionPmp = 0;
                int_TimeNextSpan_SuctionPmp = 0;
                int_TimeNextSpan_SuctionPmp = 0;
            }
            // Mode 4 needs the generator's standby check, which also tests this Use flag, so with
            // the box off the generator is never chosen.
            if (int_UseOrNot_Function_GeneratorP == 0)
            {
                dbl_StockVolume100_GenFuelNum = 0;
                dbl_EleP_Watt_Out_GeneratorP = 0;
                int_ChargeFnc_GeneratorP = 0;
            }
            // With the general-purpose battery off, its output limit and stock are 0, and its
            // standby check also fails on the Use flag, so mode 3 is not chosen.
            if (int_UseOrNot_Function_NormalBatt == 0)
            {
                dbl_StockVolume100_NormalBatt = 0;
                dbl_EleP_Watt_Use_NormalBatt = 0;
                dbl_EleP_Watt_Out_NormalBatt = 0;
                int_ChargeFnc_NormalBatt = 0;
            }
            // Clearing the rate at which the general-purpose battery pays for dedicated charging
            // also stops mode 3 from spending its stock on this battery.
            if (int_UseOrNot_Function_SpecialBat == 0)
            {
                dbl_StockVolume100_SpecialBat = 0;
                dbl_EleP_Watt_Use_SpecialBat = 0;
                dbl_EleP_Watt_Out_SpecialBat = 0;
                dbl_Supply_Use_NormalBatt_SpecialBat = 0; // 2021/12/16
                int_ChargeFnc_SpecialBat = 0;
            }
            // The end time is cleared as well, which drops the continuous-running value set just
            // above for appliances.
            if (int_UseOrNot_Function_ElecProdct == 0)
            {
                dbl_StockVolume100_ElecProdct = 0;
                dbl_EleP_Watt_Use_ElecProdct = 0;
                dbl_Supply_Use_NormalBatt_ElecProdct = 0;
                dbl_Supply_Use_SpecialBat_ElecProdct = 0;
                int_ChargeFnc_ElecProdct = 0;
                int_TimeNextSpan_ElecProdct = 0; // 2021/12/16
                int_Time_1x_Work_ElecProdct = 0; // 2021/12/16
                int_TimeContinue_ElecProdct = 0; // 2021/12/16
            }

            // A unit with no internal battery runtime starts with an empty stock, whatever
            // percentage was typed.
            if (int_ChargeFnc_Respirator == 0) { dbl_StockVolume100_Respirator = 0; }
            if (int_ChargeFnc_HeatHumidi == 0) { dbl_StockVolume100_HeatHumidi = 0; }
            if (int_ChargeFnc_SuctionPmp == 0) { dbl_StockVolume100_SuctionPmp = 0; }
            // int_ChargeFnc_GeneratorP の{給油の充電}は無し
            if (int_ChargeFnc_ElecProdct == 0) { dbl_StockVolume100_ElecProdct = 0; }
            // For the external batteries ChargeFnc comes from a positive charge time, so a battery
            // given 80 % stock but no charge time starts empty.
            if (int_ChargeFnc_NormalBatt == 0) { dbl_StockVolume100_NormalBatt = 0; }
            if (int_ChargeFnc_SpecialBat == 0) { dbl_StockVolume100_SpecialBat = 0; }

            // The refuelling countdown uses -1 for no refuelling under way. A positive value is
            // the minutes left until the refill lands. The countdown is decremented once per
            // minute at the end of the second loop.
            int int_Fuel_Exchange_Minuite = -1; // -1:対象外の動作 0:給油完了直前から給油スタートへの移行が起きていないケース、残りの値は給油まで要している時間、の意味で使う

            // A BattChargeNow flag marks a stock that was topped up this minute. The end-of-minute
            // checks zero a stock below one minute's use only when its flag is 0.
            int_BattChargeNow_Respirator = 0;
            int_BattChargeNow_SuctionPmp = 0;
            int_BattChargeNow_NormalBatt = 0;
            int_BattChargeNow_SpecialBat = 0;

            int int_Flag_NextModeChange = 0;    // 0:状態変更なし 99:状態変更あり Modeの終了確認
            // Mode numbers index strModeName when the log is written, so any new mode needs a
            // matching entry there.
            int int_Flag_PowerSupply = 0;   // Mode 9 は対象外： {0:呼吸器単独例, 1:呼吸器＋加温加湿, 2:呼吸器＋加温加湿＋専用蓄電池, 3:呼吸器＋加温加湿＋汎用蓄電池, 4:呼吸器＋加温加湿＋発電機, 9: 共通 蘇生バック使用}

            // These starting values are what the first row records, because each loop writes its
            // row before working out that minute.
            int_OnOff_Respirator = 1;
            int_OnOff_BagValMask = 0;
            int_OnOff_HeatHumidi = 0;
            int_OnOff_SuctionPmp = 0;
            int_OnOff_ElecProdct = 0;
            int_OnOff_GeneratorP = 0;
            int_OnOff_NormalBatt = 0;
            int_OnOff_SpecialBat = 0;
            // int_OnOff_GeneratorFuel は発電機でひとまとめ
            int_one_process_only = 0;

            // 電力の優先を専用蓄電池とした場合（初期設定の判定）に呼吸器を使えないかチェックして使えるものを選ぶ
            if (int_UseOrNot_Function_SpecialBat == 1)
            {
                // Index 0 of cmb_GbxTab02_06_02 lets the humidifier share the dedicated battery
                // with the ventilator from the first minute.
                if (cmb_GbxTab02_06_02.SelectedIndex == 0 && dbl_Supply_Use_SpecialBat_Respirator + dbl_Supply_Use_SpecialBat_HeatHumidi < dbl_StockVolume100_SpecialBat)
                {
                    int_Flag_PowerSupply = 2; int_OnOff_SpecialBat = 1; int_OnOff_Respirator = 1; int_OnOff_HeatHumidi = 1;
                    // int_one_process_only is a field, cleared just above, so a 1 from an earlier
                    // run cannot skip the internal-battery fallback that follows.
                    int_one_process_only = 1;
                }
                else if (dbl_Supply_Use_SpecialBat_Respirator < dbl_StockVolume100_SpecialBat)
                {
                    int_Flag_PowerSupply = 2; int_OnOff_SpecialBat = 1; int_OnOff_Respirator = 1;
                    int_one_process_only = 1;
                }
            }
            // Without a usable dedicated battery, the start falls back to the ventilator's own
            // battery. If that cannot cover one minute either, it goes to the bag valve mask (mode
            // 9).
            if (int_one_process_only < 1)
            {
                if (dbl_Supply_Use_Respirator < dbl_StockVolume100_Respirator)
                {
                    int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1;
                }
                else { int_Flag_PowerSupply = 9; int_OnOff_BagValMask = 1; int_OnOff_Respirator = 0; }
            }

            // Oxygen runs only when at least one more minute's worth is left.
            if (dbl_Supply_Use_Oxygen_Gas < dbl_StockVolume100_Oxygen_Gas) { int_OnOff_Oxygen_Gas = 1; }
            else
            { int_OnOff_Oxygen_Gas = 0; }

            System.Data.DataSet dsSimulationEnergy = new System.Data.DataSet();
            System.Data.DataTable dt_SimEng = new System.Data.DataTable();
            // A DataTable must have a name before WriteXml and WriteXmlSchema can run, and the
            // name also becomes the element name of each row in the file.
            dt_SimEng.TableName = "dt_SimEng";

            // Columns are addressed by index in both loops. The trailing numbers count from 1, so
            // "分" is index 0 and "動作モード" is index 1.
            dt_SimEng.Columns.Add("分"); // 1
            dt_SimEng.Columns.Add("動作モード"); // 2
            dt_SimEng.Columns.Add("発電機給油中"); // 3
            dt_SimEng.Columns.Add("電力許容"); // 4
            dt_SimEng.Columns.Add("電力負荷"); // 5
            dt_SimEng.Columns.Add("電力負荷発電機"); // 6
            dt_SimEng.Columns.Add("電力負荷汎用蓄電池"); // 7
            dt_SimEng.Columns.Add("電力負荷専用蓄電池"); // 8
            // Columns 8, 9, 19, 22, 28 and 29 are written as 0 in both loops. They keep the layout
            // of 30 columns that the index numbers rely on.
            dt_SimEng.Columns.Add("総合08"); // 9
            dt_SimEng.Columns.Add("総合09"); // 10
            dt_SimEng.Columns.Add("動作人工呼吸器"); // 11
            dt_SimEng.Columns.Add("動作酸素"); // 12
            dt_SimEng.Columns.Add("動作用手換気"); // 13
            dt_SimEng.Columns.Add("動作加温加湿器"); // 14
            dt_SimEng.Columns.Add("動作喀痰吸引器"); // 15
            dt_SimEng.Columns.Add("動作一般電化製品"); // 16
            dt_SimEng.Columns.Add("動作発電機"); // 17
            dt_SimEng.Columns.Add("動作汎用蓄電池"); // 18
            dt_SimEng.Columns.Add("動作専用蓄電池"); // 19
            dt_SimEng.Columns.Add("動作09"); // 20
            dt_SimEng.Columns.Add("残量人工呼吸器"); // 21
            dt_SimEng.Columns.Add("残量酸素"); // 22
            dt_SimEng.Columns.Add("残量02"); // 23
            dt_SimEng.Columns.Add("残量加温加湿器"); // 24
            dt_SimEng.Columns.Add("残量喀痰吸引器"); // 25
            dt_SimEng.Columns.Add("残量発電機燃料"); // 26
            dt_SimEng.Columns.Add("残量汎用蓄電池"); // 27
            dt_SimEng.Columns.Add("残量専用蓄電池"); // 28
            dt_SimEng.Columns.Add("残量08"); // 29
            dt_SimEng.Columns.Add("残量09"); // 30

            // Column types must match the values written below. WriteXmlSchema records them, and
            // the graphs read the XML back with that schema.
            dt_SimEng.Columns[0].DataType = typeof(System.Int32);

            // Mode and fuel countdown are integers. The countdown column holds -1 at the start and
            // keeps falling below it while no refuelling is under way.
            dt_SimEng.Columns[1].DataType = typeof(System.Int32);
            dt_SimEng.Columns[2].DataType = typeof(System.Int32);
            // Columns 3 to 7 hold the output limit, the load and the three load ratios, so they
            // need a floating-point type.
            dt_SimEng.Columns[3].DataType = typeof(System.Double);
            dt_SimEng.Columns[4].DataType = typeof(System.Double);
            dt_SimEng.Columns[5].DataType = typeof(System.Double);
            dt_SimEng.Columns[6].DataType = typeof(System.Double);
            dt_SimEng.Columns[7].DataType = typeof(System.Double);
            dt_SimEng.Columns[8].DataType = typeof(System.Int32);   // 総合08
            dt_SimEng.Columns[9].DataType = typeof(System.Int32);   // 総合09

            dt_SimEng.Columns[10].DataType = typeof(System.Int32);  // 動作人工呼吸器
            dt_SimEng.Columns[11].DataType = typeof(System.Int32);  // 動作酸素
            dt_SimEng.Columns[12].DataType = typeof(System.Int32);  // 動作用手換気
            dt_SimEng.Columns[13].DataType = typeof(System.Int32);  // 動作加温加湿器
            dt_SimEng.Columns[14].DataType = typeof(System.Int32);  // 動作喀痰吸引器
            dt_SimEng.Columns[15].DataType = typeof(System.Int32);  // 動作一般電化製品
            dt_SimEng.Columns[16].DataType = typeof(System.Int32);  // 動作発電機
            dt_SimEng.Columns[17].DataType = typeof(System.Int32);  // 動作汎用蓄電池
            dt_SimEng.Columns[18].DataType = typeof(System.Int32);  // 動作専用蓄電池
            dt_SimEng.Columns[19].DataType = typeof(System.Int32);  // 動作09

            // Columns 20 to 29 hold stocks as fractions from 0 to 1, written without rounding.
            dt_SimEng.Columns[20].DataType = typeof(System.Double);
            dt_SimEng.Columns[21].DataType = typeof(System.Double);
            dt_SimEng.Columns[22].DataType = typeof(System.Double);
            dt_SimEng.Columns[23].DataType = typeof(System.Double);
            dt_SimEng.Columns[24].DataType = typeof(System.Double);
            dt_SimEng.Columns[25].DataType = typeof(System.Double);
            dt_SimEng.Columns[26].DataType = typeof(System.Double);
            dt_SimEng.Columns[27].DataType = typeof(System.Double);
            dt_SimEng.Columns[28].DataType = typeof(System.Double); // 残量08
            dt_SimEng.Columns[29].DataType = typeof(System.Double); // 残量09

            // 次のprocessの開始前に画面表示等で待機時間を作る。そうでない場合はprocessが終わらずに画面更新されない。

            await Task.Delay(10);   // 停電対策記入開始

            // int_Pre_Mode holds last minute's mode. A log line is written only when the mode
            // differs from it.
            int_Pre_Mode = int_Flag_PowerSupply;

            // dbl_StockVolume100_* は0.000～1.00 で、各数値をグローバル変数化

            // シミュレーション記録施行
            // ＊初動対応済である　intRound = 0
            intRound = 1;
            // The first loop covers the minutes before backup measures start. It only chooses
            // between the dedicated battery, the internal battery and the bag; the generator and
            // the general-purpose battery are not considered here.
            for (; intRound < int.Parse(txb_GbxTab02_10_12.Text); intRound++)
            {
                // Each row records the state left by the previous minute. The row for minute n
                // therefore shows the mode, flags and stocks as they stood after minute n − 1.
                System.Data.DataRow dtRow = dt_SimEng.NewRow();
                // The Int32 type set on the column converts this string when it is assigned.
                dtRow[0] = intRound.ToString();
                // dtRow[1] = {動作モード} の数字を入れる。

                dtRow[1] = int_Flag_PowerSupply; // 状態move04
                // The first loop never changes the countdown, so every row here records -1.
                // Refuelling exists only in the second loop.
                dtRow[2] = int_Fuel_Exchange_Minuite; // 燃料補給状態
                // 電力負荷：モードの中身から演算するもの 発電機＋汎用蓄電池＋専用蓄電池 残りは内蔵型などの関係で0となるだけ
                dtRow[3] = dbl_EP_Watt_NowMode_Full;   // 電力許容；モードによる
                // These totals come from the previous minute, because the loop clears them only
                // after the row has been added.
                dtRow[4] = dbl_EP_Watt_NowMode_Used;   // 電力負荷
                // This guards the load-share division below against a zero denominator when no
                // external source is active.
                if (dbl_EP_Watt_NowMode_Full == 0 || dbl_EP_Watt_NowMode_Used == 0)
                {
                    dtRow[5] = 0; // 電力負荷発電機の場合
                    dtRow[6] = 0; // 電力負荷汎用蓄電池の場合
                    dtRow[7] = 0; // 電力負荷専用蓄電池の場合
                }
                else
                {
                    // Multiplying by the on/off flag puts the load ratio only in the column of the
                    // active source. For example, 60 W used of 300 W available gives 0.2 in that
                    // column and 0 in the others.
                    dtRow[5] = int_OnOff_GeneratorP * dbl_EP_Watt_NowMode_Used / dbl_EP_Watt_NowMode_Full; // 電力負荷発電機の場合
                    // Only one on/off flag is 1 at a time in these modes, so two of the three
                    // ratio columns are always 0 when a source is active.
                    dtRow[6] = int_OnOff_NormalBatt * dbl_EP_Watt_NowMode_Used / dbl_EP_Watt_NowMode_Full; // 電力負荷汎用蓄電池の場合
                    dtRow[7] = int_OnOff_SpecialBat * dbl_EP_Watt_NowMode_Used / dbl_EP_Watt_NowMode_Full; // 電力負荷専用蓄電池の場合
                }
                // These two columns are written as 0 in both loops, so readers get a number rather
                // than a null.
                dtRow[8] = 0; // 総合08
                dtRow[9] = 0; // 総合09
                dtRow[10] = int_OnOff_Respirator; // 動作人工呼吸器
                dtRow[11] = int_OnOff_Oxygen_Gas; // 動作酸素
                dtRow[12] = int_OnOff_BagValMask;  // 動作用手換気
                dtRow[13] = int_OnOff_HeatHumidi; // 動作加温加湿器
                dtRow[14] = int_OnOff_SuctionPmp; // 動作喀痰吸引器
                dtRow[15] = int_OnOff_ElecProdct; // 動作一般電化製品
                dtRow[16] = int_OnOff_GeneratorP; // 動作発電機
                dtRow[17] = int_OnOff_NormalBatt; // 動作汎用蓄電池
                dtRow[18] = int_OnOff_SpecialBat; // 動作専用蓄電池
                dtRow[19] = 0; // 動作09
                // The stocks are copied as they stand after the previous minute's clamps, so every
                // recorded value lies between 0 and 1.
                dtRow[20] = dbl_StockVolume100_Respirator;
                dtRow[21] = dbl_StockVolume100_Oxygen_Gas;
                dtRow[22] = 0; //用手換気省略
                dtRow[23] = dbl_StockVolume100_HeatHumidi;
                dtRow[24] = dbl_StockVolume100_SuctionPmp;
                dtRow[25] = dbl_StockVolume100_Genrt_Fuel;
                dtRow[26] = dbl_StockVolume100_NormalBatt;
                dtRow[27] = dbl_StockVolume100_SpecialBat;
                dtRow[28] = 0; // 残量08
                dtRow[29] = 0; // 残量09
                dt_SimEng.Rows.Add(dtRow);

                // The spare power left over from the last minute, before the totals are cleared
                // for this minute.
                dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used; // 余力は電力負荷の出力減算

                // Because both totals are cleared, a mode with no external source, such as 0 or 9,
                // records 0 W and 0 ratios in the next row.
                dbl_EP_Watt_NowMode_Full = 0; // 20191202 追加
                dbl_EP_Watt_NowMode_Used = 0; // 20191202 追加

                // Only these two charge flags are cleared because the first loop sets only the
                // ventilator and humidifier flags. The others stay at the 0 given before the loop.
                int_BattChargeNow_Respirator = 0;
                int_BattChargeNow_HeatHumidi = 0;
                // All on/off flags are cleared each minute, so a unit is on only if this minute's
                // code switches it on again.
                int_OnOff_Respirator = 0;
                int_OnOff_Oxygen_Gas = 0;
                int_OnOff_BagValMask = 0;
                int_OnOff_HeatHumidi = 0;
                int_OnOff_SuctionPmp = 0;
                // The generator, general-purpose battery and appliance flags are not cleared here
                // because the first loop never switches them on.
                int_OnOff_SpecialBat = 0;

                // 酸素は人工呼吸に関わりが強いので、初期条件で判定して判断保留でも使うことにして、使う時間あたりの残量確認では使わずそのままとする
                if (dbl_StockVolume100_Oxygen_Gas >= dbl_Supply_Use_Oxygen_Gas) { int_OnOff_Oxygen_Gas = 1; dbl_StockVolume100_Oxygen_Gas -= dbl_Supply_Use_Oxygen_Gas; }
                else
                { int_OnOff_Oxygen_Gas = 0; dbl_StockVolume100_Oxygen_Gas = 0; }

                // int_Flag_NextModeChange == 99, or  int_Flag_PowerSupply = 9 の場合のみ判定
                if (int_Flag_NextModeChange > 0 || int_Flag_PowerSupply >= 9)
                {
                    // Choosing mode 2 here sets only the mode number. The switch further down
                    // turns on the dedicated battery and the ventilator for this minute.
                    if (dbl_StockVolume100_SpecialBat >= dbl_Supply_Use_SpecialBat_Respirator)
                    {
                        int_Flag_PowerSupply = 2;
                        // 呼吸器＋蓄電池
                    }
                    else if (dbl_StockVolume100_Respirator >= dbl_Supply_Use_Respirator)
                    {
                        int_Flag_PowerSupply = 0;
                        // 呼吸器単独例
                        int_OnOff_Respirator = 1; // dbl_Supply_Use_Respirator & dbl_StockVolume100_Respirator はそのまま
                        int_OnOff_HeatHumidi = 0;
                        int_OnOff_SpecialBat = 0;
                    }
                    else
                    {
                        // Mode 9 turns the bag on and the ventilator off. Because mode 9 always
                        // requests a new choice at the end of the minute, a source is retried
                        // every minute.
                        int_Flag_PowerSupply = 9;
                        // 呼吸器単独例は使えない
                        int_OnOff_Respirator = 0;
                        int_OnOff_HeatHumidi = 0;
                        int_OnOff_SpecialBat = 0;
                        int_OnOff_BagValMask = 1;
                    }
                }
                // Clearing the flag keeps this minute's choice until a source runs out, as the
                // end-of-minute switch sets 99 again only then.
                int_Flag_NextModeChange = 0; // 次ループが来るまで 0:状態変更なし確定

                // The comparison comes after the choice, so each change is logged once, on the
                // minute it is made.
                if (int_Pre_Mode == int_Flag_PowerSupply) { }
                else
                {
                    // The new mode takes effect from the next minute, so the log shows intRound +
                    // 1. int/60 and %60 give hours and minutes: minute 125 logs as "2時間05分".
                    int_DataCheck = intRound + 1;
                    txb_Log.Text += "\r\n" + string.Format("{0,3}", int_DataCheck / 60) + "時間" + string.Format("{0,2:D2}", int_DataCheck % 60) + "分 ［動力変更］" + strModeName[int_Flag_PowerSupply];
                    //停電対策の作動（電力動力源切替）
                }
                int_Pre_Mode = int_Flag_PowerSupply;

                switch (int_Flag_PowerSupply)
                {
                    case 0:
                        // 0:呼吸器単独例
                        int_OnOff_Respirator = 1;
                        // Mode 0 spends the ventilator's own stock. The humidifier can only use
                        // its own battery here, since no external source is active.
                        dbl_StockVolume100_Respirator -= dbl_Supply_Use_Respirator;
                        if (dbl_StockVolume100_HeatHumidi >= dbl_Supply_Use_HeatHumidi && int_UseOrNot_Function_HeatHumidi == 1)
                        { int_OnOff_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi -= dbl_Supply_Use_HeatHumidi; }
                        break;
                    case 2:
                        // 2:呼吸器＋加温加湿＋専用蓄電池
                        int_OnOff_SpecialBat = 1;
                        // Full becomes the battery's output rating, so the next row records the
                        // rating next to the watts actually drawn.
                        dbl_EP_Watt_NowMode_Full = dbl_EleP_Watt_Out_SpecialBat;
                        int_OnOff_Respirator = 1;
                        dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_Respirator;
                        // The ventilator's share of the dedicated battery comes from the
                        // capacity-over-wattage conversion above.
                        dbl_StockVolume100_SpecialBat -= dbl_Supply_Use_SpecialBat_Respirator;
                        // While an external battery powers the ventilator, its internal battery
                        // recharges, capped at a full charge of 1.
                        if (dbl_StockVolume100_Respirator < 1)
                        {
                            int_BattChargeNow_Respirator = 1;
                            dbl_StockVolume100_Respirator += dbl_Supply_Get_Respirator;
                            if (dbl_StockVolume100_Respirator > 1) { dbl_StockVolume100_Respirator = 1; }
                        }
                        // 加温加湿器は使われれば、使用量を継続して算出する
                        if (int_UseOrNot_Function_HeatHumidi == 1)
                        {
                            // The humidifier joins the dedicated battery only if its wattage still
                            // fits within the battery's output. Otherwise it falls back to its own
                            // battery.
                            dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_HeatHumidi;
                            if (cmb_GbxTab02_06_02.SelectedIndex == 0
                                && dbl_StockVolume100_SpecialBat >= dbl_Supply_Use_SpecialBat_HeatHumidi
                                && dbl_EP_Watt_Rsv > 0)
                            {
                                // The humidifier's own battery charges only when it has a runtime
                                // entered, because ChargeFnc is 1 only then.
                                int_OnOff_HeatHumidi = 1; dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_HeatHumidi; dbl_StockVolume100_SpecialBat -= dbl_Supply_Use_SpecialBat_HeatHumidi;
                                if (dbl_StockVolume100_HeatHumidi < 1 && int_ChargeFnc_HeatHumidi == 1)
                                {
                                    int_BattChargeNow_HeatHumidi = 1;
                                    dbl_StockVolume100_HeatHumidi += dbl_Supply_Get_HeatHumidi;
                                    if (dbl_StockVolume100_HeatHumidi > 1) { dbl_StockVolume100_HeatHumidi = 1; }
                                }
                            }
                            else if (dbl_StockVolume100_HeatHumidi >= dbl_Supply_Use_HeatHumidi) { int_OnOff_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi -= dbl_Supply_Use_HeatHumidi; }
                        }
                        break;
                    case 9:
                        // 9:共通例、呼吸器動作なしのバック使用
                        int_OnOff_BagValMask = 1;
                        break;
                    default:
                        // 動作しないはず
                        int_OnOff_BagValMask = 1;
                        break;
                }

                // 一定間隔の再稼働条件
                int_Flag_FirstTime = 0;

                if (int_UseOrNot_Function_SuctionPmp == 1)
                {
                    // A suction burst starts whenever the minute is a multiple of the interval and
                    // lasts the entered work time. int_Flag_FirstTime marks the start so that only
                    // one log line is written per burst.
                    if (int_TimeNextSpan_SuctionPmp > 0 && intRound % int_TimeNextSpan_SuctionPmp == 0) { int_TimeContinue_SuctionPmp = intRound + int_Time_1x_Work_SuctionPmp; int_Flag_FirstTime = 1; }
                    if (intRound < int_TimeContinue_SuctionPmp)
                    {
                        // 呼吸器の使用電力を優先に考えて動作可を確認する...呼吸器の使用した先から逆算する
                        if (dbl_StockVolume100_SuctionPmp >= dbl_Supply_Use_SuctionPmp)
                        {
                            // In the first loop the pump can use only its own battery. The burst
                            // log line is written only when the pump actually ran on the burst's
                            // first minute.
                            int_OnOff_SuctionPmp = 1; dbl_StockVolume100_SuctionPmp -= dbl_Supply_Use_SuctionPmp;
                            if (int_Flag_FirstTime == 1) { txb_Log.Text += "\r\n" + string.Format("{0,3}", intRound / 60) + "時間" + string.Format("{0,2:D2}", intRound % 60) + "分 ［呼吸器外］喀痰吸引(内蔵電池)"; }
                        }
                    }
                }
                switch (int_Flag_PowerSupply)
                {
                    case 0:   // 0:呼吸器単独例
                        // At the end of the minute, a source that cannot cover another minute is
                        // emptied, and 99 forces a new choice at the next iteration.
                        if (dbl_StockVolume100_Respirator < dbl_Supply_Use_Respirator)
                        { int_Flag_NextModeChange = 99; dbl_StockVolume100_Respirator = 0; } // 切替な状態
                        break;
                    case 2:   // 2:呼吸器＋加温加湿＋専用蓄電池
                        if (dbl_StockVolume100_SpecialBat < dbl_Supply_Use_SpecialBat_Respirator)
                        { int_Flag_NextModeChange = 99; dbl_StockVolume100_SpecialBat = 0; } // 切替な状態
                        break;
                    // Mode 9, and any other mode reaching this default, always requests a new
                    // choice, so the bag is left as soon as a source can cover a minute.
                    default:  // 動作先で変更された条件で終了
                        int_Flag_NextModeChange = 99;
                        break;
                }

                // This console line appears only when a source has ended or the bag is in use. It
                // goes to the console, not to txb_Log.
                if (int_Flag_NextModeChange == 99) { Console.WriteLine(intRound.ToString() + "\tMode: " + int_Flag_PowerSupply.ToString() + "\t" + strModeName[int_Flag_PowerSupply] + "\t終了"); }

                // 補助バッテリー以外は停電中に充電できないので、充電状態に無い場合で残量が足りない場合はゼロ扱いにする
                if (int_BattChargeNow_Respirator == 0 && dbl_StockVolume100_Respirator < dbl_Supply_Use_Respirator) { dbl_StockVolume100_Respirator = 0; }
                if (int_BattChargeNow_HeatHumidi == 0 && dbl_StockVolume100_HeatHumidi < dbl_Supply_Use_HeatHumidi) { dbl_StockVolume100_HeatHumidi = 0; }
                if (int_BattChargeNow_SuctionPmp == 0 && dbl_StockVolume100_SuctionPmp < dbl_Supply_Use_SuctionPmp) { dbl_StockVolume100_SuctionPmp = 0; }
                // The dedicated battery is measured against the ventilator rate, because mode 2
                // cannot start without one minute of it.
                if (int_BattChargeNow_SpecialBat == 0 && dbl_StockVolume100_SpecialBat < dbl_Supply_Use_SpecialBat_Respirator) { dbl_StockVolume100_SpecialBat = 0; }
                // 以下は直結一次電源なので、要不要と言っても必要性は低い域で必要は無いのだろうが、一応残しておく
                if (dbl_StockVolume100_Oxygen_Gas < dbl_Supply_Use_Oxygen_Gas) { dbl_StockVolume100_Oxygen_Gas = 0; }

                // Stocks are clamped to the range 0..1. Rounding in repeated subtraction or
                // addition can otherwise step just outside it.
                if (dbl_StockVolume100_Respirator < 0) { dbl_StockVolume100_Respirator = 0; }
                if (dbl_StockVolume100_HeatHumidi < 0) { dbl_StockVolume100_HeatHumidi = 0; }
                if (dbl_StockVolume100_SuctionPmp < 0) { dbl_StockVolume100_SuctionPmp = 0; }
                if (dbl_StockVolume100_NormalBatt < 0) { dbl_StockVolume100_NormalBatt = 0; }
                if (dbl_StockVolume100_SpecialBat < 0) { dbl_StockVolume100_SpecialBat = 0; }
                // プラス側には  dbl_StockVolume100_** ＝ 1 で処理された場合が0.9999999....になった場合を大きくした
                if (dbl_StockVolume100_Respirator > 1) { dbl_StockVolume100_Respirator = 1; }
                if (dbl_StockVolume100_HeatHumidi > 1) { dbl_StockVolume100_HeatHumidi = 1; }
                if (dbl_StockVolume100_SuctionPmp > 1) { dbl_StockVolume100_SuctionPmp = 1; }
                if (dbl_StockVolume100_NormalBatt > 1) { dbl_StockVolume100_NormalBatt = 1; }
                if (dbl_StockVolume100_SpecialBat > 1) { dbl_StockVolume100_SpecialBat = 1; }
            }

            // Like the start line, this console message marks the switch to the second loop and
            // adds nothing to txb_Log.
            Console.WriteLine(DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + "\tSimulation 全工程ループ");

            // Setting 99 forces a fresh choice of source on the first minute that backup measures
            // are active.
            int_Flag_NextModeChange = 99; // next process open
            // Mode切替 道中観察
            for (intRound = intRound; intRound <= int_Result_TotalTimeSpan; intRound++)
            {
                // The second loop continues from the minute where the first stopped and runs up to
                // and including int_Result_TotalTimeSpan. A start minute of 1 or less skips the
                // first loop entirely.
                System.Data.DataRow dtRow = dt_SimEng.NewRow();
                dtRow[0] = intRound.ToString();
                // dtRow[1] = {動作モード} の数字を入れる。

                dtRow[1] = int_Flag_PowerSupply; // 状態move04
                dtRow[2] = int_Fuel_Exchange_Minuite; // 燃料補給状態
                // 電力負荷：モードの中身から演算するもの 発電機＋汎用蓄電池＋専用蓄電池 残りは内蔵型などの関係で0となるだけ
                dtRow[3] = dbl_EP_Watt_NowMode_Full;   // 電力許容；モードによる 0:1:1:2単なる記録のために使う程度
                dtRow[4] = dbl_EP_Watt_NowMode_Used;   // 電力負荷

                // As in the first loop, this guard avoids dividing by zero when no external source
                // was active in the previous minute.
                if (dbl_EP_Watt_NowMode_Full == 0 || dbl_EP_Watt_NowMode_Used == 0)
                {
                    dtRow[5] = 0; // 電力負荷発電機の場合
                    dtRow[6] = 0; // 電力負荷汎用蓄電池の場合
                    dtRow[7] = 0; // 電力負荷専用蓄電池の場合
                }
                else
                {
                    dtRow[5] = int_OnOff_GeneratorP * dbl_EP_Watt_NowMode_Used / dbl_EP_Watt_NowMode_Full; // 電力負荷発電機の場合
                    dtRow[6] = int_OnOff_NormalBatt * dbl_EP_Watt_NowMode_Used / dbl_EP_Watt_NowMode_Full; // 電力負荷汎用蓄電池の場合
                    dtRow[7] = int_OnOff_SpecialBat * dbl_EP_Watt_NowMode_Used / dbl_EP_Watt_NowMode_Full; // 電力負荷専用蓄電池の場合
                }

                dtRow[8] = 0; // 総合08
                dtRow[9] = 0; // 総合09

                dtRow[10] = int_OnOff_Respirator; // 動作人工呼吸器
                dtRow[11] = int_OnOff_Oxygen_Gas; // 動作酸素
                dtRow[12] = int_OnOff_BagValMask;  // 動作用手換気
                dtRow[13] = int_OnOff_HeatHumidi; // 動作加温加湿器
                dtRow[14] = int_OnOff_SuctionPmp; // 動作喀痰吸引器
                dtRow[15] = int_OnOff_ElecProdct; // 動作一般電化製品
                dtRow[16] = int_OnOff_GeneratorP; // 動作発電機
                dtRow[17] = int_OnOff_NormalBatt; // 動作汎用蓄電池
                dtRow[18] = int_OnOff_SpecialBat; // 動作専用蓄電池
                dtRow[19] = 0; // 動作09

                dtRow[20] = dbl_StockVolume100_Respirator;
                dtRow[21] = dbl_StockVolume100_Oxygen_Gas;
                dtRow[22] = 0; //用手換気省略
                dtRow[23] = dbl_StockVolume100_HeatHumidi;
                dtRow[24] = dbl_StockVolume100_SuctionPmp;
                dtRow[25] = dbl_StockVolume100_Genrt_Fuel;
                dtRow[26] = dbl_StockVolume100_NormalBatt;
                dtRow[27] = dbl_StockVolume100_SpecialBat;
                dtRow[28] = 0; // 残量08
                dtRow[29] = 0; // 残量09

                // The row is added before any of this minute's work, so later changes to the
                // shared fields do not alter it.
                dt_SimEng.Rows.Add(dtRow);
                // After a mode switch, charging flags left over from the previous source are
                // cleared.
                if (int_Flag_NextModeChange == 99)
                {
                    int_BattChargeNow_Respirator = 0;
                    int_BattChargeNow_HeatHumidi = 0;
                    int_BattChargeNow_SuctionPmp = 0;
                    int_BattChargeNow_NormalBatt = 0;
                    int_BattChargeNow_SpecialBat = 0;
                }

                // Every on/off flag, including the generator, the general-purpose battery and
                // appliances, is cleared here, as the second loop can switch any of them on.
                int_OnOff_Respirator = 0;
                int_OnOff_Oxygen_Gas = 0;
                int_OnOff_BagValMask = 0;
                int_OnOff_HeatHumidi = 0;
                int_OnOff_SuctionPmp = 0;
                int_OnOff_ElecProdct = 0;
                int_OnOff_GeneratorP = 0;
                int_OnOff_NormalBatt = 0;
                int_OnOff_SpecialBat = 0;
                // int_OnOff_GeneratorFuel は発電機でひとまとめ

                // 始動時に判定する
                int int_StandBy_OK_Respirator = 0;
                int int_StandBy_OK_GeneratorP = 0;
                // The generator is ready only with a minute's fuel in the tank and no countdown
                // running. A positive countdown means a refill is still on its way.
                int int_StandBy_OK_NormalBatt = 0;
                // The standby flags are locals, worked out fresh each minute from the stocks left
                // by the previous minute.
                int int_StandBy_OK_SpecialBat = 0;
                // 呼吸器
                if (dbl_StockVolume100_Respirator >= dbl_Supply_Use_Respirator) { int_StandBy_OK_Respirator = 1; }

                //発電機・ガソリンが切れていない
                if (int_UseOrNot_Function_GeneratorP == 1 && dbl_StockVolume100_Genrt_Fuel >= dbl_Supply_Use_Genrt_Fuel && int_Fuel_Exchange_Minuite <= 0)
                { int_StandBy_OK_GeneratorP = 1; }

                // 汎用蓄電池
                if (int_UseOrNot_Function_NormalBatt == 1 && dbl_StockVolume100_NormalBatt >= dbl_Supply_Use_NormalBatt_Respirator)
                { int_StandBy_OK_NormalBatt = 1; }

                // 専用蓄電池
                if (int_UseOrNot_Function_SpecialBat == 1)
                {
                    // A value of 2 means the dedicated battery is empty but the option at
                    // cmb_GbxTab02_06_01 index 1 or higher allows running on the ventilator's own
                    // battery instead. This maps to mode 0.
                    if (dbl_StockVolume100_SpecialBat >= dbl_Supply_Use_SpecialBat_Respirator) { int_StandBy_OK_SpecialBat = 1; }
                    else if (int_StandBy_OK_Respirator == 1 && cmb_GbxTab02_06_01.SelectedIndex >= 1) { int_StandBy_OK_SpecialBat = 2; }
                }

                // *** Mode : Unit ***
                // int_Flag_NextModeChange == 99, or  int_Flag_PowerSupply = 9 の場合のみ判定
                if (int_Flag_NextModeChange > 0 || int_Flag_PowerSupply >= 9)
                {
                    // 順序を付けて以下を起動する
                    switch (int_Power_Supply_Order)
                    {
                        // Indexes come in pairs with the same order of sources: 0–1 dedicated,
                        // general, generator; 2–3 general, dedicated, generator; 4–5 dedicated,
                        // generator, general; 6–7 general, generator, dedicated. Index 8 is
                        // generator, dedicated, general and index 9 is generator, general,
                        // dedicated. The ventilator's own battery and then the bag always come
                        // last.
                        case 0:
                        case 1:
                            /* 2専用蓄電池、3汎用蓄電池、4発電機、0呼吸器単独 */
                            if (int_StandBy_OK_SpecialBat == 1) { int_Flag_PowerSupply = 2; int_OnOff_SpecialBat = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_SpecialBat == 2) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_NormalBatt == 1) { int_Flag_PowerSupply = 3; int_OnOff_NormalBatt = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_GeneratorP == 1) { int_Flag_PowerSupply = 4; int_OnOff_GeneratorP = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_Respirator == 1) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else { int_Flag_PowerSupply = 9; int_OnOff_BagValMask = 1; int_OnOff_Respirator = 0; } // 必ず"else"は必要
                            break;
                        case 2:
                        case 3:
                            // A dedicated standby value of 2 still chooses mode 0 ahead of the
                            // generator here, so the option at cmb_GbxTab02_06_01 keeps the
                            // generator idle while the ventilator's own battery lasts.
                            if (int_StandBy_OK_NormalBatt == 1) { int_Flag_PowerSupply = 3; int_OnOff_NormalBatt = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_SpecialBat == 1) { int_Flag_PowerSupply = 2; int_OnOff_SpecialBat = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_SpecialBat == 2) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_GeneratorP == 1) { int_Flag_PowerSupply = 4; int_OnOff_GeneratorP = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_Respirator == 1) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else { int_Flag_PowerSupply = 9; int_OnOff_BagValMask = 1; int_OnOff_Respirator = 0; } // 必ず"else"は必要
                            break;
                        case 4:
                        case 5:
                            if (int_StandBy_OK_SpecialBat == 1) { int_Flag_PowerSupply = 2; int_OnOff_SpecialBat = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_SpecialBat == 2) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_GeneratorP == 1) { int_Flag_PowerSupply = 4; int_OnOff_GeneratorP = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_NormalBatt == 1) { int_Flag_PowerSupply = 3; int_OnOff_NormalBatt = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_Respirator == 1) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else { int_Flag_PowerSupply = 9; int_OnOff_BagValMask = 1; int_OnOff_Respirator = 0; } // 必ず"else"は必要
                            break;
                        case 6:
                        case 7:
                            if (int_StandBy_OK_NormalBatt == 1) { int_Flag_PowerSupply = 3; int_OnOff_NormalBatt = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_GeneratorP == 1) { int_Flag_PowerSupply = 4; int_OnOff_GeneratorP = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_SpecialBat == 1) { int_Flag_PowerSupply = 2; int_OnOff_SpecialBat = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_SpecialBat == 2) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_Respirator == 1) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else { int_Flag_PowerSupply = 9; int_OnOff_BagValMask = 1; int_OnOff_Respirator = 0; } // 必ず"else"は必要
                            break;
                        case 8:
                            if (int_StandBy_OK_GeneratorP == 1) { int_Flag_PowerSupply = 4; int_OnOff_GeneratorP = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_SpecialBat == 1) { int_Flag_PowerSupply = 2; int_OnOff_SpecialBat = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_SpecialBat == 2) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_NormalBatt == 1) { int_Flag_PowerSupply = 3; int_OnOff_NormalBatt = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_Respirator == 1) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else { int_Flag_PowerSupply = 9; int_OnOff_BagValMask = 1; int_OnOff_Respirator = 0; } // 必ず"else"は必要
                            break;
                        case 9:
                            if (int_StandBy_OK_GeneratorP == 1) { int_Flag_PowerSupply = 4; int_OnOff_GeneratorP = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_NormalBatt == 1) { int_Flag_PowerSupply = 3; int_OnOff_NormalBatt = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_SpecialBat == 1) { int_Flag_PowerSupply = 2; int_OnOff_SpecialBat = 1; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_SpecialBat == 2) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else if (int_StandBy_OK_Respirator == 1) { int_Flag_PowerSupply = 0; int_OnOff_Respirator = 1; }
                            else { int_Flag_PowerSupply = 9; int_OnOff_BagValMask = 1; int_OnOff_Respirator = 0; } // 必ず"else"は必要
                            break;
                    }
                    // Clearing the flag keeps the chosen source until it runs out or refuelling or
                    // charging asks for a new choice.
                    int_Flag_NextModeChange = 0; // 次ループが来るまで 0:状態変更なし確定 9:判定無し の用意である
                }
                // *** Mode : Unit *** End

                if (int_Pre_Mode == int_Flag_PowerSupply) { }
                else
                {
                    // The logged time is intRound + 1, as in the first loop, so a switch chosen at
                    // minute 59 is logged as 1 hour 00 minutes.
                    int_DataCheck = intRound + 1;
                    txb_Log.Text += "\r\n" + string.Format("{0,3}", int_DataCheck / 60) + "時間" + string.Format("{0,2:D2}", int_DataCheck % 60) + "分 ［動力変更］" + strModeName[int_Flag_PowerSupply];
                    //停電対策の作動（電力動力源切替）
                }
                int_Pre_Mode = int_Flag_PowerSupply;

                // The totals are cleared after the choice and refilled by the mode switch below,
                // so they describe only this minute's loads.
                dbl_EP_Watt_NowMode_Full = 0; // 20191202 追加
                dbl_EP_Watt_NowMode_Used = 0; // 20191202 追加

                // All charge flags are cleared every minute here, so the end-of-minute checks see
                // only charging done in this minute.
                int_BattChargeNow_Respirator = 0;
                int_BattChargeNow_HeatHumidi = 0;
                int_BattChargeNow_SuctionPmp = 0;
                int_BattChargeNow_NormalBatt = 0;
                int_BattChargeNow_SpecialBat = 0;

                // いつも酸素判定
                if (dbl_StockVolume100_Oxygen_Gas >= dbl_Supply_Use_Oxygen_Gas)
                { int_OnOff_Oxygen_Gas = 1; dbl_StockVolume100_Oxygen_Gas -= dbl_Supply_Use_Oxygen_Gas; }
                // This second check empties the cylinder once less than one minute of oxygen is
                // left after this minute's draw.
                if (dbl_StockVolume100_Oxygen_Gas < dbl_Supply_Use_Oxygen_Gas)
                { int_OnOff_Oxygen_Gas = 0; dbl_StockVolume100_Oxygen_Gas = 0; }

                switch (int_Flag_PowerSupply)
                {
                    case 0:
                        // 0:呼吸器単独例
                        int_OnOff_Respirator = 1;
                        // Mode 0 behaves as in the first loop: the ventilator draws on its own
                        // stock and the humidifier only on its own battery.
                        dbl_StockVolume100_Respirator -= dbl_Supply_Use_Respirator;
                        if (dbl_StockVolume100_HeatHumidi >= dbl_Supply_Use_HeatHumidi && int_UseOrNot_Function_HeatHumidi == 1)
                        { int_OnOff_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi -= dbl_Supply_Use_HeatHumidi; }
                        break;
                    case 2:
                        // 2:呼吸器＋加温加湿＋専用蓄電池
                        int_OnOff_SpecialBat = 1;
                        dbl_EP_Watt_NowMode_Full = dbl_EleP_Watt_Out_SpecialBat;
                        int_OnOff_Respirator = 1;
                        dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_Respirator;
                        dbl_StockVolume100_SpecialBat -= dbl_Supply_Use_SpecialBat_Respirator;
                        // The stock can rise past 1 here. The clamp at the end of the minute
                        // brings it back to 1.
                        if (dbl_StockVolume100_Respirator < 1)
                        {
                            int_BattChargeNow_Respirator = 1;
                            dbl_StockVolume100_Respirator += dbl_Supply_Get_Respirator;
                        }
                        // Here a humidifier that uses up exactly the remaining output still fits,
                        // as the test is >= 0. With 300 W output, a 200 W ventilator and a 100 W
                        // humidifier, the reserve is 0 and the humidifier runs.
                        dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_HeatHumidi;
                        if (int_UseOrNot_Function_HeatHumidi == 1 && cmb_GbxTab02_06_02.SelectedIndex == 0
                            && dbl_StockVolume100_SpecialBat >= dbl_Supply_Use_SpecialBat_HeatHumidi
                            && dbl_EP_Watt_Rsv >= 0)
                        { int_OnOff_HeatHumidi = 1; dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_HeatHumidi; dbl_StockVolume100_SpecialBat -= dbl_Supply_Use_SpecialBat_HeatHumidi; if (int_ChargeFnc_HeatHumidi == 1 && dbl_StockVolume100_HeatHumidi < 1) { int_BattChargeNow_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi += dbl_Supply_Get_HeatHumidi; } }
                        else if (int_UseOrNot_Function_HeatHumidi == 1 && dbl_StockVolume100_HeatHumidi >= dbl_Supply_Use_HeatHumidi) { int_OnOff_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi -= dbl_Supply_Use_HeatHumidi; }
                        break;
                    case 3:
                        // 3:呼吸器＋加温加湿＋汎用蓄電池
                        int_OnOff_NormalBatt = 1;
                        // In mode 3 the output limit is the general-purpose battery's Out wattage,
                        // and every load below is checked against what is left of it.
                        dbl_EP_Watt_NowMode_Full = dbl_EleP_Watt_Out_NormalBatt;
                        int_OnOff_Respirator = 1;
                        dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_Respirator;
                        // The ventilator's share of the general-purpose battery is 1 over the
                        // minutes the battery could run it alone.
                        dbl_StockVolume100_NormalBatt -= dbl_Supply_Use_NormalBatt_Respirator;
                        if (dbl_StockVolume100_Respirator < 1)
                        {
                            int_BattChargeNow_Respirator = 1;
                            dbl_StockVolume100_Respirator += dbl_Supply_Get_Respirator;
                        }
                        // Index 0 of cmb_GbxTab02_06_01 serves the humidifier before
                        // dedicated-battery charging. Any other index charges the dedicated
                        // battery first. The order decides which of the two gets the remaining
                        // wattage.
                        if (cmb_GbxTab02_06_01.SelectedIndex == 0)
                        {
                            // Each candidate load first computes the reserve as if it were added.
                            // It is added only when that reserve is not negative, so a later load
                            // sees the watts already taken.
                            dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_HeatHumidi;
                            if (int_UseOrNot_Function_HeatHumidi == 1 && dbl_StockVolume100_NormalBatt >= dbl_Supply_Use_NormalBatt_HeatHumidi
                                && dbl_EP_Watt_Rsv >= 0)
                            { int_OnOff_HeatHumidi = 1; dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_HeatHumidi; dbl_StockVolume100_NormalBatt -= dbl_Supply_Use_NormalBatt_HeatHumidi; if (int_ChargeFnc_HeatHumidi == 1 && dbl_StockVolume100_HeatHumidi < 1) { int_BattChargeNow_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi += dbl_Supply_Get_HeatHumidi; } }
                            else if (int_UseOrNot_Function_HeatHumidi == 1 && dbl_StockVolume100_HeatHumidi >= dbl_Supply_Use_HeatHumidi) { int_OnOff_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi -= dbl_Supply_Use_HeatHumidi; }

                            // Charging the dedicated battery costs the general-purpose battery
                            // both stock and watts. The dedicated stock rises by its own gain
                            // rate.
                            dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_SpecialBat;
                            // Index 0 of cmb_GbxTab02_05_01 lets the general-purpose battery
                            // recharge the dedicated battery, paying with its own charge.
                            if (int_UseOrNot_Function_SpecialBat == 1 && cmb_GbxTab02_05_01.SelectedIndex == 0 // 充電＋待機運用モード
                                && dbl_StockVolume100_SpecialBat < 1 && dbl_StockVolume100_NormalBatt >= dbl_Supply_Use_NormalBatt_SpecialBat
                                && dbl_EP_Watt_Rsv >= 0)// 残電力は有利性を削ぐが、加温加湿を優先する                    2021/12/16 ***
                            { int_BattChargeNow_SpecialBat = 1; dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_SpecialBat; dbl_StockVolume100_NormalBatt -= dbl_Supply_Use_NormalBatt_SpecialBat; dbl_StockVolume100_SpecialBat += dbl_Supply_Get_SpecialBat; }
                        }
                        else
                        {
                            // In this order dedicated charging is tried first, so on a tight
                            // output limit the humidifier can be left without external power and
                            // fall back to its own battery.
                            dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_SpecialBat;
                            if (int_UseOrNot_Function_SpecialBat == 1 && cmb_GbxTab02_05_01.SelectedIndex == 0 // 充電＋待機運用モード
                                && dbl_StockVolume100_SpecialBat < 1 && dbl_StockVolume100_NormalBatt >= dbl_Supply_Use_NormalBatt_SpecialBat
                                && dbl_EP_Watt_Rsv >= 0)
                            { int_BattChargeNow_SpecialBat = 1; dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_SpecialBat; dbl_StockVolume100_NormalBatt -= dbl_Supply_Use_NormalBatt_SpecialBat; dbl_StockVolume100_SpecialBat += dbl_Supply_Get_SpecialBat; }

                            dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_HeatHumidi;
                            if (int_UseOrNot_Function_HeatHumidi == 1 && dbl_StockVolume100_NormalBatt >= dbl_Supply_Use_NormalBatt_HeatHumidi
                                && dbl_EP_Watt_Rsv >= 0)
                            { int_OnOff_HeatHumidi = 1; dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_HeatHumidi; dbl_StockVolume100_NormalBatt -= dbl_Supply_Use_NormalBatt_HeatHumidi; if (int_ChargeFnc_HeatHumidi == 1 && dbl_StockVolume100_HeatHumidi < 1) { int_BattChargeNow_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi += dbl_Supply_Get_HeatHumidi; } }
                            else if (int_UseOrNot_Function_HeatHumidi == 1 && dbl_StockVolume100_HeatHumidi >= dbl_Supply_Use_HeatHumidi) { int_OnOff_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi -= dbl_Supply_Use_HeatHumidi; }
                        }
                        break;
                    case 4:
                        // 4:呼吸器＋加温加湿＋発電機
                        int_OnOff_GeneratorP = 1;
                        // In mode 4 the output limit is the generator's Out wattage. No stock is
                        // spent per load, only watts and the fixed fuel draw.
                        dbl_EP_Watt_NowMode_Full = dbl_EleP_Watt_Out_GeneratorP;
                        int_OnOff_Respirator = 1;
                        dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_Respirator;
                        // On the generator, the ventilator's internal battery recharges just as it
                        // does on external batteries.
                        if (dbl_StockVolume100_Respirator < 1)
                        {
                            int_BattChargeNow_Respirator = 1;
                            dbl_StockVolume100_Respirator += dbl_Supply_Get_Respirator;
                        }
                        // 2021/02/04 add: 呼吸器の稼働に影響しない、物理的な関係＋加温加湿器が使われて始めて、影響を受けるオプションという立位置
                        if (cmb_GbxTab02_06_01.SelectedIndex == 0)
                        {
                            // Example with 900 W output and a 200 W ventilator: a 300 W humidifier
                            // leaves 400 W and runs, dedicated charging at 300 W leaves 100 W and
                            // runs, and general-purpose charging at 200 W would leave -100 W and
                            // is skipped.
                            dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_HeatHumidi;
                            if (int_UseOrNot_Function_HeatHumidi == 1 && dbl_EP_Watt_Rsv >= 0)
                            { int_OnOff_HeatHumidi = 1; dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_HeatHumidi; if (int_ChargeFnc_HeatHumidi == 1 && dbl_StockVolume100_HeatHumidi < 1) { int_BattChargeNow_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi += dbl_Supply_Get_HeatHumidi; } }
                            else if (int_UseOrNot_Function_HeatHumidi == 1 && dbl_StockVolume100_HeatHumidi >= dbl_Supply_Use_HeatHumidi) { int_OnOff_HeatHumidi = 1;  dbl_StockVolume100_HeatHumidi -= dbl_Supply_Use_HeatHumidi; }

                            dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_SpecialBat;
                            // The dedicated battery gains at the same rate whether the generator
                            // or the general-purpose battery feeds it. Here no other stock pays
                            // for it.
                            if (int_UseOrNot_Function_SpecialBat == 1 && dbl_StockVolume100_SpecialBat < 1 && dbl_EP_Watt_Rsv >= 0)
                            { int_BattChargeNow_SpecialBat = 1; dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_SpecialBat; dbl_StockVolume100_SpecialBat += dbl_Supply_Get_SpecialBat; }
                        }
                        else
                        {
                            // In this order dedicated charging comes before the humidifier, so it
                            // is served first from the generator's spare watts.
                            dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_SpecialBat;
                            if (int_UseOrNot_Function_SpecialBat == 1 && dbl_StockVolume100_SpecialBat < 1 && dbl_EP_Watt_Rsv >= 0)
                            { int_BattChargeNow_SpecialBat = 1; dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_SpecialBat; dbl_StockVolume100_SpecialBat += dbl_Supply_Get_SpecialBat; }

                            dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_HeatHumidi;
                            if (int_UseOrNot_Function_HeatHumidi == 1 && dbl_EP_Watt_Rsv >= 0)
                            { int_OnOff_HeatHumidi = 1; dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_HeatHumidi; if (int_ChargeFnc_HeatHumidi == 1 && dbl_StockVolume100_HeatHumidi < 1) { int_BattChargeNow_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi += dbl_Supply_Get_HeatHumidi; } }
                            else if (int_UseOrNot_Function_HeatHumidi == 1 && dbl_StockVolume100_HeatHumidi >= dbl_Supply_Use_HeatHumidi) { int_OnOff_HeatHumidi = 1; dbl_StockVolume100_HeatHumidi -= dbl_Supply_Use_HeatHumidi; }
                        }
                        // The generator charges the general-purpose battery last, using only the
                        // wattage left after the other loads.
                        dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_NormalBatt;
                        if (int_UseOrNot_Function_NormalBatt == 1 && dbl_StockVolume100_NormalBatt < 1 && dbl_EP_Watt_Rsv >= 0)
                        { int_BattChargeNow_NormalBatt = 1; dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_NormalBatt; dbl_StockVolume100_NormalBatt += dbl_Supply_Get_NormalBatt; }

                        // Fuel use per minute is fixed, whatever load the generator carries.
                        dbl_StockVolume100_Genrt_Fuel -= dbl_Supply_Use_Genrt_Fuel;
                        break;
                    case 9:
                        // 9:共通例、呼吸器動作なしのバック使用
                        int_OnOff_BagValMask = 1;
                        break;
                    case 1:
                        break;
                }

                // 一定間隔の再稼働条件
                int_Flag_FirstTime = 0;
                // int_Processed records which source ran the suction pump, so the log line names
                // it.
                int_Processed = 0;
                // The suction burst schedule is the same as in the first loop, but here external
                // power is tried before the pump's own battery.
                if (int_UseOrNot_Function_SuctionPmp == 1)
                {
                    if (int_TimeNextSpan_SuctionPmp > 0 && intRound % int_TimeNextSpan_SuctionPmp == 0) { int_TimeContinue_SuctionPmp = intRound + int_Time_1x_Work_SuctionPmp; int_Flag_FirstTime = 1; }
                    if (intRound < int_TimeContinue_SuctionPmp)
                    {
                        // 呼吸器の使用電力を優先に考えて動作可を確認する...呼吸器の使用した先から逆算する
                        dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_SuctionPmp;
                        // The pump's watts must fit in what is left after the ventilator and the
                        // loads already added this minute. Otherwise only its own battery is
                        // tried.
                        if (dbl_EP_Watt_Rsv >= 0)
                        {
                            switch (int_Flag_PowerSupply)
                            {
                                // Suction uses external power only in modes 3 and 4. In other
                                // modes it runs on its own battery through the fallback below.
                                case 3:
                                    // Index 0 of cmb_GbxTab02_05_02 lets the general-purpose
                                    // battery feed the pump. Any other index leaves the pump on
                                    // its own battery in mode 3.
                                    if (cmb_GbxTab02_05_02.SelectedIndex == 0 && dbl_StockVolume100_NormalBatt >= dbl_Supply_Use_NormalBatt_SuctionPmp)
                                    {
                                        int_OnOff_SuctionPmp = 1;
                                        dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_SuctionPmp;
                                        dbl_StockVolume100_NormalBatt -= dbl_Supply_Use_NormalBatt_SuctionPmp;
                                        if (int_ChargeFnc_SuctionPmp == 1 && dbl_StockVolume100_SuctionPmp < 1) { int_BattChargeNow_SuctionPmp = 1; dbl_StockVolume100_SuctionPmp += dbl_Supply_Get_SuctionPmp; }
                                        int_Processed = 3;
                                    }
                                    break;
                                case 4:
                                    // On the generator the pump needs only spare watts. It also
                                    // charges its own battery when it has one and is not full.
                                    int_OnOff_SuctionPmp = 1;
                                    dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_SuctionPmp;
                                    if (int_ChargeFnc_SuctionPmp == 1 && dbl_StockVolume100_SuctionPmp < 1) { int_BattChargeNow_SuctionPmp = 1; dbl_StockVolume100_SuctionPmp += dbl_Supply_Get_SuctionPmp; }
                                    int_Processed = 4;
                                    break;
                            }
                        }
                        // If external power could not take the pump, it runs on its own battery
                        // whenever a minute's worth is left.
                        if (int_OnOff_SuctionPmp == 0 && dbl_StockVolume100_SuctionPmp >= dbl_Supply_Use_SuctionPmp)
                        { int_OnOff_SuctionPmp = 1; dbl_StockVolume100_SuctionPmp -= dbl_Supply_Use_SuctionPmp; int_Processed = 99; }
                    }
                }
                // The source label follows int_Processed: 3 for the general-purpose battery, 4 for
                // the generator, and any other value gives the default text.
                if (int_Flag_FirstTime == 1)
                {
                    txb_Log.Text += "\r\n" + string.Format("{0,3}", intRound / 60) + "時間" + string.Format("{0,2:D2}", intRound % 60) + "分 ［呼吸器外］";
                    switch (int_Processed)
                    {
                        case 3:
                            txb_Log.Text += "喀痰吸引(外部電源：汎用蓄電池)";
                            break;
                        case 4:
                            txb_Log.Text += "喀痰吸引(外部電源：発電機)";
                            break;
                        default:
                            txb_Log.Text += "喀痰吸引(内蔵電池)";
                            break;
                    }
                }

                // 一定間隔の再稼働条件
                int_Flag_FirstTime = 0;
                int_Processed = 0;
                // Appliances are checked after the pump, so they get only the watts the
                // ventilator, humidifier, charging and pump have left.
                if (int_UseOrNot_Function_ElecProdct == 1)
                {
                    if (int_TimeNextSpan_ElecProdct > 0 && intRound % int_TimeNextSpan_ElecProdct == 0) { int_TimeContinue_ElecProdct = intRound + int_Time_1x_Work_ElecProdct; int_Flag_FirstTime = 1; }
                    if (intRound < int_TimeContinue_ElecProdct)
                    {
                        // 呼吸器の使用電力を優先に考えて動作可を確認する...呼吸器の使用した先から逆算する

                        dbl_EP_Watt_Rsv = dbl_EP_Watt_NowMode_Full - dbl_EP_Watt_NowMode_Used - dbl_EleP_Watt_Use_ElecProdct;
                        if (dbl_EP_Watt_Rsv >= 0)
                        {
                            switch (int_Flag_PowerSupply)
                            {
                                case 3:
                                    if (dbl_StockVolume100_NormalBatt >= dbl_Supply_Use_NormalBatt_ElecProdct)
                                    {
                                        int_OnOff_ElecProdct = 1;
                                        dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_ElecProdct;
                                        dbl_StockVolume100_NormalBatt -= dbl_Supply_Use_NormalBatt_ElecProdct;
                                        int_Processed = 3;
                                    }
                                    break;
                                case 4:
                                    // On the generator appliances take only watts. On the
                                    // general-purpose battery they also spend its stock at their
                                    // own rate.
                                    int_OnOff_ElecProdct = 1;
                                    dbl_EP_Watt_NowMode_Used += dbl_EleP_Watt_Use_ElecProdct;
                                    int_Processed = 4;
                                    break;
                            }
                        }
                    }
                }
                // As with the pump, one log line is written at the start of each appliance burst,
                // labelled by the source that fed it.
                if (int_Flag_FirstTime == 1)
                {
                    txb_Log.Text += "\r\n" + string.Format("{0,3}", intRound / 60) + "時間" + string.Format("{0,2:D2}", intRound % 60) + "分 ［呼吸器外］";
                    switch (int_Processed)
                    {
                        case 3:
                            txb_Log.Text += "一般電化製品(外部電源：汎用蓄電池)";
                            break;
                        case 4:
                            txb_Log.Text += "一般電化製品(外部電源：発電機)";
                            break;
                        default:
                            txb_Log.Text += "一般電化製品(内蔵電池)";
                            break;
                    }
                }
                int_Processed = 0;

                switch (int_Flag_PowerSupply)
                {
                    case 0:   // 0:呼吸器単独例
                        if (dbl_StockVolume100_Respirator < dbl_Supply_Use_Respirator)
                        { int_Flag_NextModeChange = 99; dbl_StockVolume100_Respirator = 0; } // 切替な状態
                        break;
                    case 2:   // 2:呼吸器＋加温加湿＋専用蓄電池
                        if (dbl_StockVolume100_SpecialBat < dbl_Supply_Use_SpecialBat_Respirator)
                        { int_Flag_NextModeChange = 99; dbl_StockVolume100_SpecialBat = 0; } // 切替な状態
                        break;
                    case 3:   // 3:呼吸器＋加温加湿(優先付きケースあり)＋汎用蓄電池
                        // A general-purpose battery that cannot cover another minute of the
                        // ventilator is emptied, and 99 forces a new choice next minute.
                        if (dbl_StockVolume100_NormalBatt < dbl_Supply_Use_NormalBatt_Respirator)
                        { int_Flag_NextModeChange = 99; dbl_StockVolume100_NormalBatt = 0; } // 切替な状態
                        break;
                    case 4:
                        // When a tank runs dry, a spare tank starts a refuelling countdown.
                        // Without a spare, the countdown is reset and the generator stays
                        // unavailable.
                        if (dbl_StockVolume100_Genrt_Fuel < dbl_Supply_Use_Genrt_Fuel)
                        {
                            int_Flag_NextModeChange = 99;
                            dbl_StockVolume100_Genrt_Fuel = 0;

                            // モードチェンジが起きた場合に燃料の増設条件で切替え処理を変える...増設条件から見て変更を進めるケースがあるのだ

                            // 燃料に容量が余っているか
                            if (dbl_StockVolume100_GenFuelNum >= dbl_Supply_Use_Genrt_Fuel)
                            { if (int.TryParse(txb_GbxTab02_04_21.Text, out int_Fuel_Exchange_Minuite)) { } int_Fuel_Exchange_Minuite += 1; }
                            // 進まない ＝ 増発した燃料が全部吐いたので、ここで対応する。
                            else
                            { int_Fuel_Exchange_Minuite = -1; } // 初期化

                            // Example with a refuelling time of 10: the run-out minute t sets the
                            // countdown to 11 and the end-of-minute decrement makes it 10. It
                            // reaches 1 at minute t + 10, when the tank is refilled, and the
                            // generator can be chosen again at t + 11. When idle, the countdown
                            // keeps dropping below -1, and only positive values block the
                            // generator.
                            txb_Log.Text += "\r\n" + string.Format("{0,3}", intRound / 60) + "時間" + string.Format("{0,2:D2}", intRound % 60) + "分 ［燃料切れ］";
                        }
                        else
                        {
                            // The odd priority indexes leave the generator as soon as a battery it
                            // charges becomes full, so that battery takes over again.
                            switch (int_Power_Supply_Order)
                            {
                                case 1:
                                case 3:
                                    if (
                                         (int_BattChargeNow_SpecialBat == 1 && dbl_StockVolume100_SpecialBat >= 1)
                                        || (int_BattChargeNow_NormalBatt == 1 && dbl_StockVolume100_NormalBatt >= 1)
                                    )
                                    { int_Flag_NextModeChange = 99; int_Processed = 99; }
                                    break;
                                // Index 5 leaves the generator only for the dedicated battery and
                                // index 7 only for the general-purpose one. In those orders these
                                // are the batteries ranked ahead of the generator.
                                case 5:
                                    if (int_BattChargeNow_SpecialBat == 1 && dbl_StockVolume100_SpecialBat >= 1)
                                    { int_Flag_NextModeChange = 99; int_Processed = 99; }
                                    break;
                                case 7:
                                    if (int_BattChargeNow_NormalBatt == 1 && dbl_StockVolume100_NormalBatt >= 1)
                                    { int_Flag_NextModeChange = 99; int_Processed = 99; }
                                    break;
                            }
                            // int_Processed is reused here only to decide whether to log that
                            // charging ended. It is reset to 0 straight after.
                            if (int_Processed > 0)
                            {
                                txb_Log.Text += "\r\n" + string.Format("{0,3}", intRound / 60) + "時間" + string.Format("{0,2:D2}", intRound % 60) + "分 ［充電完了］";
                            }
                        }
                        break;
                        // 燃料0で0は扱わない、動作モードさえ、ずれなければ動作は出来る。
                }
                int_Processed = 0;

                // 給油ロジック
                if (int_Fuel_Exchange_Minuite == 1)
                {
                    // Forcing a new choice at the refill minute lets the generator come back into
                    // use straight after refuelling.
                    int_Flag_NextModeChange = 99; // 給油完了の時刻(intRound)で判定を行って作動戻しを起こさせること
                    // GenFuelNum counts spare tanks. A whole tank refills to 1. A remainder
                    // smaller than one tank is poured in as a partial fill. Less than one minute's
                    // fuel is discarded.
                    if (dbl_StockVolume100_GenFuelNum >= 1)
                    {
                        // Example with 2.5 spare tanks: the first refill fills the tank and leaves
                        // 1.5, the second leaves 0.5, and the third pours that 0.5 in as a half
                        // tank. After that no spares are left and the countdown stays idle.
                        dbl_StockVolume100_Genrt_Fuel = 1;
                        dbl_StockVolume100_GenFuelNum--;
                        // A spare remainder worth less than one minute of running is dropped, so
                        // it cannot start a refill that would not last a minute.
                        if (dbl_StockVolume100_GenFuelNum < dbl_Supply_Use_Genrt_Fuel) { dbl_StockVolume100_GenFuelNum = 0; }
                        int_Processed = 99;
                    }
                    else if (dbl_StockVolume100_GenFuelNum > dbl_Supply_Use_Genrt_Fuel)
                    {
                        dbl_StockVolume100_Genrt_Fuel = dbl_StockVolume100_GenFuelNum; // 切れ間になっても続きから動かせるように
                        dbl_StockVolume100_GenFuelNum = 0;
                        int_Processed = 99;
                    }
                    else { dbl_StockVolume100_GenFuelNum = 0; dbl_StockVolume100_Genrt_Fuel = 0; }

                    if (int_Processed > 0)
                    {
                        txb_Log.Text += "\r\n" + string.Format("{0,3}", intRound / 60) + "時間" + string.Format("{0,2:D2}", intRound % 60) + "分 ［給油対応済］";// 給油ログを作る
                    }
                }
                // 給油までの残り分をカウントダウンする
                int_Fuel_Exchange_Minuite -= 1;

                // 補助バッテリー以外は停電中に充電できないので、充電状態に無い場合で残量が足りない場合はゼロ扱いにする
                if (int_BattChargeNow_Respirator == 0 && dbl_StockVolume100_Respirator < dbl_Supply_Use_Respirator) { dbl_StockVolume100_Respirator = 0; }
                if (int_BattChargeNow_HeatHumidi == 0 && dbl_StockVolume100_HeatHumidi < dbl_Supply_Use_HeatHumidi) { dbl_StockVolume100_HeatHumidi = 0; }
                if (int_BattChargeNow_SuctionPmp == 0 && dbl_StockVolume100_SuctionPmp < dbl_Supply_Use_SuctionPmp) { dbl_StockVolume100_SuctionPmp = 0; }
                // The general-purpose battery is measured against the ventilator rate, which mode
                // 3 needs to start.
                if (int_BattChargeNow_NormalBatt == 0 && dbl_StockVolume100_NormalBatt < dbl_Supply_Use_NormalBatt_Respirator) { dbl_StockVolume100_NormalBatt = 0; }
                if (int_BattChargeNow_SpecialBat == 0 && dbl_StockVolume100_SpecialBat < dbl_Supply_Use_SpecialBat_Respirator) { dbl_StockVolume100_SpecialBat = 0; }

                if (dbl_StockVolume100_Oxygen_Gas < dbl_Supply_Use_Oxygen_Gas) { dbl_StockVolume100_Oxygen_Gas = 0; }
                // Fuel for less than one minute counts as empty, so the generator does not appear
                // available for a minute it cannot finish.
                if (dbl_StockVolume100_Genrt_Fuel < dbl_Supply_Use_Genrt_Fuel) { dbl_StockVolume100_Genrt_Fuel = 0; }

                if (dbl_StockVolume100_Respirator < 0) { dbl_StockVolume100_Respirator = 0; }
                if (dbl_StockVolume100_HeatHumidi < 0) { dbl_StockVolume100_HeatHumidi = 0; }
                if (dbl_StockVolume100_SuctionPmp < 0) { dbl_StockVolume100_SuctionPmp = 0; }
                if (dbl_StockVolume100_NormalBatt < 0) { dbl_StockVolume100_NormalBatt = 0; }
                if (dbl_StockVolume100_SpecialBat < 0) { dbl_StockVolume100_SpecialBat = 0; }
                // プラス側には dbl_StockVolume100_** ＝ 1 で処理された場合が0.9999999....... になった場合を大きくした
                if (dbl_StockVolume100_Respirator > 1) { dbl_StockVolume100_Respirator = 1; }
                if (dbl_StockVolume100_HeatHumidi > 1) { dbl_StockVolume100_HeatHumidi = 1; }
                if (dbl_StockVolume100_SuctionPmp > 1) { dbl_StockVolume100_SuctionPmp = 1; }
                if (dbl_StockVolume100_NormalBatt > 1) { dbl_StockVolume100_NormalBatt = 1; }
                if (dbl_StockVolume100_SpecialBat > 1) { dbl_StockVolume100_SpecialBat = 1; }
            }

            // The schema is written alongside the data so the graph reader gets the typed columns
            // back, not strings.
            dt_SimEng.WriteXmlSchema(str_XML_Simulation_Energy_Schema_FullPath);
            // Both files are overwritten on every run that gets this far, so they always hold the
            // latest simulation only.
            dt_SimEng.WriteXml(str_XML_Simulation_Energy_XML_FullPath);

            // The tab switch happens only after both files are written. True is returned only on
            // this path, and the two earlier exits return false.
            tabControl1.SelectedIndex = 0;
            return true;
        } // private async Task<bool> Database_Create()
    }
}
