/*
 * Checks the licence round trip. With the registration fields blanked and the licence file
 * deleted, the status check fails. Filling the register form and pressing its send button writes
 * the file, and the entered name does not appear in the file's bytes read as UTF-8. Pointing
 * clsSoftwareStatus at that file then yields the name, the city and a passing check, and the about
 * form shows the licensed name. Cleanup blanks the fields again and deletes the file, so later
 * tests start unregistered.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using InstallUtil;
using Xunit;

namespace QuickSMS.Tests
{
    public class RegistrationTests
    {
        /// <summary>
        /// Sets three private static string fields of clsSoftwareStatus to "" through reflection.
        /// GetField returns null for an unknown name, so renaming one of these fields makes
        /// SetValue throw.
        /// </summary>
        static void Forget()
        {
            foreach (var name in new[] { "_Name", "_HDDModel", "_HDDSerial" })
                typeof(clsSoftwareStatus).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, "");
        }

        [Fact]
        public void RegisteringThisMachineWritesAnEncryptedFileThatTheNextStartAccepts()
        {
            Ui.AnswerMessages(DialogResult.Yes);
            string file = Path.Combine(Db.Folder, "CreditLive.txt");
            if (File.Exists(file)) File.Delete(file);
            // The fields are blanked before the first check so that values left by an earlier test
            // cannot make getSoftwareStatus pass.
            Forget();
            try
            {
                Assert.False(clsSoftwareStatus.getSoftwareStatus());
                Ui.Run(() =>
                {
                    Ui.StartLikeMain();
                    var register = new frmRegister();
                    register.Show();
                    Priv.Get<TextEdit>(register, "txtNAME").Text = "SHIVAJI CO-OP CREDIT SOCIETY";
                    Priv.Get<TextEdit>(register, "txtCITY").Text = "SATARA";
                    Priv.Click(register, "btnSendEmail");
                    register.Close();
                });
                Assert.True(File.Exists(file));
                Assert.DoesNotContain("SHIVAJI", Encoding.UTF8.GetString(File.ReadAllBytes(file)));

                // Once FileName points at the newly written file, the asserts below expect Name
                // and City to be read back from it.
                clsSoftwareStatus.FileName = file;
                Assert.Equal("SHIVAJI CO-OP CREDIT SOCIETY", clsSoftwareStatus.Name);
                Assert.Equal("SATARA", clsSoftwareStatus.City);
                Assert.True(clsSoftwareStatus.getSoftwareStatus());
                Ui.Run(() =>
                {
                    var about = new frmAboutus();
                    about.Show();
                    Assert.Equal("This product is Licensed to: SHIVAJI CO-OP CREDIT SOCIETY", Priv.Get<LabelControl>(about, "lblLicenseType").Text);
                    about.Close();
                });
            }
            finally
            {
                Forget();
                File.Delete(file);
            }
        }
    }
}
