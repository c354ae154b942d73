/*
 * Saves the Tab02 inputs and the int_Result_Operation_* counts as one more row of an XML table,
 * and resets the Tab02 inputs to their defaults. Save_Setup rebuilds the typed column layout,
 * writes the schema and reloads earlier rows from the data file. It then appends a row filled by
 * index from the controls and rewrites both the schema and the data. The column indexes are the
 * record format, so moving a value to another index changes the meaning of every saved row.
 * Text_All_Clear_Tab02 fills the same controls with the defaults that Database_Create later
 * parses.
 */
using System;

namespace ZenneLio
{
    public partial class frmSimBlackOut
    {
        /// <summary>
        /// Each call appends one setup record. A failure does not reach the caller as an exception.
        /// It is shown at the top of txb_ProcDisplay and in a message box, and the method then
        /// returns normally.
        /// </summary>
        private async System.Threading.Tasks.Task Save_Setup()
        {
            try
            {
                System.Data.DataSet dataset_SetUp = new System.Data.DataSet();
                // The table is rebuilt on every save so that its columns and types match what
                // ReadXml has to fill. The assignments below address columns by index, not by
                // name, so the order of these Add calls is the record layout.
                System.Data.DataTable dt_SimBlkSet = new System.Data.DataTable();
                dt_SimBlkSet.TableName = "dt_SimBlkSet";
                // The first nine columns hold the title, the priority index, two save times, a
                // timestamp ID, the total and delay minute values, the bag-valve-mask ratio and
                // the priority's display text.
                dt_SimBlkSet.Columns.Add("Title");        //0
                dt_SimBlkSet.Columns.Add("Mode");        //1
                dt_SimBlkSet.Columns.Add("Date");        //2
                dt_SimBlkSet.Columns.Add("Update");      //3
                dt_SimBlkSet.Columns.Add("ID");          //4
                dt_SimBlkSet.Columns.Add("Total");       //5
                dt_SimBlkSet.Columns.Add("Delay");       //6
                dt_SimBlkSet.Columns.Add("Do BVM");      //7
                dt_SimBlkSet.Columns.Add("ModeName");    //8

                //data type「string」項目
                dt_SimBlkSet.Columns[0].DataType = typeof(string);
                //data type「int」項目
                dt_SimBlkSet.Columns[1].DataType = typeof(int);
                //data type「DateTime」項目
                dt_SimBlkSet.Columns[2].DataType = typeof(DateTime);
                // Date and Update both receive the save time, read separately when the row is
                // built, because every save adds a new row.
                dt_SimBlkSet.Columns[3].DataType = typeof(DateTime);
                //data type「string」項目
                dt_SimBlkSet.Columns[4].DataType = typeof(string);
                //data type「int」項目
                dt_SimBlkSet.Columns[5].DataType = typeof(int);
                // Total and Delay are int columns but receive box text. DataRow converts "7200" to
                // 7200 on assignment. Text that is not a whole number throws, and the catch below
                // reports it.
                dt_SimBlkSet.Columns[6].DataType = typeof(int);
                //data type「double」項目
                dt_SimBlkSet.Columns[7].DataType = typeof(Double);
                //data type「string」項目
                dt_SimBlkSet.Columns[8].DataType = typeof(string);
                // The loop uses the shared intRound field and leaves it at 170. Database_Create
                // sets intRound again before its own loops. Naming each column after its index
                // ("9" to "169") means that, with the nine fixed columns, there are 170 columns
                // before the named ones.
                for (intRound = 9; intRound < 170 ; intRound++)  //1-01~7-52
                {
                    dt_SimBlkSet.Columns.Add(intRound.ToString());
                }
                // These ten named columns therefore sit at indexes 170 to 179. They receive the
                // int_Result_Operation_* values at the end of the row, in the order they are added
                // here.
                dt_SimBlkSet.Columns.Add("自立運転");
                dt_SimBlkSet.Columns.Add("人工呼吸器動作");
                dt_SimBlkSet.Columns.Add("用手換気操作");
                dt_SimBlkSet.Columns.Add("酸素供給");
                dt_SimBlkSet.Columns.Add("加湿器");
                dt_SimBlkSet.Columns.Add("吸引器");
                dt_SimBlkSet.Columns.Add("電化品");
                dt_SimBlkSet.Columns.Add("発電機");
                dt_SimBlkSet.Columns.Add("汎用電池");
                dt_SimBlkSet.Columns.Add("専用電池");
                // Each group of twenty columns keeps its Use checkbox as 0 or 1 at 9 + 20n. That
                // gives 29 for group 1 and 49 for group 2, up to 149 for group 7.
                dt_SimBlkSet.Columns[29].DataType = typeof(int);
                dt_SimBlkSet.Columns[49].DataType = typeof(int);
                dt_SimBlkSet.Columns[69].DataType = typeof(int);
                dt_SimBlkSet.Columns[89].DataType = typeof(int);
                dt_SimBlkSet.Columns[109].DataType = typeof(int);
                dt_SimBlkSet.Columns[129].DataType = typeof(int);
                dt_SimBlkSet.Columns[149].DataType = typeof(int);
                //data type「Double」項目
                dt_SimBlkSet.Columns[11].DataType = typeof(Double);
                // The double columns are the second and sixth slots of a group, holding the parsed
                // rate boxes: 11 and 15 for group 1, and 31 and 35 for group 2. Group 4 types only
                // 71, because its slot 75 receives box text unparsed. Group 7 types none of its
                // columns.
                dt_SimBlkSet.Columns[15].DataType = typeof(Double);
                dt_SimBlkSet.Columns[31].DataType = typeof(Double);
                dt_SimBlkSet.Columns[35].DataType = typeof(Double);
                dt_SimBlkSet.Columns[51].DataType = typeof(Double);
                dt_SimBlkSet.Columns[55].DataType = typeof(Double);
                dt_SimBlkSet.Columns[71].DataType = typeof(Double);
                dt_SimBlkSet.Columns[91].DataType = typeof(Double);
                dt_SimBlkSet.Columns[95].DataType = typeof(Double);
                dt_SimBlkSet.Columns[111].DataType = typeof(Double);
                dt_SimBlkSet.Columns[115].DataType = typeof(Double);
                // Writing the schema before reading means a schema file exists even when no data
                // file does yet.
                dt_SimBlkSet.WriteXmlSchema(str_XML_SimBlkOut_Setup_Schema_FullPath);
                // Reading the existing file first makes every save an append. The file holds every
                // earlier row plus the one added below, so it grows by one row per save. If the
                // file is missing, the table starts empty.
                if (System.IO.File.Exists(str_XML_SimBlkOut_Setup_XML_FullPath))
                {
                    // ReadXml fills the already typed table, so earlier values come back as int,
                    // DateTime and double rather than text.
                    dt_SimBlkSet.ReadXml(str_XML_SimBlkOut_Setup_XML_FullPath);
                }
                dataset_SetUp.Tables.Add(dt_SimBlkSet);
                // NewRow starts every column as DBNull. Columns not assigned below, such as 9, 26
                // to 28, 152 and 167 to 169, stay null in the saved record.
                System.Data.DataRow dtRow = dt_SimBlkSet.NewRow();
                dtRow[0] = txb_GbxTab02_12_41.Text;
                // Mode stores the priority index, and ModeName at 8 stores its display text. -1 is
                // stored when nothing is selected, and slot 166 repeats the same index.
                dtRow[1] = cmb_GbxTab02_10_01.SelectedIndex;
                dtRow[2] = System.DateTime.Now;
                dtRow[3] = System.DateTime.Now;
                // ID is twelve digits: two each for year, month, day, hour, minute and second. Two
                // saves within the same second produce the same ID.
                dtRow[4] = DateTime.Now.ToString("yyMMddHHmmss");
                // Total and Delay repeat the boxes that are stored again at 150 and 151.
                dtRow[5] = txb_GbxTab02_10_11.Text;
                dtRow[6] = txb_GbxTab02_10_12.Text;
                // The cast to double keeps the fraction. 30 bag-valve-mask minutes of a 180-minute
                // run gives about 0.167, where integer division would give 0.
                dtRow[7] = ((double)int_Result_Operation_BagValMask / int_Result_TotalTimeSpan);
                dtRow[8] = cmb_GbxTab02_10_01.Text;
                //Tab02-01
                dtRow[10] = txb_GbxTab02_01_11.Text;
                // A rate box that does not parse is stored as 0.00 instead of failing the save.
                // The boxes beside it are stored as typed.
                if (Double.TryParse(txb_GbxTab02_01_12.Text, out dbl_DataCheck)) { } else { dbl_DataCheck = 0.00; }
                dtRow[11] = dbl_DataCheck;
                dtRow[12] = txb_GbxTab02_01_13.Text;
                dtRow[13] = txb_GbxTab02_01_14.Text;
                dtRow[14] = txb_GbxTab02_01_21.Text;
                if (Double.TryParse(txb_GbxTab02_01_22.Text, out dbl_DataCheck)) { } else { dbl_DataCheck = 0.00; }
                dtRow[15] = dbl_DataCheck;
                dtRow[16] = txb_GbxTab02_01_23.Text;
                dtRow[17] = txb_GbxTab02_01_24.Text;
                dtRow[18] = txb_GbxTab02_01_31.Text;
                dtRow[19] = txb_GbxTab02_01_32.Text;
                dtRow[20] = txb_GbxTab02_01_33.Text;
                dtRow[21] = txb_GbxTab02_01_34.Text;
                dtRow[22] = txb_GbxTab02_01_41.Text;
                dtRow[23] = txb_GbxTab02_01_42.Text;
                dtRow[24] = txb_GbxTab02_01_51.Text;
                dtRow[25] = txb_GbxTab02_01_52.Text;
                // The Use checkbox is stored as 1 when checked and 0 when not, matching the int
                // type set on slot 29.
                if (chx_GbxTab02_01_Use.Checked)
                {
                    dtRow[29] = 1;
                }
                else
                {
                    dtRow[29] = 0;
                }
                //Tab02-02
                dtRow[30] = txb_GbxTab02_02_11.Text;
                if (Double.TryParse(txb_GbxTab02_02_12.Text, out dbl_DataCheck)) { } else { dbl_DataCheck = 0.00; }
                dtRow[31] = dbl_DataCheck;
                dtRow[32] = txb_GbxTab02_02_13.Text;
                dtRow[33] = txb_GbxTab02_02_14.Text;
                dtRow[34] = txb_GbxTab02_02_21.Text;
                if (Double.TryParse(txb_GbxTab02_02_22.Text, out dbl_DataCheck)) { } else { dbl_DataCheck = 0.00; }
                dtRow[35] = dbl_DataCheck;
                dtRow[36] = txb_GbxTab02_02_23.Text;
                dtRow[37] = txb_GbxTab02_02_24.Text;
                dtRow[38] = txb_GbxTab02_02_31.Text;
                dtRow[39] = txb_GbxTab02_02_32.Text;
                dtRow[40] = txb_GbxTab02_02_33.Text;
                dtRow[41] = txb_GbxTab02_02_34.Text;
                dtRow[42] = txb_GbxTab02_02_41.Text;
                dtRow[43] = txb_GbxTab02_02_42.Text;
                dtRow[44] = txb_GbxTab02_02_51.Text;
                dtRow[45] = txb_GbxTab02_02_52.Text;
                if (chx_GbxTab02_02_Use.Checked)
                {
                    dtRow[49] = 1;
                }
                else
                {
                    dtRow[49] = 0;
                }
                //Tab02-03
                dtRow[50] = txb_GbxTab02_03_11.Text;
                if (Double.TryParse(txb_GbxTab02_03_12.Text, out dbl_DataCheck)) { } else { dbl_DataCheck = 0.00; }
                dtRow[51] = dbl_DataCheck;
                dtRow[52] = txb_GbxTab02_03_13.Text;
                dtRow[53] = txb_GbxTab02_03_14.Text;
                dtRow[54] = txb_GbxTab02_03_21.Text;
                if (Double.TryParse(txb_GbxTab02_03_22.Text, out dbl_DataCheck)) { } else { dbl_DataCheck = 0.00; }
                dtRow[55] = dbl_DataCheck;
                dtRow[56] = txb_GbxTab02_03_23.Text;
                dtRow[57] = txb_GbxTab02_03_24.Text;
                dtRow[58] = txb_GbxTab02_03_31.Text;
                dtRow[59] = txb_GbxTab02_03_32.Text;
                dtRow[60] = txb_GbxTab02_03_33.Text;
                dtRow[61] = txb_GbxTab02_03_34.Text;
                dtRow[62] = txb_GbxTab02_03_41.Text;
                dtRow[63] = txb_GbxTab02_03_42.Text;
                dtRow[64] = txb_GbxTab02_03_51.Text;
                dtRow[65] = txb_GbxTab02_03_52.Text;
                if (chx_GbxTab02_03_Use.Checked)
                {
                    dtRow[69] = 1;
                }
                else
                {
                    dtRow[69] = 0;
                }
                //Tab02-04
                dtRow[70] = txb_GbxTab02_04_11.Text;
                if (Double.TryParse(txb_GbxTab02_04_12.Text, out dbl_DataCheck)) { } else { dbl_DataCheck = 0.00; }
                dtRow[71] = dbl_DataCheck;
                dtRow[72] = txb_GbxTab02_04_13.Text;
                dtRow[73] = txb_GbxTab02_04_14.Text;
                dtRow[74] = txb_GbxTab02_04_21.Text;
                // In group 4 only the _12 box is parsed. Its _22 box, which Database_Create reads
                // as the spare-fuel count, is stored as raw text at 75.
                dtRow[75] = txb_GbxTab02_04_22.Text;
                dtRow[76] = txb_GbxTab02_04_23.Text;
                dtRow[77] = txb_GbxTab02_04_24.Text;
                dtRow[78] = txb_GbxTab02_04_31.Text;
                dtRow[79] = txb_GbxTab02_04_32.Text;
                dtRow[80] = txb_GbxTab02_04_33.Text;
                dtRow[81] = txb_GbxTab02_04_34.Text;
                dtRow[82] = txb_GbxTab02_04_41.Text;
                dtRow[83] = txb_GbxTab02_04_42.Text;
                dtRow[84] = txb_GbxTab02_04_51.Text;
                dtRow[85] = txb_GbxTab02_04_52.Text;
                if (chx_GbxTab02_04_Use.Checked)
                {
                    dtRow[89] = 1;
                }
                else
                {
                    dtRow[89] = 0;
                }
                //Tab02-05
                dtRow[90] = txb_GbxTab02_05_11.Text;
                if (Double.TryParse(txb_GbxTab02_05_12.Text, out dbl_DataCheck)) { } else { dbl_DataCheck = 0.00; }
                dtRow[91] = dbl_DataCheck;
                dtRow[92] = txb_GbxTab02_05_13.Text;
                dtRow[93] = txb_GbxTab02_05_14.Text;
                dtRow[94] = txb_GbxTab02_05_21.Text;
                if (Double.TryParse(txb_GbxTab02_05_22.Text, out dbl_DataCheck)) { } else { dbl_DataCheck = 0.00; }
                dtRow[95] = dbl_DataCheck;
                dtRow[96] = txb_GbxTab02_05_23.Text;
                dtRow[97] = txb_GbxTab02_05_24.Text;
                dtRow[98] = txb_GbxTab02_05_31.Text;
                dtRow[99] = txb_GbxTab02_05_32.Text;
                dtRow[100] = txb_GbxTab02_05_33.Text;
                dtRow[101] = txb_GbxTab02_05_34.Text;
                dtRow[102] = txb_GbxTab02_05_41.Text;
                dtRow[103] = txb_GbxTab02_05_42.Text;
                dtRow[104] = txb_GbxTab02_05_51.Text;
                dtRow[105] = txb_GbxTab02_05_52.Text;
                // Groups 5 and 6 also store two combo indexes at base+16 and base+17: 106 and 107,
                // then 126 and 127. A value of -1 means nothing is selected.
                dtRow[106] = cmb_GbxTab02_05_01.SelectedIndex;
                dtRow[107] = cmb_GbxTab02_05_02.SelectedIndex;
                if (chx_GbxTab02_05_Use.Checked)
                {
                    dtRow[109] = 1;
                }
                else
                {
                    dtRow[109] = 0;
                }
                //Tab02-06
                dtRow[110] = txb_GbxTab02_06_11.Text;
                if (Double.TryParse(txb_GbxTab02_06_12.Text, out dbl_DataCheck)) { } else { dbl_DataCheck = 0.00; }
                dtRow[111] = dbl_DataCheck;
                dtRow[112] = txb_GbxTab02_06_13.Text;
                dtRow[113] = txb_GbxTab02_06_14.Text;
                dtRow[114] = txb_GbxTab02_06_21.Text;
                if (Double.TryParse(txb_GbxTab02_06_22.Text, out dbl_DataCheck)) { } else { dbl_DataCheck = 0.00; }
                dtRow[115] = dbl_DataCheck;
                dtRow[116] = txb_GbxTab02_06_23.Text;
                dtRow[117] = txb_GbxTab02_06_24.Text;
                dtRow[118] = txb_GbxTab02_06_31.Text;
                dtRow[119] = txb_GbxTab02_06_32.Text;
                dtRow[120] = txb_GbxTab02_06_33.Text;
                dtRow[121] = txb_GbxTab02_06_34.Text;
                dtRow[122] = txb_GbxTab02_06_41.Text;
                dtRow[123] = txb_GbxTab02_06_42.Text;
                dtRow[124] = txb_GbxTab02_06_51.Text;
                dtRow[125] = txb_GbxTab02_06_52.Text;
                dtRow[126] = cmb_GbxTab02_06_01.SelectedIndex;
                dtRow[127] = cmb_GbxTab02_06_02.SelectedIndex;
                if (chx_GbxTab02_06_Use.Checked)
                {
                    dtRow[129] = 1;
                }
                else
                {
                    dtRow[129] = 0;
                }
                //Tab02-07
                dtRow[130] = txb_GbxTab02_07_11.Text;
                // Group 7 stores every box as text, including the rate boxes that other groups
                // store as doubles, because none of its columns is typed.
                dtRow[131] = txb_GbxTab02_07_12.Text;
                dtRow[132] = txb_GbxTab02_07_13.Text;
                dtRow[133] = txb_GbxTab02_07_14.Text;
                dtRow[134] = txb_GbxTab02_07_21.Text;
                dtRow[135] = txb_GbxTab02_07_22.Text;
                dtRow[136] = txb_GbxTab02_07_23.Text;
                dtRow[137] = txb_GbxTab02_07_24.Text;
                dtRow[138] = txb_GbxTab02_07_31.Text;
                dtRow[139] = txb_GbxTab02_07_32.Text;
                dtRow[140] = txb_GbxTab02_07_33.Text;
                dtRow[141] = txb_GbxTab02_07_34.Text;
                dtRow[142] = txb_GbxTab02_07_41.Text;
                dtRow[143] = txb_GbxTab02_07_42.Text;
                dtRow[144] = txb_GbxTab02_07_51.Text;
                dtRow[145] = txb_GbxTab02_07_52.Text;
                if (chx_GbxTab02_07_Use.Checked)
                {
                    dtRow[149] = 1;
                }
                else
                {
                    dtRow[149] = 0;
                }
                //Tab02-10
                dtRow[150] = txb_GbxTab02_10_11.Text;
                // Tab02-10 fills only some slots of the last group. Slots 152, 153, 157, 161 and
                // 167 to 169 stay null.
                dtRow[151] = txb_GbxTab02_10_12.Text;
                dtRow[154] = txb_GbxTab02_10_21.Text;
                dtRow[155] = txb_GbxTab02_10_22.Text;
                dtRow[156] = txb_GbxTab02_10_23.Text;
                dtRow[158] = txb_GbxTab02_10_31.Text;
                dtRow[159] = txb_GbxTab02_10_32.Text;
                dtRow[160] = txb_GbxTab02_10_33.Text;
                dtRow[162] = txb_GbxTab02_10_41.Text;
                dtRow[163] = txb_GbxTab02_10_42.Text;
                dtRow[164] = txb_GbxTab02_10_51.Text;
                dtRow[165] = txb_GbxTab02_10_52.Text;
                dtRow[166] = cmb_GbxTab02_10_01.SelectedIndex;
                //【表１】装置双方・無停電時間数[実行時間に入れ替え]
                dtRow[170] = int_Result_Operation_SelfBattMoving_Respirator;
                // The int_Result_Operation_* values are read as they stand when the save runs. The
                // record pairs the current inputs with whatever those fields last received.
                dtRow[171] = int_Result_Operation_Respirator;
                dtRow[172] = int_Result_Operation_BagValMask;
                dtRow[173] = int_Result_Operation_Oxygen_Gas;
                dtRow[174] = int_Result_Operation_HeatHumidi;
                dtRow[175] = int_Result_Operation_SuctionPmp;
                dtRow[176] = int_Result_Operation_ElecProdct;
                dtRow[177] = int_Result_Operation_GeneratorP;
                dtRow[178] = int_Result_Operation_NormalBatt;
                dtRow[179] = int_Result_Operation_SpecialBat;
                // The row joins the rows reloaded from the file, so the write below saves old and
                // new rows together.
                dt_SimBlkSet.Rows.Add(dtRow);
                // The short await yields to the message loop before the files are written. When
                // called from the form's thread, the method resumes there, and the catch block's
                // control updates rely on that.
                await System.Threading.Tasks.Task.Delay(10);
                // Schema and data are written again together so both files match the table.
                // WriteXml replaces the data file with all rows.
                dt_SimBlkSet.WriteXmlSchema(str_XML_SimBlkOut_Setup_Schema_FullPath);
                dt_SimBlkSet.WriteXml(str_XML_SimBlkOut_Setup_XML_FullPath);
            }
            catch (System.Exception er)
            {
                // The error text gathers the time, message, HResult, Source and TargetSite, in
                // that order, for both the display box and the message box.
                string strError = System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss")
                    + " [Error]" + "\r\n" + er.Message
                    + "\r\n\r\n[Error Code] (HResult): " + "\r\n" + er.HResult.ToString()
                    + "\r\n\r\n[Object] (Source): " + "\r\n" + er.Source
                    + "\r\n\r\n[Method] (TargetSite): " + "\r\n" + er.TargetSite;
                // New error text goes in front of the existing content, so the newest error is
                // always at the top of txb_ProcDisplay.
                txb_ProcDisplay.Text = strError + "\r\n = - = -  Error information ends here. Sorry.  - = - = \r\n\r\n" + txb_ProcDisplay.Text;
                System.Windows.Forms.MessageBox.Show(ZenneLio.Properties.Resources.str_Message_Error + "\r\n\r\n" + strError,
                    ZenneLio.Properties.Resources.str_Message_Box_Title,
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Error);
                System.Console.WriteLine(er.Message);
            }
            finally
            { }
        }

