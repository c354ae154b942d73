/*
 * Holds the per-instance state of a Windows Forms form class in the ZenneLio namespace. It has
 * strings for file paths and captions, integer flags and counters, double quantities, and
 * references to the controls of a tabbed layout: charts, grouped text boxes and labels, check
 * boxes, combo boxes, buttons and a grid. No method appears in this part, so it sets no call
 * order, and because the class is partial, any other part of it can read and write these fields
 * directly. Every field has no access modifier, which makes it private, and none has an
 * initializer, so each starts at its type's default when a form is constructed.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

using System.Diagnostics.Eventing.Reader;


using System.Net.NetworkInformation;

using ExcelDataReader;
using System.Data.SqlTypes;

using System.Data.SqlTypes;

using System.Data.OleDb;
using System.Windows.Forms;

using System.Net.NetworkInformation;

namespace ZenneLio
{
    public partial class frmSimBlackOut : Form
    {
        /// <summary>
        /// Both path strings are reference fields without initializers, so they hold null until a
        /// member of the class assigns them; code that combines or opens them has to assign them
        /// first or allow for null.
        /// </summary>
        String str_XML_Simulation_Energy_XML_FullPath;
        String str_XML_Simulation_Energy_Schema_FullPath;

        /// <summary>
        /// This second pair of path strings follows the same null-until-assigned rule as the pair
        /// above, and each form instance keeps its own copies.
        /// </summary>
        String str_XML_SimBlkOut_Setup_XML_FullPath;
        String str_XML_SimBlkOut_Setup_Schema_FullPath;

        /// <summary>
        /// Assigning these caption fields only stores the text; it does not by itself change the
        /// form's Text property or any control.
        /// </summary>
        String str_Title;
        String str_Copyright;

        String str_General_Title;
        String str_Comment;

        /// <summary>
        /// Like every int field in this class, this starts at 0, so any comparison made before a
        /// member sets it reads 0.
        /// </summary>
        int int_one_process_only;

        /// <summary>
        /// As an instance field it starts at 0 again for each new form, so a value set on one form
        /// instance is not seen by another.
        /// </summary>
        int int_Flag_FirstTime;

        int int_Processed;

        /// <summary>
        /// intRound starts at 0 for each form; an int increment past 2,147,483,647 wraps to a
        /// negative number unless it runs in a checked context.
        /// </summary>
        int intRound;

        /// <summary>
        /// The int and double fields with the same stem (DataCheck, Minuite) are separate values,
        /// so writing one leaves the other alone; an explicit cast from the double to the int
        /// truncates toward zero, so 2.9 gives 2 and -2.9 gives -2.
        /// </summary>
        int int_DataCheck;
        int int_Minuite;
        int int_Points;

        int int_Pre_Mode;

        int int_Power_Supply_Order;

        double dbl_DataCheck;
        double dbl_Minuite;

        /// <summary>
        /// Starts at 0.0 like every double field here.
        /// </summary>
        double dbl_OxygenTotalVolume;

        /// <summary>
        /// The Use and Get doubles start at 0.0; double arithmetic on them never throws on overflow
        /// or division by zero but yields infinity or NaN, and a NaN then carries through any sum
        /// that includes it.
        /// </summary>
        double dbl_Supply_Use_Respirator;
        double dbl_Supply_Get_Respirator;

        double dbl_Supply_Use_Oxygen_Gas;

        double dbl_Supply_Use_HeatHumidi;
        double dbl_Supply_Get_HeatHumidi;

        double dbl_Supply_Use_SuctionPmp;
        double dbl_Supply_Get_SuctionPmp;

        /// <summary>
        /// The only fuel-use double declared beside the per-device Use and Get fields.
        /// </summary>
        double dbl_Supply_Use_Genrt_Fuel;

        /// <summary>
        /// These five NormalBatt Use fields carry the suffixes Respirator, HeatHumidi, SuctionPmp,
        /// ElecProdct and SpecialBat, one per suffix.
        /// </summary>
        double dbl_Supply_Use_NormalBatt_Respirator;
        double dbl_Supply_Use_NormalBatt_HeatHumidi;
        double dbl_Supply_Use_NormalBatt_SuctionPmp;
        double dbl_Supply_Use_NormalBatt_ElecProdct;
        double dbl_Supply_Use_NormalBatt_SpecialBat;

        double dbl_Supply_Get_NormalBatt;

        /// <summary>
        /// The SpecialBat Use set has four fields, the same suffixes as the NormalBatt set minus
        /// SpecialBat itself.
        /// </summary>
        double dbl_Supply_Use_SpecialBat_Respirator;
        double dbl_Supply_Use_SpecialBat_HeatHumidi;
        double dbl_Supply_Use_SpecialBat_SuctionPmp;
        double dbl_Supply_Use_SpecialBat_ElecProdct;

        double dbl_Supply_Get_SpecialBat;

        /// <summary>
        /// Nine StockVolume100 doubles, one per suffix, including both Genrt_Fuel and GenFuelNum as
        /// separate fields.
        /// </summary>
        double dbl_StockVolume100_Respirator;
        double dbl_StockVolume100_Oxygen_Gas;
        double dbl_StockVolume100_HeatHumidi;
        double dbl_StockVolume100_SuctionPmp;
        double dbl_StockVolume100_ElecProdct;
        double dbl_StockVolume100_Genrt_Fuel;
        double dbl_StockVolume100_GenFuelNum;
        double dbl_StockVolume100_NormalBatt;
        double dbl_StockVolume100_SpecialBat;

        /// <summary>
        /// Six EleP_Watt Use doubles here and three Out doubles below; the Out set has suffixes
        /// GeneratorP, NormalBatt and SpecialBat only.
        /// </summary>
        double dbl_EleP_Watt_Use_Respirator;
        double dbl_EleP_Watt_Use_HeatHumidi;
        double dbl_EleP_Watt_Use_SuctionPmp;
        double dbl_EleP_Watt_Use_ElecProdct;
        double dbl_EleP_Watt_Use_NormalBatt;
        double dbl_EleP_Watt_Use_SpecialBat;

        double dbl_EleP_Watt_Out_GeneratorP;
        double dbl_EleP_Watt_Out_NormalBatt;
        double dbl_EleP_Watt_Out_SpecialBat;

        /// <summary>
        /// Three EP_Watt doubles that start at 0.0, as do all doubles here.
        /// </summary>
        double dbl_EP_Watt_NowMode_Full;
        double dbl_EP_Watt_NowMode_Used;
        double dbl_EP_Watt_Rsv;

        /// <summary>
        /// These charge fields are ints, so they store whole numbers only; putting a double into
        /// one takes an explicit cast, which drops the fraction.
        /// </summary>
        int int_BattChargeNow_Respirator;
        int int_BattChargeNow_HeatHumidi;
        int int_BattChargeNow_SuctionPmp;
        int int_BattChargeNow_NormalBatt;
        int int_BattChargeNow_SpecialBat;

        /// <summary>
        /// Nine OnOff ints, one per suffix, covering Oxygen_Gas and BagValMask as well as the
        /// powered devices.
        /// </summary>
        int int_OnOff_Respirator;
        int int_OnOff_Oxygen_Gas;
        int int_OnOff_BagValMask;
        int int_OnOff_HeatHumidi;
        int int_OnOff_SuctionPmp;
        int int_OnOff_ElecProdct;
        int int_OnOff_GeneratorP;
        int int_OnOff_NormalBatt;
        int int_OnOff_SpecialBat;

        /// <summary>
        /// The ChargeFnc set has eight fields; Oxygen_Gas is the one suffix from the OnOff set that
        /// it lacks.
        /// </summary>
        int int_ChargeFnc_Respirator;
        int int_ChargeFnc_BagValMask;
        int int_ChargeFnc_HeatHumidi;
        int int_ChargeFnc_SuctionPmp;
        int int_ChargeFnc_ElecProdct;
        int int_ChargeFnc_GeneratorP;
        int int_ChargeFnc_NormalBatt;
        int int_ChargeFnc_SpecialBat;

        /// <summary>
        /// Nine UseOrNot_Function ints with the same suffixes as the OnOff set, all 0 until
        /// assigned.
        /// </summary>
        int int_UseOrNot_Function_Respirator;
        int int_UseOrNot_Function_Oxygen_Gas;
        int int_UseOrNot_Function_BagValMask;
        int int_UseOrNot_Function_HeatHumidi;
        int int_UseOrNot_Function_SuctionPmp;
        int int_UseOrNot_Function_ElecProdct;
        int int_UseOrNot_Function_GeneratorP;
        int int_UseOrNot_Function_NormalBatt;
        int int_UseOrNot_Function_SpecialBat;

        /// <summary>
        /// Three timing triples (TimeNextSpan, Time_1x_Work, TimeContinue) exist only for
        /// HeatHumidi, SuctionPmp and ElecProdct; each value starts at 0.
        /// </summary>
        int int_TimeNextSpan_HeatHumidi;
        int int_Time_1x_Work_HeatHumidi;
        int int_TimeContinue_HeatHumidi;

        int int_TimeNextSpan_SuctionPmp;
        int int_Time_1x_Work_SuctionPmp;
        int int_TimeContinue_SuctionPmp;

        int int_TimeNextSpan_ElecProdct;
        int int_Time_1x_Work_ElecProdct;
        int int_TimeContinue_ElecProdct;

        /// <summary>
        /// A separate Respirator result field that sits apart from the nine Result_Operation fields
        /// below.
        /// </summary>
        int int_Result_Operation_SelfBattMoving_Respirator;

        /// <summary>
        /// Nine Result_Operation ints, one per suffix used by the OnOff set.
        /// </summary>
        int int_Result_Operation_Respirator;
        int int_Result_Operation_Oxygen_Gas;
        int int_Result_Operation_BagValMask;
        int int_Result_Operation_HeatHumidi;
        int int_Result_Operation_SuctionPmp;
        int int_Result_Operation_ElecProdct;
        int int_Result_Operation_GeneratorP;
        int int_Result_Operation_NormalBatt;
        int int_Result_Operation_SpecialBat;

        /// <summary>
        /// Four Generator result fields, one per suffix range 00_25, 25_50, 50_75 and 75_99.
        /// </summary>
        int int_Result_Generator_00_25;
        int int_Result_Generator_25_50;
        int int_Result_Generator_50_75;
        int int_Result_Generator_75_99;

        /// <summary>
        /// Four NormalBatt result fields with the same four range suffixes as the Generator set.
        /// </summary>
        int int_Result_NormalBatt_00_25;
        int int_Result_NormalBatt_25_50;
        int int_Result_NormalBatt_50_75;
        int int_Result_NormalBatt_75_99;

        /// <summary>
        /// A single int total that starts at 0 for each form instance.
        /// </summary>
        int int_Result_TotalTimeSpan;

        /// <summary>
        /// Control fields start as null, so touching a member of one before it is created and
        /// assigned throws a NullReferenceException.
        /// </summary>
        private TabControl tabControl1;

        private TabPage tabPage1;

        private TabPage tabPage2;

        /// <summary>
        /// The Chart fields are written with the full
        /// System.Windows.Forms.DataVisualization.Charting namespace because no using directive for
        /// it appears above, so the project needs a reference to that assembly for these
        /// declarations to compile.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Volume_Respirator;
        /// <summary>
        /// txb_Graph_01 is declared here; txb_Graph_02 through txb_Graph_09 are declared further
        /// down.
        /// </summary>
        private TextBox txb_Graph_01;
        private TextBox txb_ProcDisplay;

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Volume_Oxygen;

        private Label lbl_Graph_Volume_Respirator;

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Volume_GenFuel;

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_OnOff_Generator;

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_OnOff_ElecProduct;

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_OnOff_Suction;

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_OnOff_BVM;

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Volume_SpcBatt;

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Volume_NrmBatt;

        private Label lbl_Graph_Volume_NrmBatt;


        private Label lbl_Graph_Volume_GenFuel;

        private Label lbl_Graph_OnOff_Generator;

        private Label lbl_Graph_OnOff_ElecProduct;

        private Label lbl_Graph_OnOff_Suction;

        private Label lbl_Graph_OnOff_BVM;

        private Label lbl_Graph_Volume_Oxygen;
        /// <summary>
        /// Controls for grb_Tab2_06 share the GbxTab02_06 stem, and a Label and TextBox with the
        /// same two-digit suffix form a pair, such as lbl_GbxTab02_06_34 with txb_GbxTab02_06_34;
        /// the order of declaration does not follow the suffix numbers, so searching by name works
        /// better than scanning by position.
        /// </summary>
        private GroupBox grb_Tab2_06;
        private Label lbl_GbxTab02_06_34;
        private Label lbl_GbxTab02_06_32;
        private Label lbl_GbxTab02_06_14;
        private Label lbl_GbxTab02_06_24;
        private Label lbl_GbxTab02_06_13;
        private Label lbl_GbxTab02_06_23;
        private Label lbl_GbxTab02_06_Sub_24;
        private Label lbl_GbxTab02_06_Sub_23;
        private Label lbl_GbxTab02_06_Sub_22;
        private Label lbl_GbxTab02_06_Sub_21;
        private TextBox txb_GbxTab02_06_34;
        private TextBox txb_GbxTab02_06_33;
        private TextBox txb_GbxTab02_06_32;
        private TextBox txb_GbxTab02_06_31;
        private Label lbl_GbxTab02_06_Sub_14;
        private Label lbl_GbxTab02_06_Sub_13;
        private TextBox txb_GbxTab02_06_14;
        private TextBox txb_GbxTab02_06_24;
        private TextBox txb_GbxTab02_06_23;
        private TextBox txb_GbxTab02_06_22;
        private Label lbl_GbxTab02_06_Sub_11;
        private TextBox txb_GbxTab02_06_13;
        private Label lbl_GbxTab02_06_52;
        private TextBox txb_GbxTab02_06_52;
        private Label lbl_GbxTab02_06_42;
        private TextBox txb_GbxTab02_06_42;
        private Label lbl_GbxTab02_06_33;
        private Label lbl_GbxTab02_06_51;
        private TextBox txb_GbxTab02_06_51;
        private Label lbl_GbxTab02_06_41;
        private TextBox txb_GbxTab02_06_41;
        private Label lbl_GbxTab02_06_31;
        private Label lbl_GbxTab02_06_22;
        private Label lbl_GbxTab02_06_21;
        private TextBox txb_GbxTab02_06_21;
        private TextBox txb_GbxTab02_06_11;
        private Label lbl_GbxTab02_06_11;
        /// <summary>
        /// Most grb_Tab2_04 controls are here, but the Sub_11, Sub_12 and _12 controls are declared
        /// after the grb_Tab2_05 block, and lbl_GbxTab02_04_Sub_22 comes later still.
        /// </summary>
        private GroupBox grb_Tab2_04;
        private Label lbl_GbxTab02_04_34;
        private Label lbl_GbxTab02_04_32;
        private Label lbl_GbxTab02_04_14;
        private Label lbl_GbxTab02_04_24;
        private Label lbl_GbxTab02_04_13;
        private Label lbl_GbxTab02_04_23;
        private Label lbl_GbxTab02_04_Sub_21;
        private TextBox txb_GbxTab02_04_34;
        private TextBox txb_GbxTab02_04_33;
        private TextBox txb_GbxTab02_04_32;
        private TextBox txb_GbxTab02_04_31;
        private Label lbl_GbxTab02_04_Sub_14;
        private Label lbl_GbxTab02_04_Sub_13;
        private TextBox txb_GbxTab02_04_14;
        private TextBox txb_GbxTab02_04_24;
        private TextBox txb_GbxTab02_04_23;
        private TextBox txb_GbxTab02_04_22;
        private TextBox txb_GbxTab02_04_13;
        private Label lbl_GbxTab02_04_52;
        private TextBox txb_GbxTab02_04_52;
        private Label lbl_GbxTab02_04_42;
        private TextBox txb_GbxTab02_04_42;
        private Label lbl_GbxTab02_04_33;
        private Label lbl_GbxTab02_04_51;
        private TextBox txb_GbxTab02_04_51;
        private Label lbl_GbxTab02_04_41;
        private TextBox txb_GbxTab02_04_41;
        private Label lbl_GbxTab02_04_31;
        private Label lbl_GbxTab02_04_22;
        private Label lbl_GbxTab02_04_21;
        private TextBox txb_GbxTab02_04_21;
        private TextBox txb_GbxTab02_04_11;
        private Label lbl_GbxTab02_04_11;
        /// <summary>
        /// Part of grb_Tab2_05 sits lower in the file: txb_GbxTab02_05_12 with its labels, and the
        /// combo boxes cmb_GbxTab02_05_01 and cmb_GbxTab02_05_02.
        /// </summary>
        private GroupBox grb_Tab2_05;
        private Label lbl_GbxTab02_05_34;
        private Label lbl_GbxTab02_05_32;
        private Label lbl_GbxTab02_05_14;
        private Label lbl_GbxTab02_05_24;
        private Label lbl_GbxTab02_05_13;
        private Label lbl_GbxTab02_05_23;
        private Label lbl_GbxTab02_05_Sub_24;
        private Label lbl_GbxTab02_05_Sub_23;
        private Label lbl_GbxTab02_05_Sub_22;
        private Label lbl_GbxTab02_05_Sub_21;
        private TextBox txb_GbxTab02_05_34;
        private TextBox txb_GbxTab02_05_33;
        private TextBox txb_GbxTab02_05_32;
        private TextBox txb_GbxTab02_05_31;
        private Label lbl_GbxTab02_05_Sub_14;
        private Label lbl_GbxTab02_05_Sub_13;
        private TextBox txb_GbxTab02_05_14;
        private TextBox txb_GbxTab02_05_24;
        private TextBox txb_GbxTab02_05_23;
        private TextBox txb_GbxTab02_05_22;
        private Label lbl_GbxTab02_05_Sub_11;
        private TextBox txb_GbxTab02_05_13;
        private Label lbl_GbxTab02_05_52;
        private TextBox txb_GbxTab02_05_52;
        private Label lbl_GbxTab02_05_42;
        private TextBox txb_GbxTab02_05_42;
        private Label lbl_GbxTab02_05_33;
        private Label lbl_GbxTab02_05_51;
        private TextBox txb_GbxTab02_05_51;
        private Label lbl_GbxTab02_05_41;
        private TextBox txb_GbxTab02_05_41;
        private Label lbl_GbxTab02_05_31;
        private Label lbl_GbxTab02_05_22;
        private Label lbl_GbxTab02_05_21;
        private TextBox txb_GbxTab02_05_21;
        private TextBox txb_GbxTab02_05_11;
        private Label lbl_GbxTab02_05_11;
        private Label lbl_GbxTab02_04_Sub_11;
        private Label lbl_GbxTab02_04_Sub_12;
        private TextBox txb_GbxTab02_04_12;
        private Label lbl_GbxTab02_04_12;
        /// <summary>
        /// lbl_GbxTab02_01_Sub_33, Sub_32 and Sub_31 and the check box chx_GbxTab02_01_Use also
        /// belong to this stem but are declared further down.
        /// </summary>
        private GroupBox grb_Tab2_01;
        private Label lbl_GbxTab02_01_34;
        private Label lbl_GbxTab02_01_32;
        private Label lbl_GbxTab02_01_14;
        private Label lbl_GbxTab02_01_24;
        private Label lbl_GbxTab02_01_13;
        private Label lbl_GbxTab02_01_23;
        private Label lbl_GbxTab02_01_Sub_24;
        private Label lbl_GbxTab02_01_Sub_23;
        private Label lbl_GbxTab02_01_Sub_22;
        private Label lbl_GbxTab02_01_Sub_21;
        private TextBox txb_GbxTab02_01_34;
        private TextBox txb_GbxTab02_01_33;
        private TextBox txb_GbxTab02_01_32;
        private TextBox txb_GbxTab02_01_31;
        private Label lbl_GbxTab02_01_Sub_14;
        private Label lbl_GbxTab02_01_Sub_13;
        private TextBox txb_GbxTab02_01_14;
        private Label lbl_GbxTab02_01_Sub_12;
        private TextBox txb_GbxTab02_01_24;
        private TextBox txb_GbxTab02_01_23;
        private TextBox txb_GbxTab02_01_22;
        private Label lbl_GbxTab02_01_Sub_11;
        private TextBox txb_GbxTab02_01_13;
        private Label lbl_GbxTab02_01_52;
        private TextBox txb_GbxTab02_01_52;
        private Label lbl_GbxTab02_01_42;
        private TextBox txb_GbxTab02_01_42;
        private Label lbl_GbxTab02_01_33;
        private Label lbl_GbxTab02_01_51;
        private TextBox txb_GbxTab02_01_51;
        private Label lbl_GbxTab02_01_41;
        private TextBox txb_GbxTab02_01_41;
        private Label lbl_GbxTab02_01_31;
        private Label lbl_GbxTab02_01_22;
        private Label lbl_GbxTab02_01_21;
        private TextBox txb_GbxTab02_01_21;
        private Label lbl_GbxTab02_01_12;
        private TextBox txb_GbxTab02_01_11;
        private TextBox txb_GbxTab02_01_12;
        private Label lbl_GbxTab02_01_11;
        /// <summary>
        /// After txb_Graph_02 and 03, these graph text boxes are declared in descending order from
        /// 09 to 04.
        /// </summary>
        private TextBox txb_Graph_02;
        private TextBox txb_Graph_03;
        private TextBox txb_Graph_09;
        private TextBox txb_Graph_08;
        private TextBox txb_Graph_07;
        private TextBox txb_Graph_06;
        private TextBox txb_Graph_05;
        private TextBox txb_Graph_04;
        private Label lbl_GbxTab02_01_Sub_33;
        private Label lbl_GbxTab02_04_Sub_22;
        /// <summary>
        /// The grb_Tab2_07 controls use the GbxTab02_07 stem and keep the same label and text box
        /// suffix pairing as the other groups.
        /// </summary>
        private GroupBox grb_Tab2_07;
        private Label lbl_GbxTab02_07_34;
        private Label lbl_GbxTab02_07_32;
        private Label lbl_GbxTab02_07_14;
        private Label lbl_GbxTab02_07_24;
        private Label lbl_GbxTab02_07_13;
        private Label lbl_GbxTab02_07_23;
        private Label lbl_GbxTab02_07_Sub_24;
        private Label lbl_GbxTab02_07_Sub_23;
        private TextBox txb_GbxTab02_07_34;
        private TextBox txb_GbxTab02_07_33;
        private TextBox txb_GbxTab02_07_32;
        private TextBox txb_GbxTab02_07_31;
        private Label lbl_GbxTab02_07_Sub_14;
        private TextBox txb_GbxTab02_07_14;
        private TextBox txb_GbxTab02_07_24;
        private TextBox txb_GbxTab02_07_23;
        private TextBox txb_GbxTab02_07_22;
        private TextBox txb_GbxTab02_07_13;
        private Label lbl_GbxTab02_07_52;
        private TextBox txb_GbxTab02_07_52;
        private Label lbl_GbxTab02_07_42;
        private TextBox txb_GbxTab02_07_42;
        private Label lbl_GbxTab02_07_33;
        private Label lbl_GbxTab02_07_51;
        private TextBox txb_GbxTab02_07_51;
        private Label lbl_GbxTab02_07_41;
        private TextBox txb_GbxTab02_07_41;
        private Label lbl_GbxTab02_07_31;
        private Label lbl_GbxTab02_07_22;
        private Label lbl_GbxTab02_07_21;
        private TextBox txb_GbxTab02_07_21;
        private Label lbl_GbxTab02_07_12;
        private TextBox txb_GbxTab02_07_11;
        private TextBox txb_GbxTab02_07_12;
        private Label lbl_GbxTab02_07_11;
        /// <summary>
        /// The grb_Tab2_02 controls follow the same pairing of label and text box by suffix, with
        /// Sub_ labels that have no text box of the same name.
        /// </summary>
        private GroupBox grb_Tab2_02;
        private Label lbl_GbxTab02_02_34;
        private Label lbl_GbxTab02_02_32;
        private Label lbl_GbxTab02_02_14;
        private Label lbl_GbxTab02_02_24;
        private Label lbl_GbxTab02_02_13;
        private Label lbl_GbxTab02_02_23;
        private Label lbl_GbxTab02_02_Sub_24;
        private Label lbl_GbxTab02_02_Sub_23;
        private Label lbl_GbxTab02_02_Sub_22;
        private Label lbl_GbxTab02_02_Sub_21;
        private TextBox txb_GbxTab02_02_34;
        private TextBox txb_GbxTab02_02_33;
        private TextBox txb_GbxTab02_02_32;
        private TextBox txb_GbxTab02_02_31;
        private Label lbl_GbxTab02_02_Sub_14;
        private Label lbl_GbxTab02_02_Sub_13;
        private TextBox txb_GbxTab02_02_14;
        private Label lbl_GbxTab02_02_Sub_12;
        private TextBox txb_GbxTab02_02_24;
        private TextBox txb_GbxTab02_02_23;
        private TextBox txb_GbxTab02_02_22;
        private Label lbl_GbxTab02_02_Sub_11;
        private TextBox txb_GbxTab02_02_13;
        private Label lbl_GbxTab02_02_52;
        private TextBox txb_GbxTab02_02_52;
        private Label lbl_GbxTab02_02_42;
        private TextBox txb_GbxTab02_02_42;
        private Label lbl_GbxTab02_02_33;
        private Label lbl_GbxTab02_02_51;
        private TextBox txb_GbxTab02_02_51;
        private Label lbl_GbxTab02_02_41;
        private TextBox txb_GbxTab02_02_41;
        private Label lbl_GbxTab02_02_31;
        private Label lbl_GbxTab02_02_22;
        private Label lbl_GbxTab02_02_21;
        private TextBox txb_GbxTab02_02_21;
        private Label lbl_GbxTab02_02_12;
        private TextBox txb_GbxTab02_02_11;
        private TextBox txb_GbxTab02_02_12;
        private Label lbl_GbxTab02_02_11;
        /// <summary>
        /// Buttons with the tab2_12 stem are declared in several places: 01 to 03 here, Close after
        /// the grid, 04 to 06 near the end, and Function last.
        /// </summary>
        private Button btn_tab2_12_03;
        private Button btn_tab2_12_02;
        private Button btn_tab2_12_01;
        /// <summary>
        /// grb_Tab2_10 also has lbl_GbxTab02_10_14, txb_GbxTab02_10_14, txb_GbxTab02_10_13 and
        /// cmb_GbxTab02_10_01, declared further down.
        /// </summary>
        private GroupBox grb_Tab2_10;
        private Label lbl_GbxTab02_10_Sub_11;
        private Label lbl_GbxTab02_10_33;
        private Label lbl_GbxTab02_10_32;
        private Label lbl_GbxTab02_10_23;
        private Label lbl_GbxTab02_10_12;
        private Label lbl_GbxTab02_10_13;
        private TextBox txb_GbxTab02_10_33;
        private TextBox txb_GbxTab02_10_32;
        private TextBox txb_GbxTab02_10_31;
        private Label lbl_GbxTab02_10_Sub_12;
        private TextBox txb_GbxTab02_10_23;
        private TextBox txb_GbxTab02_10_22;
        private TextBox txb_GbxTab02_10_12;
        private Label lbl_GbxTab02_10_52;
        private TextBox txb_GbxTab02_10_52;
        private Label lbl_GbxTab02_10_42;
        private TextBox txb_GbxTab02_10_42;
        private Label lbl_GbxTab02_10_51;
        private TextBox txb_GbxTab02_10_51;
        private Label lbl_GbxTab02_10_41;
        private TextBox txb_GbxTab02_10_41;
        private Label lbl_GbxTab02_10_31;
        private Label lbl_GbxTab02_10_22;
        private Label lbl_GbxTab02_10_21;
        private TextBox txb_GbxTab02_10_21;
        private TextBox txb_GbxTab02_10_11;
        private Label lbl_GbxTab02_10_11;
        /// <summary>
        /// The only other fields with the 08 and 09 stems are the check boxes chx_GbxTab02_08_Use
        /// and chx_GbxTab02_09_Use.
        /// </summary>
        private GroupBox grb_Tab2_09;
        private GroupBox grb_Tab2_08;
        private GroupBox grb_Tab2_12;
        /// <summary>
        /// The grid reference starts as null like every control field and is the only DataGridView
        /// in the class.
        /// </summary>
        private DataGridView dataGridView2;
        private Button btn_tab2_12_Close;
        private Label lbl_GbxTab02_01_Sub_32;
        private Label lbl_GbxTab02_01_Sub_31;
        private TextBox txb_GbxTab02_05_12;
        private Label lbl_GbxTab02_05_12;
        private Label lbl_GbxTab02_05_Sub_12;
        private Label lbl_GbxTab02_06_12;
        private Label lbl_GbxTab02_06_Sub_12;
        private TextBox txb_GbxTab02_06_12;
        private Label lbl_Graph_Volume_SpcBatt;
        /// <summary>
        /// This text box and the label beside it use different group numbers in their names, 12 and
        /// 11, so they have to be found by their exact names.
        /// </summary>
        private TextBox txb_GbxTab02_12_41;
        private Label lbl_GbxTab02_11_41;
        /// <summary>
        /// A TextBox limits typed input to MaxLength, which is 32767 by default, but text assigned
        /// from code is not cut to that limit.
        /// </summary>
        private TextBox txb_Summary;
        private TextBox txb_Log;
        private TextBox txb_HTML;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Scales;
        private Label lbl_Scale;
        /// <summary>
        /// Unlike the other groups, grb_Tab2_03 declares all its labels before its text boxes.
        /// </summary>
        private GroupBox grb_Tab2_03;
        private Label lbl_GbxTab02_03_34;
        private Label lbl_GbxTab02_03_32;
        private Label lbl_GbxTab02_03_14;
        private Label lbl_GbxTab02_03_24;
        private Label lbl_GbxTab02_03_13;
        private Label lbl_GbxTab02_03_23;
        private Label lbl_GbxTab02_03_52;
        private Label lbl_GbxTab02_03_42;
        private Label lbl_GbxTab02_03_33;
        private Label lbl_GbxTab02_03_51;
        private Label lbl_GbxTab02_03_41;
        private Label lbl_GbxTab02_03_31;
        private Label lbl_GbxTab02_03_22;
        private Label lbl_GbxTab02_03_21;
        private Label lbl_GbxTab02_03_12;
        private Label lbl_GbxTab02_03_11;
        private Label lbl_GbxTab02_03_Sub_24;
        private Label lbl_GbxTab02_03_Sub_23;
        private Label lbl_GbxTab02_03_Sub_22;
        private Label lbl_GbxTab02_03_Sub_21;
        private TextBox txb_GbxTab02_03_34;
        private TextBox txb_GbxTab02_03_33;
        private TextBox txb_GbxTab02_03_32;
        private TextBox txb_GbxTab02_03_31;
        private Label lbl_GbxTab02_03_Sub_14;
        private Label lbl_GbxTab02_03_Sub_13;
        private TextBox txb_GbxTab02_03_14;
        private Label lbl_GbxTab02_03_Sub_12;
        private TextBox txb_GbxTab02_03_24;
        private TextBox txb_GbxTab02_03_23;
        private TextBox txb_GbxTab02_03_22;
        private Label lbl_GbxTab02_03_Sub_11;
        private TextBox txb_GbxTab02_03_13;
        private TextBox txb_GbxTab02_03_52;
        private TextBox txb_GbxTab02_03_42;
        private TextBox txb_GbxTab02_03_51;
        private TextBox txb_GbxTab02_03_41;
        private TextBox txb_GbxTab02_03_21;
        private TextBox txb_GbxTab02_03_11;
        private TextBox txb_GbxTab02_03_12;
        /// <summary>
        /// Eleven check boxes, one for each stem from 01 to 11, declared out of numeric order; each
        /// exposes its state as a bool through Checked.
        /// </summary>
        private CheckBox chx_GbxTab02_01_Use;
        private CheckBox chx_GbxTab02_03_Use;
        private CheckBox chx_GbxTab02_02_Use;
        private CheckBox chx_GbxTab02_07_Use;
        private CheckBox chx_GbxTab02_04_Use;
        private CheckBox chx_GbxTab02_05_Use;
        private CheckBox chx_GbxTab02_06_Use;
        private CheckBox chx_GbxTab02_08_Use;
        private CheckBox chx_GbxTab02_09_Use;
        private CheckBox chx_GbxTab02_10_Use;
        private CheckBox chx_GbxTab02_11_Use;
        /// <summary>
        /// The charts and labels with the Graph_ stem mostly come in pairs that share the rest of
        /// the name, such as lbl_Graph_OnOff_Respirator with chart_Graph_OnOff_Respirator.
        /// </summary>
        private Label lbl_Graph_OnOff_Respirator;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_OnOff_Respirator;
        private Label lbl_Graph_Volume_Suction;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Volume_Suction;
        private Label lbl_Graph_Volume_Hudemifier;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Volume_Hudemifier;
        private Label lbl_Graph_OnOff_Hudemifier;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_OnOff_Hudemifier;
        private Label lbl_Graph_Watt_Generator;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Watt_Generator;
        private Label lbl_Graph_OnOff_SpcBat;
        private Label lbl_Graph_OnOff_NrmBat;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_OnOff_SpcBat;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_OnOff_NrmBat;
        private Label lbl_Graph_Watt_SpcBat;
        private Label lbl_Graph_Watt_NrmBat;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Watt_SpcBat;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Watt_NrmBat;
        /// <summary>
        /// A ComboBox reports SelectedIndex as -1 and SelectedItem as null while nothing is
        /// selected, so code that reads these combo boxes has to allow for that state.
        /// </summary>
        private ComboBox cmb_GbxTab02_06_01;
        private ComboBox cmb_GbxTab02_06_02;
        private ComboBox cmb_GbxTab02_05_01;
        private ComboBox cmb_GbxTab02_05_02;
        private Label lbl_Graph_OnOff_Fuel_Fillin;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_OnOff_Fuel_Fillin;
        private Label lbl_GbxTab02_10_14;
        private TextBox txb_GbxTab02_10_14;
        private TextBox txb_GbxTab02_10_13;
        private Button btn_tab2_12_04;
        private Button btn_tab2_12_06;
        private Button btn_tab2_12_05;
        /// <summary>
        /// These three Rate charts, and chart_Graph_OnOff_RspJiritsu below, have no Label field
        /// with a matching name in this class.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Rate_PowerSource;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Rate_Ventiration;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_Rate_Energy;
        private ComboBox cmb_GbxTab02_10_01;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Graph_OnOff_RspJiritsu;
        /// <summary>
        /// The Function combo box, label and button use the stems 12, 11 and tab2_12, so their
        /// names do not share one group number.
        /// </summary>
        private ComboBox cmb_GbxTab02_12_Function;
        private Label lbl_GbxTab02_11_Function;
        private Button btn_tab2_12_Function;
    }
}
