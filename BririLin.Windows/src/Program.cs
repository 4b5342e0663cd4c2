/*
 * Starts the Windows Forms application only when SingleApplication.Run() returns true, then sets
 * up the multilingual service. If that setup throws, the numeric code in the exception message
 * decides whether the user is asked to continue in English. The main screen opens only while the
 * result stays Yes, and any exception that escapes is shown in an error box.
 */
using System;
using System.Windows.Forms;
using SingleInstance;
using Fenmelix.Core.Framework.Service;

namespace BririLin.Windows
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        { 
            try
            {
                // When Run returns false, Main skips everything below and returns without opening
                // a window.
                if (SingleApplication.Run())
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Starts as Yes so a successful initialization, or a code with no prompt,
                    // still reaches the main screen.
                    DialogResult result = DialogResult.Yes;

                    try
                    {
                        MultilingualService.Instance.Initialize("IDA5 Mini", Application.StartupPath + "\\LanguageErrorLog.txt");
                    }
                    catch (Exception ex)
                    {
                        // The initializer signals failure by putting a numeric code in the
                        // exception message; a non-numeric message makes Convert.ToInt32 throw,
                        // which the outer catch shows before the program exits.
                        switch (Convert.ToInt32(ex.Message))
                        { 
                            case 1:
                                result = MessageBox.Show("Error in language file. Try again with proper languge file\nClick YES to continue in English\nClick No to Abort", "IDA5 Mini Plug-In", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                break;
                            // Codes 2, 4, 5 and 404, and any unlisted code, show nothing and keep
                            // result Yes, so startup continues.
                            case 2:
                                break;
                            case 3:
                                result = MessageBox.Show("language file is not proper\nClick Yes to continue in English\nClick No to Abort", "IDA5 Mini Plug-In", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                break;
                            case 4:
                                break;
                            case 5:
                                break;
                            case 101:
                                result = MessageBox.Show("language file not found\nClick Yes to continue in English\nClick No to Abort", "IDA5 Mini Plug-In", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                break;
                            case 404:
                                break;
                        } 
                    }
                    // Choosing No in any of the prompts above leaves result No, so Main returns
                    // without running MainScreen.
                    if (result == DialogResult.Yes)
                    {
                        Application.Run(new MainScreen());
                    }
                }
            }
            catch (Exception ex)
            {
                // After this message box closes, Main returns and the application ends.
                MessageBox.Show(ex.Message, "IDA5 Mini Plug-In", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
