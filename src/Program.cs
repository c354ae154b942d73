/*
 * Sets the thread's culture and UI culture, then starts the Windows Forms main window, and also
 * provides a helper that opens a path or URL with the system's handler. Main takes two culture
 * names from a comma-separated settings file beside the executable, or from the current thread
 * culture if that file is absent. It cuts English, Japanese and Chinese regional names down to the
 * bare language before applying them. A failure anywhere in that step is printed, and the form
 * still launches with whatever culture the thread holds by then.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Linq;
using System.Threading;

namespace ZenneLio
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            //Language setting
            try
            {
                // These "ja" defaults remain when the settings file exists but a field is missing
                // or empty.
                string browserCultureName = "ja";
                string intarfaceCultureName = "ja";
                var langSettingConfigPath = AppDomain.CurrentDomain.BaseDirectory + @"\Settings\ZenneLio_Language.txt";

                if (System.IO.File.Exists(langSettingConfigPath))
                {
                    // Only the first record is read, decoded as Shift_JIS; an empty file makes
                    // ReadFields return null, so Count throws and the catch skips every culture
                    // change.
                    TextFieldParser tfLangSetting = new TextFieldParser(langSettingConfigPath, System.Text.Encoding.GetEncoding("Shift_JIS"));
                    tfLangSetting.TextFieldType = FieldType.Delimited;
                    tfLangSetting.SetDelimiters(new string[] { "," });
                    var strFieldsLangSetting = tfLangSetting.ReadFields();

                    // Field 0 sets CurrentCulture and field 1 sets CurrentUICulture; any further
                    // fields are ignored.
                    for (var i = 0; i < strFieldsLangSetting.Count(); i++)
                    {
                        switch (i)
                        {
                            case 0:
                                if (!string.IsNullOrEmpty(strFieldsLangSetting[0]))
                                    browserCultureName = strFieldsLangSetting[0];
                                break;
                            case 1:
                                if (!string.IsNullOrEmpty(strFieldsLangSetting[1]))
                                    intarfaceCultureName = strFieldsLangSetting[1];
                                break;
                            default:
                                break;
                        }
                    }
                }
                else
                {
                    // Both names come from CurrentCulture here, not from CurrentUICulture.
                    browserCultureName = Thread.CurrentThread.CurrentCulture.Name;
                    intarfaceCultureName = Thread.CurrentThread.CurrentCulture.Name;
                    Console.WriteLine(Thread.CurrentThread.CurrentCulture.Name);
                    Console.WriteLine(Thread.CurrentThread.CurrentUICulture.Name);
                }

                // Contains matches anywhere in the name, so "en-GB,zh-CN" ends as "en" and "zh",
                // while a name like "fr-FR" passes through unchanged.
                if (browserCultureName.Contains("en-"))
                    browserCultureName = "en";
                else if (browserCultureName.Contains("ja-"))
                    browserCultureName = "ja";
                else if (browserCultureName.Contains("zh-"))
                    browserCultureName = "zh";

                if (intarfaceCultureName.Contains("en-"))
                    intarfaceCultureName = "en";
                else if (intarfaceCultureName.Contains("ja-"))
                    intarfaceCultureName = "ja";
                else if (intarfaceCultureName.Contains("zh-"))
                    intarfaceCultureName = "zh";

                //Language setting
                Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo(browserCultureName, false);
                // Passing false ignores the user's overridden regional settings; an unknown name
                // throws and is caught below.
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(intarfaceCultureName, false);

                Console.WriteLine("Main CurrentCulture: {0}", Thread.CurrentThread.CurrentCulture.Name);
                Console.WriteLine("Main CurrentUICulture: {0}", Thread.CurrentThread.CurrentUICulture.Name);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until frmTop closes.
            System.Windows.Forms.Application.Run(new frmTop());
        }

        /// <summary>
        /// Hands a folder, file or URL to the desktop's opener. Mono's shell execute does not fall back
        /// to xdg-open, so there the opener is started by name with a Unix path.
        /// </summary>
        internal static void Open(string target)
        {
            // On the fallback, the target is wrapped in quotes so a path containing spaces reaches
            // the opener as one argument.
            try { System.Diagnostics.Process.Start(target); }
            catch (System.ComponentModel.Win32Exception) { System.Diagnostics.Process.Start("xdg-open", "\"" + target.Replace('\\', System.IO.Path.DirectorySeparatorChar) + "\""); }
        }
    }
}
