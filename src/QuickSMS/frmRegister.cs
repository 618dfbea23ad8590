/*
 * Builds the registration request for the software. On load the form shows the stored registration
 * details; the Send Email handler adds hardware details to hidden fields and wraps every editor's
 * text in a tag named by its Tag. The handler then compresses and encrypts that text with AES-256
 * and writes it to a file beside the program. Exit closes the form, and a hidden button fills the
 * fields with fixed sample values.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace QuickSMS
{
    public partial class frmRegister : DevExpress.XtraEditors.XtraForm
    {
        public frmRegister()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies each stored field from InstallUtil.clsSoftwareStatus into its editor so the user
        /// can check or edit it before sending.
        /// </summary>
        private void frmRegister_Load(object sender, EventArgs e)
        {
            txtNAME.Text = InstallUtil.clsSoftwareStatus.Name;
            txtADDRESS.Text = InstallUtil.clsSoftwareStatus.Address;
            txtCITY.Text = InstallUtil.clsSoftwareStatus.City;
            txtPINCODE.Text = InstallUtil.clsSoftwareStatus.PinCode;
            txtDISTRICT.Text = InstallUtil.clsSoftwareStatus.District;
            txtSTATE.Text = InstallUtil.clsSoftwareStatus.State;
            txtPHONE1.Text = InstallUtil.clsSoftwareStatus.Phone1;
            txtPHONE2.Text = InstallUtil.clsSoftwareStatus.Phone2;
            txtMOBILE.Text = InstallUtil.clsSoftwareStatus.Mobile;
            txtFAX.Text = InstallUtil.clsSoftwareStatus.Fax;
            txtEMAIL.Text = InstallUtil.clsSoftwareStatus.EMail;
            txtCPNAME.Text = InstallUtil.clsSoftwareStatus.CPName;
            txtDESIGNATION.Text = InstallUtil.clsSoftwareStatus.Designation;
            txtREGNO.Text = InstallUtil.clsSoftwareStatus.RegNo;
            txtREGDATE.Text = InstallUtil.clsSoftwareStatus.RegDate;
            txtLISENCEKEY.Text = InstallUtil.clsSoftwareStatus.LisenceKey;
        }

        private void btnSendEmail_Click(object sender, EventArgs e)
        {

            InstallUtil.clsSystemInformation objInfo = new InstallUtil.clsSystemInformation();


            // The hardware editors are hidden but still sit in this.Controls, so the loop below
            // picks them up; the motherboard field is not filled here and keeps whatever text it
            // already has.
            txtHDDMODEL.Text = objInfo.GetHDDSerialModel();
            txtHDDSERIAL.Text = objInfo.GetHDDSerialNumber();
            txtNICSERIAL.Text = objInfo.GetMacAddress();
            txtPROCESSORSERIAL.Text = objInfo.GetProcessorSerial();
            Application.DoEvents();
            string strEmailText = "";
            // Only direct children of the form are visited, in the designer's Controls.Add order.
            // Example: txtCITY with Tag "_CITY" and text "X" adds "<_CITY>X</_CITY>"; an empty
            // field still adds its empty tag pair.
            foreach (Control  contlOne in this.Controls)
            {
                if (contlOne is TextEdit || contlOne is MemoEdit)
                {
                    strEmailText = strEmailText + "<" + Convert.ToString(contlOne.Tag) + ">" + contlOne.Text + "</" + Convert.ToString(contlOne.Tag) + ">";
                }
            }

            WODCRYPTCOMLib.wodCryptCom objEncrypt = new WODCRYPTCOMLib.wodCryptCom(); ;
            WODCRYPTCOMLib.MemBlob objMemoBlob = new WODCRYPTCOMLib.MemBlob();
            WODCRYPTCOMLib.FileBlob objFileBlob = new WODCRYPTCOMLib.FileBlob();
            objEncrypt.SecretKey = "<SECRET_KEY>";
            // Zlib-compresses the text before AES-256 in CBC mode with PKCS7 padding, so any
            // reader of the file needs the same key and settings.
            objEncrypt.Compression = WODCRYPTCOMLib.CryptoCompression.ZlibCompression;
            objEncrypt.Mode = WODCRYPTCOMLib.CryptoModes.CBC;
            objEncrypt.Optimized = false;
            objEncrypt.Padding = WODCRYPTCOMLib.CryptoPadding.PadPKCS7;
            objEncrypt.type = WODCRYPTCOMLib.CryptoTypes.AES256;
            objEncrypt.LicenseKey = "<WODCRYPT_LICENSE_KEY>";
            objEncrypt.Optimized = true;

            objMemoBlob.Text = strEmailText ;
            // The output goes to CreditLive.txt in the program's startup folder.
            objFileBlob.Filename = Application.StartupPath + "\\CreditLive.txt";
            objEncrypt.Encrypt((WODCRYPTCOMLib.Blob)objMemoBlob, (WODCRYPTCOMLib.Blob)objFileBlob);
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The button is hidden in the designer, so this fill is reached only if it is made
        /// visible.
        /// </summary>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
                    txtNAME.Text = "SAMPLE SYSTEMS AND SOFTWARE";
                    txtADDRESS.Text = "12-MAIN CHAMBERS, PARK ROAD,";
                    txtCITY.Text = "SAMPLECITY";
                    txtPINCODE.Text = "000000";
                    txtDISTRICT.Text = "SAMPLECITY";
                    txtSTATE.Text = "SAMPLESTATE";
                    txtPHONE1.Text = "5550100";
                    txtMOBILE.Text = "5550100200";
                    txtEMAIL.Text = "contact@example.com";
                    txtCPNAME.Text = "JOHN DOE";
                    txtDESIGNATION.Text = "Founder and CEO";
                    txtLISENCEKEY.Text = "AABBCCDDEEFF";
        }
    }
}