        /// <summary>
        /// Defaults: every Use box is on except group 7, each stock percentage is 100, and runtimes
        /// and wattages are 0. Captions are set per device, with 7200 total minutes, a 15-minute
        /// delay and priority index 6. A runtime of 0 makes Database_Create treat a device as
        /// having no internal battery, so its stock is set to 0 there.
        /// </summary>
        private void Text_All_Clear_Tab02()
        {
            chx_GbxTab02_01_Use.Checked = true;
            chx_GbxTab02_02_Use.Checked = true;
            chx_GbxTab02_03_Use.Checked = true;
            chx_GbxTab02_04_Use.Checked = true;
            chx_GbxTab02_05_Use.Checked = true;
            chx_GbxTab02_06_Use.Checked = true;
            // Group 7 starts unchecked, so Database_Create zeroes all appliance values unless the
            // user ticks it.
            chx_GbxTab02_07_Use.Checked = false;
            // Each box receives focus just before its text is set, so focus walks through the tab
            // in order. It is left on txb_GbxTab02_10_12, the last box focused.
            txb_GbxTab02_01_11.Focus();
            txb_GbxTab02_01_11.Text = "0";
            txb_GbxTab02_01_12.Focus();
            txb_GbxTab02_01_12.Text = "0.00";
            txb_GbxTab02_01_13.Focus();
            // A stock of 100 percent means Database_Create starts this device full, at a fraction
            // of 1.
            txb_GbxTab02_01_13.Text = "100";
            txb_GbxTab02_01_14.Focus();
            txb_GbxTab02_01_14.Text = "0";
            txb_GbxTab02_01_21.Focus();
            txb_GbxTab02_01_21.Text = "0";
            txb_GbxTab02_01_22.Focus();
            txb_GbxTab02_01_22.Text = "0.00";
            txb_GbxTab02_01_23.Focus();
            txb_GbxTab02_01_23.Text = "0";
            txb_GbxTab02_01_24.Focus();
            txb_GbxTab02_01_24.Text = "0";
            txb_GbxTab02_01_31.Focus();
            txb_GbxTab02_01_31.Text = "0";
            txb_GbxTab02_01_32.Focus();
            txb_GbxTab02_01_32.Text = "0.00";
            txb_GbxTab02_01_33.Focus();
            txb_GbxTab02_01_33.Text = "0";
            txb_GbxTab02_01_34.Focus();
            txb_GbxTab02_01_34.Text = "";
            txb_GbxTab02_01_41.Focus();
            // The _41 boxes get a caption for each group: ventilator, humidifier, suction unit,
            // portable generator, general-purpose battery, dedicated battery and appliance.
            txb_GbxTab02_01_41.Text = "人工呼吸器";
            txb_GbxTab02_01_42.Focus();
            txb_GbxTab02_01_42.Text = "";
            txb_GbxTab02_01_51.Focus();
            txb_GbxTab02_01_51.Text = "";
            txb_GbxTab02_01_52.Focus();
            txb_GbxTab02_01_52.Text = "";
            txb_GbxTab02_02_11.Focus();
            txb_GbxTab02_02_11.Text = "0";
            txb_GbxTab02_02_12.Focus();
            txb_GbxTab02_02_12.Text = "0.00";
            txb_GbxTab02_02_13.Focus();
            txb_GbxTab02_02_13.Text = "100";
            txb_GbxTab02_02_14.Focus();
            txb_GbxTab02_02_14.Text = "0";
            txb_GbxTab02_02_21.Focus();
            txb_GbxTab02_02_21.Text = "0";
            txb_GbxTab02_02_22.Focus();
            txb_GbxTab02_02_22.Text = "0.00";
            txb_GbxTab02_02_23.Focus();
            txb_GbxTab02_02_23.Text = "0";
            txb_GbxTab02_02_24.Focus();
            txb_GbxTab02_02_24.Text = "0";
            txb_GbxTab02_02_31.Focus();
            txb_GbxTab02_02_31.Text = "";
            txb_GbxTab02_02_32.Focus();
            txb_GbxTab02_02_32.Text = "";
            txb_GbxTab02_02_33.Focus();
            txb_GbxTab02_02_33.Text = "";
            txb_GbxTab02_02_34.Focus();
            txb_GbxTab02_02_34.Text = "";
            txb_GbxTab02_02_41.Focus();
            txb_GbxTab02_02_41.Text = "加温加湿器";
            txb_GbxTab02_02_42.Focus();
            txb_GbxTab02_02_42.Text = "";
            txb_GbxTab02_02_51.Focus();
            txb_GbxTab02_02_51.Text = "";
            txb_GbxTab02_02_52.Focus();
            txb_GbxTab02_02_52.Text = "";
            txb_GbxTab02_03_11.Focus();
            txb_GbxTab02_03_11.Text = "0";
            txb_GbxTab02_03_12.Focus();
            txb_GbxTab02_03_12.Text = "0.00";
            txb_GbxTab02_03_13.Focus();
            txb_GbxTab02_03_13.Text = "100";
            txb_GbxTab02_03_14.Focus();
            txb_GbxTab02_03_14.Text = "0";
            txb_GbxTab02_03_21.Focus();
            txb_GbxTab02_03_21.Text = "0";
            txb_GbxTab02_03_22.Focus();
            txb_GbxTab02_03_22.Text = "0.00";
            txb_GbxTab02_03_23.Focus();
            txb_GbxTab02_03_23.Text = "0";
            txb_GbxTab02_03_24.Focus();
            txb_GbxTab02_03_24.Text = "0";
            txb_GbxTab02_03_31.Focus();
            txb_GbxTab02_03_31.Text = "";
            txb_GbxTab02_03_32.Focus();
            txb_GbxTab02_03_32.Text = "";
            txb_GbxTab02_03_33.Focus();
            txb_GbxTab02_03_33.Text = "";
            txb_GbxTab02_03_34.Focus();
            txb_GbxTab02_03_34.Text = "";
            txb_GbxTab02_03_41.Focus();
            txb_GbxTab02_03_41.Text = "吸引器(内蔵電源)";
            txb_GbxTab02_03_42.Focus();
            txb_GbxTab02_03_42.Text = "";
            txb_GbxTab02_03_51.Focus();
            txb_GbxTab02_03_51.Text = "";
            txb_GbxTab02_03_52.Focus();
            txb_GbxTab02_03_52.Text = "";
            txb_GbxTab02_04_11.Focus();
            txb_GbxTab02_04_11.Text = "0";
            txb_GbxTab02_04_12.Focus();
            txb_GbxTab02_04_12.Text = "0.00";
            txb_GbxTab02_04_13.Focus();
            txb_GbxTab02_04_13.Text = "100";
            txb_GbxTab02_04_14.Focus();
            txb_GbxTab02_04_14.Text = "0";
            txb_GbxTab02_04_21.Focus();
            // Group 4's _21 is the refuelling wait that Database_Create turns into a countdown.
            // Its _22, the spare-tank count, defaults to 0, so no refill ever happens until it is
            // raised.
            txb_GbxTab02_04_21.Text = "0";
            txb_GbxTab02_04_22.Focus();
            txb_GbxTab02_04_22.Text = "0";
            txb_GbxTab02_04_23.Focus();
            txb_GbxTab02_04_23.Text = "";
            txb_GbxTab02_04_24.Focus();
            txb_GbxTab02_04_24.Text = "";
            txb_GbxTab02_04_31.Focus();
            txb_GbxTab02_04_31.Text = "";
            txb_GbxTab02_04_32.Focus();
            txb_GbxTab02_04_32.Text = "";
            txb_GbxTab02_04_33.Focus();
            txb_GbxTab02_04_33.Text = "";
            txb_GbxTab02_04_34.Focus();
            txb_GbxTab02_04_34.Text = "";
            txb_GbxTab02_04_41.Focus();
            txb_GbxTab02_04_41.Text = "可搬型発電機";
            txb_GbxTab02_04_42.Focus();
            txb_GbxTab02_04_42.Text = "";
            txb_GbxTab02_04_51.Focus();
            txb_GbxTab02_04_51.Text = "";
            txb_GbxTab02_04_52.Focus();
            txb_GbxTab02_04_52.Text = "";
            txb_GbxTab02_05_11.Focus();
            txb_GbxTab02_05_11.Text = "0";
            txb_GbxTab02_05_12.Focus();
            txb_GbxTab02_05_12.Text = "0.00";
            txb_GbxTab02_05_13.Focus();
            txb_GbxTab02_05_13.Text = "100";
            txb_GbxTab02_05_14.Focus();
            txb_GbxTab02_05_14.Text = "0";
            txb_GbxTab02_05_21.Focus();
            txb_GbxTab02_05_21.Text = "0";
            txb_GbxTab02_05_22.Focus();
            txb_GbxTab02_05_22.Text = "0.00";
            txb_GbxTab02_05_23.Focus();
            txb_GbxTab02_05_23.Text = "0";
            txb_GbxTab02_05_24.Focus();
            txb_GbxTab02_05_24.Text = "0";
            txb_GbxTab02_05_31.Focus();
            txb_GbxTab02_05_31.Text = "";
            txb_GbxTab02_05_32.Focus();
            txb_GbxTab02_05_32.Text = "";
            txb_GbxTab02_05_33.Focus();
            txb_GbxTab02_05_33.Text = "";
            txb_GbxTab02_05_34.Focus();
            txb_GbxTab02_05_34.Text = "";
            txb_GbxTab02_05_41.Focus();
            txb_GbxTab02_05_41.Text = "汎用蓄電池";
            txb_GbxTab02_05_42.Focus();
            txb_GbxTab02_05_42.Text = "";
            txb_GbxTab02_05_51.Focus();
            txb_GbxTab02_05_51.Text = "";
            txb_GbxTab02_05_52.Focus();
            txb_GbxTab02_05_52.Text = "";
            // Index 0 on both general-battery combos lets that battery, in Database_Create's mode
            // 3, charge the dedicated battery and run the suction unit.
            cmb_GbxTab02_05_01.SelectedIndex = 0;
            cmb_GbxTab02_05_02.SelectedIndex = 0;
            txb_GbxTab02_06_11.Focus();
            txb_GbxTab02_06_11.Text = "0";
            txb_GbxTab02_06_12.Focus();
            txb_GbxTab02_06_12.Text = "0.00";
            txb_GbxTab02_06_13.Focus();
            txb_GbxTab02_06_13.Text = "100";
            txb_GbxTab02_06_14.Focus();
            txb_GbxTab02_06_14.Text = "0";
            txb_GbxTab02_06_21.Focus();
            txb_GbxTab02_06_21.Text = "0";
            txb_GbxTab02_06_22.Focus();
            txb_GbxTab02_06_22.Text = "0.00";
            txb_GbxTab02_06_23.Focus();
            txb_GbxTab02_06_23.Text = "0";
            txb_GbxTab02_06_24.Focus();
            txb_GbxTab02_06_24.Text = "0";
            txb_GbxTab02_06_31.Focus();
            txb_GbxTab02_06_31.Text = "";
            txb_GbxTab02_06_32.Focus();
            txb_GbxTab02_06_32.Text = "";
            txb_GbxTab02_06_33.Focus();
            txb_GbxTab02_06_33.Text = "";
            txb_GbxTab02_06_34.Focus();
            txb_GbxTab02_06_34.Text = "";
            txb_GbxTab02_06_41.Focus();
            txb_GbxTab02_06_41.Text = "専用蓄電池";
            txb_GbxTab02_06_42.Focus();
            txb_GbxTab02_06_42.Text = "";
            txb_GbxTab02_06_51.Focus();
            txb_GbxTab02_06_51.Text = "";
            txb_GbxTab02_06_52.Focus();
            txb_GbxTab02_06_52.Text = "";
            cmb_GbxTab02_06_01.SelectedIndex = 0;
            // Index 0 on _01 serves the humidifier before battery charging in modes 3 and 4. Index
            // 1 on _02 keeps the humidifier off the dedicated battery, so in mode 2 it falls back
            // to its own charge.
            cmb_GbxTab02_06_02.SelectedIndex = 1;
            txb_GbxTab02_07_11.Focus();
            txb_GbxTab02_07_11.Text = "0";
            txb_GbxTab02_07_12.Focus();
            txb_GbxTab02_07_12.Text = "0.00";
            txb_GbxTab02_07_13.Focus();
            txb_GbxTab02_07_13.Text = "100";
            txb_GbxTab02_07_14.Focus();
            txb_GbxTab02_07_14.Text = "0";
            txb_GbxTab02_07_21.Focus();
            txb_GbxTab02_07_21.Text = "0";
            txb_GbxTab02_07_22.Focus();
            txb_GbxTab02_07_22.Text = "0.00";
            txb_GbxTab02_07_23.Focus();
            txb_GbxTab02_07_23.Text = "0";
            txb_GbxTab02_07_24.Focus();
            txb_GbxTab02_07_24.Text = "0";
            txb_GbxTab02_07_31.Focus();
            txb_GbxTab02_07_31.Text = "";
            txb_GbxTab02_07_32.Focus();
            txb_GbxTab02_07_32.Text = "";
            txb_GbxTab02_07_33.Focus();
            txb_GbxTab02_07_33.Text = "";
            txb_GbxTab02_07_34.Focus();
            txb_GbxTab02_07_34.Text = "";
            txb_GbxTab02_07_41.Focus();
            txb_GbxTab02_07_41.Text = "電化製品";
            txb_GbxTab02_07_42.Focus();
            txb_GbxTab02_07_42.Text = "";
            txb_GbxTab02_07_51.Focus();
            txb_GbxTab02_07_51.Text = "";
            txb_GbxTab02_07_52.Focus();
            txb_GbxTab02_07_52.Text = "";
            txb_GbxTab02_10_11.Focus();
            // 7200 is the total span in minutes. Database_Create raises anything under 180 to 180.
            txb_GbxTab02_10_11.Text = "7200";
            txb_GbxTab02_10_12.Focus();
            // A delay of 15 means the first simulation loop covers minutes 1 to 14 before backup
            // measures start.
            txb_GbxTab02_10_12.Text = "15";
            // Index 6 makes the second loop try the general battery first, then the generator,
            // then the dedicated battery, then the ventilator's own battery.
            cmb_GbxTab02_10_01.SelectedIndex = 6;
        }
    }
}
