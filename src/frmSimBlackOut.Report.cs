/*
 * Exports the blackout simulation as a folder of PNG images and an index.html report that links to
 * them. It creates a parent folder on the Desktop, named from the current time and
 * int_Power_Supply_Order, with the images in a child folder named by str_Childs_Folder_Name;
 * index.html sits in the parent and refers to the images by relative path. The method captures the
 * form on two tabs and writes the logo images. It then resizes each time-series chart to a fixed
 * export size, saves it and restores it, and finally writes HTML whose sections and links follow
 * the same Use checkboxes. A finally block shows the hidden controls again even when a step
 * throws.
 */
using ExcelDataReader;
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

using System.Web;

using System.Data.OleDb;

using ZenneLio.Properties;

namespace ZenneLio
{
    public partial class frmSimBlackOut : Form
    {
        /// <summary>
        /// Reads and changes many form controls and form-level fields, including str_Comment, which
        /// it overwrites. WinForms controls belong to the thread that created them, so this must
        /// run on the form's UI thread. The only await is the short delay before the chart exports.
        /// Every other step runs synchronously in the order written, and the HTML depends on the
        /// image files already existing under the names saved here.
        /// </summary>
        private async Task ScreenCapture_Simulator()
        {
            // Paired with the message in the finally block, so the console shows where an export
            // started and where it ended, even after an exception.
            Console.WriteLine("出力開始");

            // The try has no catch. An exception from folder creation, image saving or file
            // writing goes up to the caller after the finally block has restored the controls.
            try
            {
                // These two controls are hidden before the form is drawn to bitmaps, so they do
                // not appear in the Setup and Draw screenshots. The finally block makes them
                // visible again.
                dataGridView2.Visible = false;
                grb_Tab2_12.Visible = false;

                // 共通の名称（日時_ZenneLio_BlkOutSim_連番）
                string str_Unique_Name = DateTime.Now.ToString("yyMMdd_HHmmss") + "_ZenneLio_BlkOutSim_" + string.Format("{0:D2}", int_Power_Supply_Order);

                // The dialog object is not shown in this method. Only its FileName is used: it is
                // reset below to a full Desktop path, and its directory part becomes the base of
                // the export folder.
                SaveFileDialog saveFileDialog_PNG_File_Path = new SaveFileDialog()
                {
                    FileName = str_Unique_Name,
                    InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
                    Filter = "PNG(*.PNG;*.png)|*.png;*.PNG",
                    FilterIndex = 1,
                    Title = Resources.str_Text_File_Select_file_to_save,
                    RestoreDirectory = true
                };

                // もし SaveFileDialogで保存なしでフォルダ指定をするとからの（拡張子なしの）ファイルが出来てしまうので、初期名についてはフルパスで指定しておく。
                saveFileDialog_PNG_File_Path.FileName = Path.Combine(System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop), str_Unique_Name);

                //対象フォルダ名
                string str_Parent_Folder_Name = Path.Combine(Path.GetDirectoryName(saveFileDialog_PNG_File_Path.FileName), str_Unique_Name);
                // Example: order 3 at 09:30:15 gives Desktop\yyMMdd_093015_ZenneLio_BlkOutSim_03
                // as the parent folder, and the images go into the child folder named by
                // str_Childs_Folder_Name. D2 pads to at least two digits, so an order of 100 or
                // more gives three digits. Because the name includes seconds, two exports in the
                // same second share one folder, and their files overwrite each other.
                string str_Folder_Name = Path.Combine(str_Parent_Folder_Name, str_Childs_Folder_Name);

                //対象フォルダがあるかを発見もし無ければフォルダを作る
                if (!Directory.Exists(str_Parent_Folder_Name))
                {
                    // Directory.CreateDirectory also creates any missing intermediate folders. The
                    // Exists checks mean an existing folder with the same name is reused rather
                    // than treated as an error.
                    DirectoryInfo diFolderIndex = Directory.CreateDirectory(str_Parent_Folder_Name);
                }

                //対象フォルダがあるかを発見もし無ければフォルダを作る
                if (!Directory.Exists(str_Folder_Name))
                {
                    // The child folder receives every PNG. Both the chart SaveImage paths and the
                    // img src attributes in the HTML depend on it existing before the first save.
                    DirectoryInfo diFolderIndex = Directory.CreateDirectory(str_Folder_Name);
                }

                // 保存前のフォルダを開く
                if (int_ExportMode < 1)
                {
                    // When int_ExportMode is below 1, the empty parent folder is handed to
                    // Program.Open before any file is written. For other modes the folder is not
                    // opened, and only index.html is opened at the end.
                    Program.Open(str_Parent_Folder_Name);
                }

                // Moves the caret of the summary text box to its start before the form is rendered
                // into the screenshots.
                txb_Summary.SelectionStart = 0;
                // The tab control must be visible for DrawToBitmap to include it. Switching
                // SelectedIndex changes which tab page appears in each capture.
                tabControl1.Visible = true;

                // Setup
                tabControl1.SelectedIndex = 1;
                // The bitmap is the full outer size of the form, so the capture includes the
                // window frame as DrawToBitmap renders it. The file is saved as <unique
                // name>_Setup.png in the child folder.
                Bitmap bmp_CaptureForm = new Bitmap(this.Width, this.Height);
                this.DrawToBitmap(bmp_CaptureForm, new Rectangle(0, 0, this.Width, this.Height));
                bmp_CaptureForm.Save(Path.Combine(str_Folder_Name, str_Unique_Name + @"_Setup.png"));
                // Each screenshot bitmap is disposed before the variable is reused, so the GDI
                // handle for the first capture is released before the second is made.
                bmp_CaptureForm.Dispose();

                // Draw
                tabControl1.SelectedIndex = 0;
                // Second capture, with tab 0 selected, saved as <unique name>_Draw.png. Selecting
                // tab 0 after tab 1 means the form shows tab 0 until the finally block selects tab
                // 1 again.
                bmp_CaptureForm = new Bitmap(this.Width, this.Height);
                this.DrawToBitmap(bmp_CaptureForm, new Rectangle(0, 0, this.Width, this.Height));
                bmp_CaptureForm.Save(Path.Combine(str_Folder_Name, str_Unique_Name + @"_Draw.png"));
                bmp_CaptureForm.Dispose();

                // The tab control stays hidden during the chart exports. The finally block shows
                // it again and selects tab 1.
                tabControl1.Visible = false;

                // 張り付けたプロジェクトのリソースからbitmap化して保存
                bmp_CaptureForm = new Bitmap(Resources.Logo_ZenneLio_Sqr_960, 160, 160);
                // new Bitmap(image, width, height) scales the embedded resource to 160 by 160
                // pixels. The square and long logos use 160 by 160 and 160 by 60. The HTML footer
                // refers to these exact file names.
                bmp_CaptureForm.Save(Path.Combine(str_Folder_Name, @"Logo_ZenneLio_Sqr.png"));
                bmp_CaptureForm = new Bitmap(Resources.Logo_ZenneLio_Long_W960, 160, 60);
                bmp_CaptureForm.Save(Path.Combine(str_Folder_Name, @"Logo_ZenneLio_Long.png"));

                // 張り付けたプロジェクトのリソースからbitmap化して保存
                bmp_CaptureForm = new Bitmap(Resources.Logo_NES_Sqr_960, 160, 160);
                // The saved file names differ from the resource names. The img src attributes in
                // the footer table use the saved names, so renaming a file here also requires the
                // matching tag below to change.
                bmp_CaptureForm.Save(Path.Combine(str_Folder_Name, @"Logo_BRIRAVAN_Sqr.png"));
                bmp_CaptureForm = new Bitmap(Resources.Logo_NES_Long_W960, 160, 60);
                bmp_CaptureForm.Save(Path.Combine(str_Folder_Name, @"Logo_BRIRAVAN_Long.png"));

                // 画像保存が出来ないから、
                await Task.Delay(10);

                // Export size shared by the time-series charts. Every chart is 1600 pixels wide,
                // so the images line up when the HTML scales them all to 100% width. Heights are
                // derived from the 160 base.
                var int_Web_Width = 1600;
                var int_Web_Height = 160;

                // ＨＴＭＬのための保存処理【共通設定はここから】

                int int_Width = chart_Graph_Volume_Respirator.Width;
                int int_Height = chart_Graph_Volume_Respirator.Height;
                // Each chart block follows the same order: remember the on-screen size, hide the
                // chart, set the export size, SaveImage, restore the size and show it again. For
                // this chart the height is 160 * 2 = 320 pixels. On/off charts use 160 / 2 = 80,
                // and level charts use 160.
                chart_Graph_Volume_Respirator.Visible = false;
                chart_Graph_Volume_Respirator.Width = int_Web_Width;
                chart_Graph_Volume_Respirator.Height = int_Web_Height * 2;
                // The number in the file name is what the HTML uses. G_02 and G_04 go in the
                // respirator section, G_01 shows the built-in battery level, and G_03, G_12, G_15
                // and G_18 appear under power sources. G_12, G_15 and G_18 are reused in the
                // generator and battery sections.
                chart_Graph_Volume_Respirator.SaveImage(str_Folder_Name + @"\G_01.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Volume_Respirator.Width = int_Width;
                chart_Graph_Volume_Respirator.Height = int_Height;
                chart_Graph_Volume_Respirator.Visible = true;

                // On/off chart exported at 1600 by 80 as G_02. The report places it under the
                // automatic respirator operation heading.
                int_Width = chart_Graph_OnOff_Respirator.Width;
                int_Height = chart_Graph_OnOff_Respirator.Height;
                chart_Graph_OnOff_Respirator.Visible = false;
                chart_Graph_OnOff_Respirator.Width = int_Web_Width;
                chart_Graph_OnOff_Respirator.Height = int_Web_Height / 2;
                chart_Graph_OnOff_Respirator.SaveImage(str_Folder_Name + @"\G_02.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_OnOff_Respirator.Width = int_Width;
                chart_Graph_OnOff_Respirator.Height = int_Height;
                chart_Graph_OnOff_Respirator.Visible = true;

                int_Width = chart_Graph_OnOff_RspJiritsu.Width;
                int_Height = chart_Graph_OnOff_RspJiritsu.Height;
                chart_Graph_OnOff_RspJiritsu.Visible = false;
                chart_Graph_OnOff_RspJiritsu.Width = int_Web_Width;
                chart_Graph_OnOff_RspJiritsu.Height = int_Web_Height / 2;
                chart_Graph_OnOff_RspJiritsu.SaveImage(str_Folder_Name + @"\G_03.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_OnOff_RspJiritsu.Width = int_Width;
                chart_Graph_OnOff_RspJiritsu.Height = int_Height;
                chart_Graph_OnOff_RspJiritsu.Visible = true;

                // Exported as G_04, the manual ventilation on/off strip. Like every chart in this
                // run, it is saved whether or not the related device is enabled.
                int_Width = chart_Graph_OnOff_BVM.Width;
                int_Height = chart_Graph_OnOff_BVM.Height;
                chart_Graph_OnOff_BVM.Visible = false;
                chart_Graph_OnOff_BVM.Width = int_Web_Width;
                chart_Graph_OnOff_BVM.Height = int_Web_Height / 2;
                chart_Graph_OnOff_BVM.SaveImage(str_Folder_Name + @"\G_04.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_OnOff_BVM.Width = int_Width;
                chart_Graph_OnOff_BVM.Height = int_Height;
                chart_Graph_OnOff_BVM.Visible = true;

                // Level chart at 1600 by 160, saved as G_05. The oxygen section places it under
                // the heading that shows the maximum from txb_GbxTab02_01_33 plus its unit label.
                int_Width = chart_Graph_Volume_Oxygen.Width;
                int_Height = chart_Graph_Volume_Oxygen.Height;
                chart_Graph_Volume_Oxygen.Visible = false;
                chart_Graph_Volume_Oxygen.Width = int_Web_Width;
                chart_Graph_Volume_Oxygen.Height = int_Web_Height;
                chart_Graph_Volume_Oxygen.SaveImage(str_Folder_Name + @"\G_05.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Volume_Oxygen.Width = int_Width;
                chart_Graph_Volume_Oxygen.Height = int_Height;
                chart_Graph_Volume_Oxygen.Visible = true;

                // G_06 and G_07 form the humidifier pair. They are referenced only when
                // chx_GbxTab02_02_Use is checked, but both files are written either way.
                int_Width = chart_Graph_OnOff_Hudemifier.Width;
                int_Height = chart_Graph_OnOff_Hudemifier.Height;
                chart_Graph_OnOff_Hudemifier.Visible = false;
                chart_Graph_OnOff_Hudemifier.Width = int_Web_Width;
                chart_Graph_OnOff_Hudemifier.Height = int_Web_Height / 2;
                chart_Graph_OnOff_Hudemifier.SaveImage(str_Folder_Name + @"\G_06.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_OnOff_Hudemifier.Width = int_Width;
                chart_Graph_OnOff_Hudemifier.Height = int_Height;
                chart_Graph_OnOff_Hudemifier.Visible = true;

                int_Width = chart_Graph_Volume_Hudemifier.Width;
                int_Height = chart_Graph_Volume_Hudemifier.Height;
                chart_Graph_Volume_Hudemifier.Visible = false;
                chart_Graph_Volume_Hudemifier.Width = int_Web_Width;
                chart_Graph_Volume_Hudemifier.Height = int_Web_Height;
                chart_Graph_Volume_Hudemifier.SaveImage(str_Folder_Name + @"\G_07.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Volume_Hudemifier.Width = int_Width;
                chart_Graph_Volume_Hudemifier.Height = int_Height;
                chart_Graph_Volume_Hudemifier.Visible = true;

                // G_08 and G_09 form the suction pair. The HTML includes them only when
                // chx_GbxTab02_03_Use is checked.
                int_Width = chart_Graph_OnOff_Suction.Width;
                int_Height = chart_Graph_OnOff_Suction.Height;
                chart_Graph_OnOff_Suction.Visible = false;
                chart_Graph_OnOff_Suction.Width = int_Web_Width;
                chart_Graph_OnOff_Suction.Height = int_Web_Height / 2;
                chart_Graph_OnOff_Suction.SaveImage(str_Folder_Name + @"\G_08.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_OnOff_Suction.Width = int_Width;
                chart_Graph_OnOff_Suction.Height = int_Height;
                chart_Graph_OnOff_Suction.Visible = true;

                int_Width = chart_Graph_Volume_Suction.Width;
                int_Height = chart_Graph_Volume_Suction.Height;
                chart_Graph_Volume_Suction.Visible = false;
                chart_Graph_Volume_Suction.Width = int_Web_Width;
                chart_Graph_Volume_Suction.Height = int_Web_Height;
                chart_Graph_Volume_Suction.SaveImage(str_Folder_Name + @"\G_09.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Volume_Suction.Width = int_Width;
                chart_Graph_Volume_Suction.Height = int_Height;
                chart_Graph_Volume_Suction.Visible = true;

                int_Width = chart_Graph_OnOff_ElecProduct.Width;
                int_Height = chart_Graph_OnOff_ElecProduct.Height;
                chart_Graph_OnOff_ElecProduct.Visible = false;
                chart_Graph_OnOff_ElecProduct.Width = int_Web_Width;
                chart_Graph_OnOff_ElecProduct.Height = int_Web_Height / 2;
                chart_Graph_OnOff_ElecProduct.SaveImage(str_Folder_Name + @"\G_10.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_OnOff_ElecProduct.Width = int_Width;
                chart_Graph_OnOff_ElecProduct.Height = int_Height;
                chart_Graph_OnOff_ElecProduct.Visible = true;

                // G_11 is placed last in the generator section, under the refuelling period
                // heading, after the output and fuel graphs G_13 and G_14.
                int_Width = chart_Graph_OnOff_Fuel_Fillin.Width;
                int_Height = chart_Graph_OnOff_Fuel_Fillin.Height;
                chart_Graph_OnOff_Fuel_Fillin.Visible = false;
                chart_Graph_OnOff_Fuel_Fillin.Width = int_Web_Width;
                chart_Graph_OnOff_Fuel_Fillin.Height = int_Web_Height / 2;
                chart_Graph_OnOff_Fuel_Fillin.SaveImage(str_Folder_Name + @"\G_11.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_OnOff_Fuel_Fillin.Width = int_Width;
                chart_Graph_OnOff_Fuel_Fillin.Height = int_Height;
                chart_Graph_OnOff_Fuel_Fillin.Visible = true;

                int_Width = chart_Graph_OnOff_Generator.Width;
                int_Height = chart_Graph_OnOff_Generator.Height;
                chart_Graph_OnOff_Generator.Visible = false;
                chart_Graph_OnOff_Generator.Width = int_Web_Width;
                chart_Graph_OnOff_Generator.Height = int_Web_Height / 2;
                chart_Graph_OnOff_Generator.SaveImage(str_Folder_Name + @"\G_12.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_OnOff_Generator.Width = int_Width;
                chart_Graph_OnOff_Generator.Height = int_Height;
                chart_Graph_OnOff_Generator.Visible = true;

                // G_13, the generator output-against-consumption chart, is exported at level
                // height (160), not on/off height.
                int_Width = chart_Graph_Watt_Generator.Width;
                int_Height = chart_Graph_Watt_Generator.Height;
                chart_Graph_Watt_Generator.Visible = false;
                chart_Graph_Watt_Generator.Width = int_Web_Width;
                chart_Graph_Watt_Generator.Height = int_Web_Height;
                chart_Graph_Watt_Generator.SaveImage(str_Folder_Name + @"\G_13.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Watt_Generator.Width = int_Width;
                chart_Graph_Watt_Generator.Height = int_Height;
                chart_Graph_Watt_Generator.Visible = true;

                int_Width = chart_Graph_Volume_GenFuel.Width;
                int_Height = chart_Graph_Volume_GenFuel.Height;
                chart_Graph_Volume_GenFuel.Visible = false;
                chart_Graph_Volume_GenFuel.Width = int_Web_Width;
                chart_Graph_Volume_GenFuel.Height = int_Web_Height;
                chart_Graph_Volume_GenFuel.SaveImage(str_Folder_Name + @"\G_14.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Volume_GenFuel.Width = int_Width;
                chart_Graph_Volume_GenFuel.Height = int_Height;
                chart_Graph_Volume_GenFuel.Visible = true;

                // The block from G_15 to G_17 holds the general-purpose battery charts, and G_18
                // to G_20 the dedicated battery charts. Each set follows the on/off, output, level
                // order.
                int_Width = chart_Graph_OnOff_NrmBat.Width;
                int_Height = chart_Graph_OnOff_NrmBat.Height;
                chart_Graph_OnOff_NrmBat.Visible = false;
                chart_Graph_OnOff_NrmBat.Width = int_Web_Width;
                chart_Graph_OnOff_NrmBat.Height = int_Web_Height / 2;
                chart_Graph_OnOff_NrmBat.SaveImage(str_Folder_Name + @"\G_15.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_OnOff_NrmBat.Width = int_Width;
                chart_Graph_OnOff_NrmBat.Height = int_Height;
                chart_Graph_OnOff_NrmBat.Visible = true;

                int_Width = chart_Graph_Watt_NrmBat.Width;
                int_Height = chart_Graph_Watt_NrmBat.Height;
                chart_Graph_Watt_NrmBat.Visible = false;
                chart_Graph_Watt_NrmBat.Width = int_Web_Width;
                chart_Graph_Watt_NrmBat.Height = int_Web_Height;
                chart_Graph_Watt_NrmBat.SaveImage(str_Folder_Name + @"\G_16.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Watt_NrmBat.Width = int_Width;
                chart_Graph_Watt_NrmBat.Height = int_Height;
                chart_Graph_Watt_NrmBat.Visible = true;

                int_Width = chart_Graph_Volume_NrmBatt.Width;
                int_Height = chart_Graph_Volume_NrmBatt.Height;
                chart_Graph_Volume_NrmBatt.Visible = false;
                chart_Graph_Volume_NrmBatt.Width = int_Web_Width;
                chart_Graph_Volume_NrmBatt.Height = int_Web_Height;
                chart_Graph_Volume_NrmBatt.SaveImage(str_Folder_Name + @"\G_17.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Volume_NrmBatt.Width = int_Width;
                chart_Graph_Volume_NrmBatt.Height = int_Height;
                chart_Graph_Volume_NrmBatt.Visible = true;

                int_Width = chart_Graph_OnOff_SpcBat.Width;
                int_Height = chart_Graph_OnOff_SpcBat.Height;
                chart_Graph_OnOff_SpcBat.Visible = false;
                chart_Graph_OnOff_SpcBat.Width = int_Web_Width;
                chart_Graph_OnOff_SpcBat.Height = int_Web_Height / 2;
                chart_Graph_OnOff_SpcBat.SaveImage(str_Folder_Name + @"\G_18.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_OnOff_SpcBat.Width = int_Width;
                chart_Graph_OnOff_SpcBat.Height = int_Height;
                chart_Graph_OnOff_SpcBat.Visible = true;

                int_Width = chart_Graph_Watt_SpcBat.Width;
                int_Height = chart_Graph_Watt_SpcBat.Height;
                chart_Graph_Watt_SpcBat.Visible = false;
                chart_Graph_Watt_SpcBat.Width = int_Web_Width;
                chart_Graph_Watt_SpcBat.Height = int_Web_Height;
                chart_Graph_Watt_SpcBat.SaveImage(str_Folder_Name + @"\G_19.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Watt_SpcBat.Width = int_Width;
                chart_Graph_Watt_SpcBat.Height = int_Height;
                chart_Graph_Watt_SpcBat.Visible = true;

                int_Width = chart_Graph_Volume_SpcBatt.Width;
                int_Height = chart_Graph_Volume_SpcBatt.Height;
                chart_Graph_Volume_SpcBatt.Visible = false;
                chart_Graph_Volume_SpcBatt.Width = int_Web_Width;
                chart_Graph_Volume_SpcBatt.Height = int_Web_Height;
                chart_Graph_Volume_SpcBatt.SaveImage(str_Folder_Name + @"\G_20.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Volume_SpcBatt.Width = int_Width;
                chart_Graph_Volume_SpcBatt.Height = int_Height;
                chart_Graph_Volume_SpcBatt.Visible = true;

                // This chart is hidden before its size is read, unlike the other blocks. The order
                // does not matter because only Width and Height are stored.
                chart_Graph_Scales.Visible = false;
                int_Width = chart_Graph_Scales.Width;
                int_Height = chart_Graph_Scales.Height;
                // A fixed 1600 by 16 strip, matching the 1600-pixel width of the other charts. The
                // HTML puts it above graph groups at the same 100% width.
                chart_Graph_Scales.Width = 1600;
                chart_Graph_Scales.Height = 16;
                chart_Graph_Scales.SaveImage(str_Folder_Name + @"\G_Scales.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Scales.Width = int_Width;
                chart_Graph_Scales.Height = int_Height;
                chart_Graph_Scales.Visible = true;

            // ＨＴＭＬのための保存処理【共通設定はここまで】


            // カラー保存
            int_Web_Width = 960;
                // The ratio charts are exported as 960 by 960 squares.
                int_Web_Height = int_Web_Width;

                // These three charts are not hidden or measured first. Each is saved twice: once
                // with its current palette, then again as *_b.png after switching to BrightPastel.
                // The HTML links only the _b files.
                chart_Graph_Rate_Ventiration.Width = int_Web_Width;
                chart_Graph_Rate_Ventiration.Height = int_Web_Height;
                chart_Graph_Rate_Ventiration.SaveImage(str_Folder_Name + @"\Rate_Ventiration.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Rate_Ventiration.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.BrightPastel;
                chart_Graph_Rate_Ventiration.SaveImage(str_Folder_Name + @"\Rate_Ventiration_b.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                // Afterwards the chart is set to a fixed 200 by 200 and keeps the BrightPastel
                // palette on screen, instead of being returned to a stored size like the
                // time-series charts.
                chart_Graph_Rate_Ventiration.Width = 200;
                chart_Graph_Rate_Ventiration.Height = 200;

                chart_Graph_Rate_PowerSource.Width = int_Web_Width;
                chart_Graph_Rate_PowerSource.Height = int_Web_Height;
                chart_Graph_Rate_PowerSource.SaveImage(str_Folder_Name + @"\Rate_PowerSource.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Rate_PowerSource.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.BrightPastel;
                chart_Graph_Rate_PowerSource.SaveImage(str_Folder_Name + @"\Rate_PowerSource_b.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Rate_PowerSource.Width = 200;
                chart_Graph_Rate_PowerSource.Height = 200;

                chart_Graph_Rate_Energy.Width = int_Web_Width;
                chart_Graph_Rate_Energy.Height = int_Web_Height;
                chart_Graph_Rate_Energy.SaveImage(str_Folder_Name + @"\Rate_Energy.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Rate_Energy.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.BrightPastel;
                chart_Graph_Rate_Energy.SaveImage(str_Folder_Name + @"\Rate_Energy_b.png", System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                chart_Graph_Rate_Energy.Width = 200;
                chart_Graph_Rate_Energy.Height = 200;

                // HTMLファイル作成
                StreamWriter file_HTML_write = new StreamWriter(str_Parent_Folder_Name + @"\index.html", false, Encoding.UTF8);

                // Before the doctype, the file opens with an HTML comment that holds one
                // comma-separated record of the run's key numbers. Browsers ignore it.
                file_HTML_write.WriteLine(@"<!--");

                // str_Comment is a field reused as scratch text. Here it becomes the selected
                // index of cmb_GbxTab02_06_01 (for example "0") when the dedicated battery is in
                // use, and the literal "false" when it is not.
                if (chx_GbxTab02_06_Use.Checked)
                {
                    str_Comment = cmb_GbxTab02_06_01.SelectedIndex.ToString();
                }
                else
                {
                    str_Comment = "false";
                }

                // Nine comma-separated fields: order, the value above, txb_GbxTab02_10_12 text,
                // total minutes, then the five operation results. Example:
                // 3,false,<text>,1450,1200,250,0,0,0. Nothing is quoted, so a comma typed into the
                // text box shows up as an extra separator.
                file_HTML_write.WriteLine(int_Power_Supply_Order.ToString() + @"," + str_Comment + @","
                    + txb_GbxTab02_10_12.Text + @","
                    + int_Minuite.ToString() + @","
                    + int_Result_Operation_Respirator.ToString() + @","
                    + int_Result_Operation_BagValMask.ToString() + @","
                    + int_Result_Operation_GeneratorP.ToString() + @","
                    + int_Result_Operation_NormalBatt.ToString() + @","
                    + int_Result_Operation_SpecialBat.ToString()
                    );
                file_HTML_write.WriteLine(@"-->");

                // The doctype follows the leading comment, so the document does not start with it.
                file_HTML_write.WriteLine(@"<!DOCTYPE html>");
                file_HTML_write.WriteLine(@"<html lang=""ja"">");
                file_HTML_write.WriteLine(@"<head>");
                file_HTML_write.WriteLine(@"	<meta charset=""utf-8"">");
                file_HTML_write.WriteLine(@"	<meta name=""viewport"" content=""width = device-width, initial-scale = 1"">");
                file_HTML_write.WriteLine(@"	<meta http-equiv=""X - UA - Compatible"" content=""IE = edge"">");
                file_HTML_write.WriteLine(@"	<meta name=""robots"" content=""noindex"">");
                // When the name box is empty, the title starts with "Mode=" and the order. When it
                // has text, that text is prepended and separated by " | ".
                if (String.IsNullOrEmpty(txb_GbxTab02_12_41.Text))
                {
                    file_HTML_write.WriteLine(@"	<title>Mode=" + int_Power_Supply_Order.ToString() + @" | " + str_General_Title + @" | " + str_Copyright + @"</title>");
                }
                else
                {
                    file_HTML_write.WriteLine(@"	<title>" + txb_GbxTab02_12_41.Text + @" | Mode=" + int_Power_Supply_Order.ToString() + @" | " + str_General_Title + @" | " + str_Copyright + @"</title>");
                }
                file_HTML_write.WriteLine(@"</head>");
                file_HTML_write.WriteLine(@"<body>");
                // The "top" anchor is the target of every return-to-top link written after each
                // section.
                file_HTML_write.WriteLine("<a name=\"top\"></a>" + @"
");
                //印刷のさいにバーを消す
                file_HTML_write.WriteLine(@"<style>" + @"
  @media print {" + @"
    .no-print {" + @"
      display: none;" + @"
    }" + @"
  }" + @"
</style>");

                //タイトル
                file_HTML_write.WriteLine(@"<div align=""center"">");
                // The heading uses the same general title as the page title, and the h3 below adds
                // the optional name and the selected case text with its mode number.
                file_HTML_write.WriteLine(@"<h1>" + str_General_Title + @"</h1>");
                file_HTML_write.WriteLine(@"<h3>");

                //もし名称の入力があれば
                if (String.IsNullOrEmpty(txb_GbxTab02_12_41.Text))
                {
                }
                else
                {
                    // Written only when the name box has text. The empty if branch above handles
                    // the no-name case by writing nothing.
                    file_HTML_write.WriteLine(txb_GbxTab02_12_41.Text + @"<br>");
                }

                // The selected combo box text is followed by the power supply order in full-width
                // parentheses, for example "(Mode=3)".
                file_HTML_write.WriteLine(cmb_GbxTab02_10_01.Text + @" （Mode=" + int_Power_Supply_Order.ToString() + @"）");

                file_HTML_write.WriteLine(@"</h3>");

                // Minutes become hours and two-digit minutes by integer division and remainder.
                // With int_Minuite = 1450, 1450 / 60 = 24 and 1450 % 60 = 10, giving 24時間10分. D2
                // pads 5 to 05. The respirator time is converted the same way.
                str_Comment = @"全期間" + (int_Minuite / 60).ToString() + @"時間" + string.Format("{0:D2}", (int_Minuite % 60)) + @"分　|　人工呼吸器" + (int_Result_Operation_Respirator / 60).ToString() + @"時間" + string.Format("{0:D2}", (int_Result_Operation_Respirator % 60)) + @"分";

                // The percentage breakdown and manual ventilation time are added only when the
                // manual ventilation minutes are positive. At zero a fixed not-used note is
                // appended instead.
                if (int_Result_Operation_BagValMask > 0)
                {
                    // Percentages use double division, then F2. For example, respirator 1200 and
                    // manual 250 of 1450 minutes give 82.76 and 17.24. Because the division is
                    // floating point, an int_Minuite of 0 produces infinity or NaN text rather
                    // than an exception.
                    str_Comment = str_Comment + @"(" + string.Format("{0:F2}", ((100 * Convert.ToDouble(int_Result_Operation_Respirator)) / int_Minuite)) + @" %)　|　用手換気" + (int_Result_Operation_BagValMask / 60).ToString() + @"時間" + string.Format("{0:D2}", (int_Result_Operation_BagValMask % 60)) + @"分(" + string.Format("{0:F2}", ((100 * Convert.ToDouble(int_Result_Operation_BagValMask)) / int_Minuite)) + @"%)";
                }
                else
                {
                    // Only the respirator time, without a percentage, precedes this note, because
                    // the percentage text is written only in the branch above.
                    str_Comment = str_Comment + "（用手換気不使用）";

                }

                // The summary line is written as-is inside the centered div opened for the title.
                file_HTML_write.WriteLine(str_Comment);

                // 表作成
                file_HTML_write.WriteLine(@"</div><br>");
                // Three equal 33% cells hold the BrightPastel ratio images. The src paths start
                // with ./ plus the child folder, which resolves because index.html is in the
                // parent folder.
                file_HTML_write.WriteLine(@"<table border='0'  cellpadding='5'  align=""center"">" + @"
" + @"
<tr>" + @"
<td align=""center"" width=""33%""><img src=""./" + str_Childs_Folder_Name + @"/Rate_Ventiration_b.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%""><b>人工呼吸器対用手換気［分］</b></td>" + @"
<td align=""center"" width=""33%""><img src=""./" + str_Childs_Folder_Name + @"/Rate_PowerSource_b.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%""><b>動力源（電力・人力）［分］</b></td>" + @"
<td align=""center"" width=""33%""><img src=""./" + str_Childs_Folder_Name + @"/Rate_Energy_b.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%""><b>外部電源比［分］</b></td></tr></table>" + @"

");


                // The left column always lists the respirator's built-in battery duration.
                // Generator time and the two battery capacities are added only when their Use
                // boxes are checked, with units appended as literal text.
                String str_HTML_Left_Column = @"人工呼吸器内蔵電池動作期間：" + txb_GbxTab02_01_11.Text + @"分<br>";
                if (chx_GbxTab02_04_Use.Checked)
                    str_HTML_Left_Column += @"発電機動作期間：" + txb_GbxTab02_04_11.Text + @"分<br>";

                if (chx_GbxTab02_05_Use.Checked)
                    str_HTML_Left_Column += @"汎用蓄電池容量：" + txb_GbxTab02_05_11.Text + @"ワット時<br>";

                if (chx_GbxTab02_06_Use.Checked)
                    str_HTML_Left_Column += @"専用蓄電池容量：" + txb_GbxTab02_06_11.Text + @"ワット時<br>";

                // The right column starts empty. It is filled only when the dedicated battery is
                // used, or when both the general battery and suction are used. Otherwise its table
                // cell stays blank.
                String str_HTML_Right_Column = "";
                if (chx_GbxTab02_06_Use.Checked)
                {
                    // Each line joins a group box caption, the particle は and a combo box choice.
                    // The dedicated battery's second choice also depends on the humidifier box,
                    // and the general battery's first choice on the general battery box.
                    str_HTML_Right_Column = grb_Tab2_06.Text + @"は" + cmb_GbxTab02_06_01.Text + @"<br>";
                    if (chx_GbxTab02_02_Use.Checked)
                    {
                        str_HTML_Right_Column += grb_Tab2_06.Text + @"は" + cmb_GbxTab02_06_02.Text + @"<br>";
                    }
                    if (chx_GbxTab02_05_Use.Checked)
                    {
                        str_HTML_Right_Column += grb_Tab2_05.Text + @"は" + cmb_GbxTab02_05_01.Text + @"<br>";
                    }
                }

                // This line is independent of the dedicated battery block. It needs both the
                // general battery box and the suction box.
                if (chx_GbxTab02_05_Use.Checked && chx_GbxTab02_03_Use.Checked)
                {
                    str_HTML_Right_Column += grb_Tab2_05.Text + @"は" + cmb_GbxTab02_05_02.Text + @"<br>";
                }
                // Two top-aligned columns are separated by a 30-pixel empty cell.
                file_HTML_write.WriteLine(@"<br><table border='0' align=""center""><tr><td valign=""top"">" + str_HTML_Left_Column + @"</td><td width=""30""> </td><td valign=""top"">" + str_HTML_Right_Column + @"</td></tr></table>");



                //リンク

                file_HTML_write.WriteLine(@"<br><div align=""center""><p class=""no-print"">");

                // The navigation block carries the no-print class, so the style rule written
                // earlier hides it when printing.
                file_HTML_write.WriteLine(@"<b>グラフ</b><br>");
                file_HTML_write.WriteLine(@"<a href=""#grsp"">［人工呼吸器］</a>");
                file_HTML_write.WriteLine(@"<a href=""#goxy"">［酸素］</a>");
                // A graph link is written only when the matching section below is written, using
                // the same checkboxes. The respirator and oxygen links have no condition because
                // those sections are unconditional.
                if (chx_GbxTab02_02_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#ghmd"">［加温加湿器］</a>");
                if (chx_GbxTab02_03_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#gsct"">［喀痰吸引器］</a>");
                if (chx_GbxTab02_07_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#geld"">［一般電化製品］</a>");
                if (chx_GbxTab02_04_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#ggen"">［発電機］</a>");
                if (chx_GbxTab02_05_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#gnmb"">［汎用蓄電池］</a>");
                if (chx_GbxTab02_06_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#gspb"">［専用蓄電池］</a>");

                file_HTML_write.WriteLine(@"<br><br>");
                file_HTML_write.WriteLine(@"<b>概況</b><br>");
                // The overview links use the anchor prefix s, while the graph links above use g.
                // They are conditioned on the same checkboxes.
                file_HTML_write.WriteLine(@"<a href=""#summary"">［サマリー］</a>");
                file_HTML_write.WriteLine(@"<a href=""#srsp"">［人工呼吸器］</a>");
                if (chx_GbxTab02_02_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#shmd"">［加温加湿器］</a>");
                if (chx_GbxTab02_03_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#ssct"">［喀痰吸引器］</a>");
                if (chx_GbxTab02_07_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#seld"">［一般電化製品］</a>");
                if (chx_GbxTab02_04_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#sgen"">［発電機］</a>");
                if (chx_GbxTab02_05_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#snmb"">［汎用蓄電池］</a>");
                if (chx_GbxTab02_06_Use.Checked) file_HTML_write.WriteLine(@"<a href=""#sspb"">［専用蓄電池］</a>");

                // The navigation block ends here. A forced page break follows, so the graphs start
                // on a new printed page.
                file_HTML_write.WriteLine(@"</p></a></div><br>");



                file_HTML_write.WriteLine(@"<div style=""page-break-after: always;""></div>");


                //人工呼吸器

                file_HTML_write.WriteLine(@"<a name=""grsp""></a>" + @"
");
                // The respirator section is written unconditionally. The scale strip is placed
                // above each group of graphs so they share the same horizontal layout.
                file_HTML_write.WriteLine(@"<h2>人工呼吸器</h2>");
                file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_Scales.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                file_HTML_write.WriteLine(@"<b>人工呼吸器運転（自動）</b>");
                file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_02.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                file_HTML_write.WriteLine(@"<b>用手換気（手動）</b>");
                file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_04.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");

                file_HTML_write.WriteLine(@"<br>");

                file_HTML_write.WriteLine(@"<b>人工呼吸器内蔵電池残量</b>");
                file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_Scales.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                // G_01, the 320-pixel-high level chart, follows a second copy of the scale strip.
                file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_01.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");


                //ページトップへ戻る　必ず書く！　行は適当に増やす
                file_HTML_write.WriteLine(@"<div align=""right""><a href=""#top""><p class=""no-print""><br><br>" + str_LinkName_PageTop + @"<br><br></p></a></div>");

                // The heading is inside a no-print paragraph, so printed copies show only the bold
                // labels and graphs of this block.
                file_HTML_write.WriteLine(@"<h2><p class=""no-print"">人工呼吸器動力源</p></h2>");
                file_HTML_write.WriteLine(@"<b>人工呼吸器自立運転（内蔵電池のみで稼働）</b>");
                // All four power source graphs are written whatever the checkboxes say. Their
                // images exist because every chart was exported above.
                file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_03.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                file_HTML_write.WriteLine(@"<b>発電機から給電</b>");
                file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_12.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                file_HTML_write.WriteLine(@"<b>汎用蓄電池から給電</b>");
                file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_15.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                file_HTML_write.WriteLine(@"<b>専用蓄電池から給電</b>");
                file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_18.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");


                // The return-to-top link repeats after each section. str_LinkName_PageTop supplies
                // its text, and no-print hides it on paper.
                file_HTML_write.WriteLine(@"<div align=""right""><a href=""#top""><p class=""no-print""><br><br>" + str_LinkName_PageTop + @"<br><br></p></a></div><br>");



                //酸素

                file_HTML_write.WriteLine(@"<a name=""goxy""></a>" + @"
");
                file_HTML_write.WriteLine(@"<h2>酸素</h2>");
                // The maximum label is the text box value directly followed by its unit label
                // text, with no separator added.
                file_HTML_write.WriteLine(@"<b>酸素残量      Max=" + txb_GbxTab02_01_33.Text + lbl_GbxTab02_01_Sub_33.Text + @"</b>");
                file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_Scales.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_05.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");

                file_HTML_write.WriteLine(@"<div align=""right""><a href=""#top""><p class=""no-print""><br><br>" + str_LinkName_PageTop + @"<br><br></p></a></div><br>");


                // A page break after oxygen, so the optional device sections start on a new
                // printed page.
                file_HTML_write.WriteLine(@"<div style=""page-break-after: always;""></div>");

                // Counts optional sections written since the last page break. A break is inserted
                // once two or more have been written, so short sections share a printed page.
                int int_Page_Break = 0;

                //加温加湿器
                if (chx_GbxTab02_02_Use.Checked)
                {
                    // The humidifier, suction and appliance sections each add 1 when written. They
                    // are checked together only after all three.
                    int_Page_Break += 1;

                    file_HTML_write.WriteLine(@"<a name=""ghmd""></a>" + @"
");
                    file_HTML_write.WriteLine(@"<h2>加温加湿器</h2>");
                    file_HTML_write.WriteLine(@"<b>動作・使用</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_Scales.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_06.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<b>加温加湿器内蔵電池残量</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_07.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");

                    file_HTML_write.WriteLine(@"<div align=""right""><a href=""#top""><p class=""no-print""><br><br>" + str_LinkName_PageTop + @"<br><br></p></a></div><br>");

                }



                //喀痰吸引器
                if (chx_GbxTab02_03_Use.Checked)
                {
                    int_Page_Break += 1;

                    file_HTML_write.WriteLine(@"<a name=""gsct""></a>" + @"
");
                    file_HTML_write.WriteLine(@"<h2>喀痰吸引器</h2>");
                    file_HTML_write.WriteLine(@"<b>動作・使用</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_Scales.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_08.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<b>喀痰吸引器内蔵電池残量</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_09.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");

                    file_HTML_write.WriteLine(@"<div align=""right""><a href=""#top""><p class=""no-print""><br><br>" + str_LinkName_PageTop + @"<br><br></p></a></div><br>");
                }

                //一般電化製品
                if (chx_GbxTab02_07_Use.Checked)
                {
                    // The appliance section has a single graph (G_10) under the scale strip.
                    int_Page_Break += 1;

                    file_HTML_write.WriteLine(@"<a name=""geld""></a>" + @"
");
                    file_HTML_write.WriteLine(@"<h2>一般電化製品</h2>");
                    file_HTML_write.WriteLine(@"<b>動作・使用</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_Scales.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_10.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");

                    file_HTML_write.WriteLine(@"<div align=""right""><a href=""#top""><p class=""no-print""><br><br>" + str_LinkName_PageTop + @"<br><br></p></a></div><br>");

                }

                //改ページコントロール
                if (int_Page_Break > 1)
                {
                    // Example: humidifier and suction checked gives 2, so a break is written and
                    // the count resets to 0. With only the humidifier checked the count stays 1
                    // and carries into the generator check, where 1 + 1 = 2 triggers the break
                    // after the generator.
                    int_Page_Break = 0;
                    file_HTML_write.WriteLine(@"<div style=""page-break-after: always;""></div>");
                }


                //発電機
                if (chx_GbxTab02_04_Use.Checked)
                {
                    // The generator section places the scale strip before its first heading,
                    // unlike most other sections, and shows G_12, G_13, G_14 and G_11 in that
                    // order.
                    int_Page_Break += 1;

                    file_HTML_write.WriteLine(@"<a name=""ggen""></a>" + @"
");
                    file_HTML_write.WriteLine(@"<h2>発電機</h2>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_Scales.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<b>動作・使用</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_12.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<b>発電出力対消費量(率)      Max=" + txb_GbxTab02_04_14.Text + lbl_GbxTab02_04_Sub_14.Text + @"</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_13.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<b>残燃料</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_14.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<b>給油実施期間</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_11.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");

                    file_HTML_write.WriteLine(@"<div align=""right""><a href=""#top""><p class=""no-print""><br><br>" + str_LinkName_PageTop + @"<br><br></p></a></div><br>");
                }


                //改ページコントロール
                if (int_Page_Break > 1)
                {
                    // The same threshold of more than one pending section is applied after the
                    // generator.
                    int_Page_Break = 0;
                    file_HTML_write.WriteLine(@"<div style=""page-break-after: always;""></div>");
                }


                //汎用蓄電池
                if (chx_GbxTab02_05_Use.Checked)
                {
                    int_Page_Break += 1;

                    file_HTML_write.WriteLine(@"<a name=""gnmb""></a>" + @"
");
                    file_HTML_write.WriteLine(@"<h2>汎用蓄電池</h2>");
                    file_HTML_write.WriteLine(@"<b>動作・使用</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_Scales.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_15.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<b>最大出力対消費量(率)      Max=" + txb_GbxTab02_05_14.Text + lbl_GbxTab02_05_Sub_14.Text + @"</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_16.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<b>電池残量</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_17.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");

                    file_HTML_write.WriteLine(@"<div align=""right""><a href=""#top""><p class=""no-print""><br><br>" + str_LinkName_PageTop + @"<br><br></p></a></div><br>");

                }


                //改ページコントロール
                if (int_Page_Break > 1)
                {
                    // The same check after the general battery section. With one pending section,
                    // the dedicated battery section joins it on the same page.
                    int_Page_Break = 0;
                    file_HTML_write.WriteLine(@"<div style=""page-break-after: always;""></div>");
                }

                //専用蓄電池
                if (chx_GbxTab02_06_Use.Checked)
                {
                    // The dedicated battery section reuses G_18, the chart also shown under
                    // respirator power sources.
                    int_Page_Break += 1;

                    file_HTML_write.WriteLine(@"<a name=""gspb""></a>" + @"
");
                    file_HTML_write.WriteLine(@"<h2>人工呼吸器専用蓄電池</h2>");
                    file_HTML_write.WriteLine(@"<b>動作・使用</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_Scales.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_18.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<b>最大出力対消費量(率)      Max=" + txb_GbxTab02_06_14.Text + lbl_GbxTab02_06_Sub_14.Text + @"</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_19.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");
                    file_HTML_write.WriteLine(@"<b>電池残量</b>");
                    file_HTML_write.WriteLine(@"<img src=""./" + str_Childs_Folder_Name + @"/G_20.png"" alt=""ZenneLio"" title=""ZenneLio"" width=""100%"">");

                    file_HTML_write.WriteLine(@"<div align=""right""><a href=""#top""><p class=""no-print""><br><br>" + str_LinkName_PageTop + @"<br><br></p></a></div><br>");
                }

                //改ページコントロール
                if (int_Page_Break > 0)
                {
                    // This last check uses greater than zero, so even a single pending section
                    // gets a break, and the summary starts on a new printed page.
                    int_Page_Break = 0;
                    file_HTML_write.WriteLine(@"<div style=""page-break-after: always;""></div>");
                }






                // The summary anchor is the target of the summary link in the navigation block.
                file_HTML_write.WriteLine(@"<br><br>");
                file_HTML_write.WriteLine(@"<a name=""summary""></a>" + @"
");
                //サマリー
                file_HTML_write.WriteLine(@"<div align=""center"">");
                file_HTML_write.WriteLine(@"<h1>Summary</h1>");
                file_HTML_write.WriteLine(@"</div>");
                // The text of txb_HTML is inserted without any encoding, so markup typed into it
                // is rendered as HTML.
                file_HTML_write.WriteLine(txb_HTML.Text);

                file_HTML_write.WriteLine(@"<table border='0'  cellpadding='5'  align=""center"" width=""100%"">" + @"
" + @"
<tr>" + @"
<td align=""center""><a href=""https://www.vendor.example"" target=""_blank""><img src=""./" + str_Childs_Folder_Name + @"/Logo_BRIRAVAN_Sqr.png"" alt=""ZenneLio"" title=""ZenneLio""></a></td>" + @"
<td align=""center""><a href=""https://www.project.example"" target=""_blank""><img src=""./" + str_Childs_Folder_Name + @"/Logo_ZenneLio_Sqr.png"" alt=""ZenneLio"" title=""ZenneLio""></a></td></tr>" + @"
<tr>" + @"
<td align=""center""><a href=""https://www.vendor.example"" target=""_blank""><img src=""./" + str_Childs_Folder_Name + @"/Logo_BRIRAVAN_Long.png"" alt=""ZenneLio"" title=""ZenneLio""></a></td>" + @"
<td align=""center""><a href=""https://www.project.example"" target=""_blank""><img src=""./" + str_Childs_Folder_Name + @"/Logo_ZenneLio_Long.png"" alt=""ZenneLio"" title=""ZenneLio""></a></td></tr></table>" + @"

");

                // A fixed contact table. None of its content depends on the simulation.
                file_HTML_write.WriteLine(@"<table border='0'  cellpadding='5'  align=""center"">
<tr>
<td valign=""top""><b><a href=""https://www.vendor.example"" target=""_blank"">サンプル株式会社（サンプル）</a></b></td>
<td valign=""top"">－</td><td valign=""top""><font size=""2"">  <a href=""https://maps.vendor.example/office"" target=""_blank"">〒000-0000　東京都架空区１－２－３</a><br>
  <a href=""mailto:info@vendor.example?subject=停電対策&amp;body=サンプル株式会社宛"">info@vendor.example</a><br>
  <a href=""https://www.vendor.example"" target=""_blank"">https://www.vendor.example</a><br>
  <a href=""https://www.vendor.example/contact/"" target=""_blank"">お問合せフォームを開く（メールアドレス不要）</a>
</font></td></tr>
</table>

");
                file_HTML_write.WriteLine(@"<hr>
");
                file_HTML_write.WriteLine(@"<font size=""1"">
");
                // DateTime.Now is read again here, so the creation time shown can be a few seconds
                // later than the time in the folder and file names.
                file_HTML_write.WriteLine(@"　このレポートは" + DateTime.Now.ToString("yyyy年MM月dd日HH時mm分ss秒") + @"に作成されました。レポート作成は<a href=""https://www.vendor.example"" target=""_blank"">サンプル株式会社</a>と<a href=""https://www.project.example"" target=""_blank"">ZenneLio Project</a>が共同開発した多用途安否確認システム『ZenneLio』をベースとする独自開発の停電シミュレーションシステムを用いています。このレポートの著作権はサンプル株式会社および山田太郎に帰属します。患家の停電対策への利用を許諾しますが、それ以外の利用には著作権者の許諾が必要です。
");
                file_HTML_write.WriteLine(@"</font>");

                file_HTML_write.WriteLine(@"<hr>");
                file_HTML_write.WriteLine(@"<div align=""center"">
<font size=""1"">");
                file_HTML_write.WriteLine(@"This web file was provided by Sample Corporation and ZenneLio Project. [" + DateTime.Now.ToString("yyMMdd") + @"] (C)2013-" + DateTime.Now.ToString("yyyy"));
                file_HTML_write.WriteLine(@"</font></div>");

                file_HTML_write.WriteLine(@"</body>");
                file_HTML_write.WriteLine(@"</html>");

                // Close flushes the buffered text to disk. index.html is complete only after this
                // call, before it is opened below.
                file_HTML_write.Close();

                // Opened through Program.Open using the same parent folder path the images were
                // written under.
                Program.Open(Path.Combine(str_Parent_Folder_Name, "index.html"));
            }
            finally
            {
                // Runs after success and after any exception, so the console marks the end and the
                // form regains its normal layout either way.
                Console.WriteLine("出力終了");

                dataGridView2.Visible = true;
                grb_Tab2_12.Visible = true;
                tabControl1.Visible = true;
                // Tab 1 is selected after the export, the same tab used for the Setup capture,
                // whichever tab was selected before.
                tabControl1.SelectedIndex = 1;

            }
        }

    }
}
