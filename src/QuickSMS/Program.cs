/*
 * Sets up the DevExpress skins, records the program version and prepares the connection, then
 * opens the main form only while the current time is before a fixed cutoff; any startup error is
 * logged and rethrown.
 */
using System;
using System.Windows.Forms;
using clsCommonFunctions;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.UserSkins;
using System.IO;
using InstallUtil;



namespace QuickSMS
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
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                SkinManager.EnableFormSkins();
                OfficeSkins.Register();
                BonusSkins.Register();
                UserLookAndFeel.Default.SetSkinStyle("Summer 2008");
                // frmHistory compares this value with 9.2 to decide whether grid filtering is
                // allowed, so with "9.1" filtering stays off.
                clsPublicVaribles.CurrentVersion = "9.1";
                

                clsConnection.clsConnectionStatic.getcon();

                // The path is handed over only when the file exists; otherwise
                // clsSoftwareStatus.FileName keeps whatever value it already has.
                if (File.Exists(Application.StartupPath + "\\" + "CreditLive.txt"))
                    clsSoftwareStatus.FileName = Application.StartupPath + "\\" + "CreditLive.txt";

                if (DateTime.Now < new DateTime(2014, 09, 01))
                {
                    Application.Run(new mdiQuickSMS());
                }
                
            }
            catch (Exception ex)
            {
                clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message + ex.Source);

               // Rethrowing after logging keeps the exception, so startup still fails visibly
               // instead of ending quietly.
               throw;
            }
        }
    }
}
