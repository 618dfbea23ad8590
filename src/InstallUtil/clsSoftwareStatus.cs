/*
 * Holds registration details in process-wide static fields, loads them from an encrypted
 * registration file, and checks the stored disk identity against the current machine. Setting
 * FileName to a path that exists calls getRegistrationDetail. That method decrypts the file into
 * memory and copies each tagged value into its field. A field whose tag is absent keeps its
 * earlier value. getSoftwareStatus then reads the live disk model and serial through
 * clsSystemInformation and returns true only when both equal the loaded values. FileName must be
 * set first, because until then the stored values are still their initial empty strings.
 */
using System;
using System.IO;

namespace InstallUtil
{
    public static class clsSoftwareStatus
    {
        #region Varibale Decelaration
        /// <summary>
        /// All fields start as "", so any tag missing from the registration file leaves "" in its
        /// field.
        /// </summary>
        private static bool _Activated = false;
        private static string _SoftwareName = "";
        private static string _SoftwareVersion = "";
        private static string _SoftwareLenguage = "";
        private static string _Name = "";
        private static string _Address = "";
        private static string _City = "";
        private static string _PinCode = "";
        private static string _District = "";
        private static string _State = "";
        private static string _Phone1 = "";
        private static string _Phone2 = "";
        private static string _Mobile = "";
        private static string _Fax = "";
        private static string _EMail = "";
        private static string _CPName = "";
        private static string _Designation = "";
        private static string _RegNo = "";
        private static string _RegDate = "";
        private static string _LisenceKey = "";
        /// <summary>
        /// These hardware fields have no public property. They are filled only by
        /// getRegistrationDetail, and getSoftwareStatus reads only _HDDModel and _HDDSerial.
        /// </summary>
        private static string _MotherboardSerial = "";
        private static string _ProcessorSerial = "";
        private static string _NICSerial = "";
        private static string _HDDModel = "";
        private static string _HDDSerial = "";

        /// <summary>
        /// Stays null until the FileName setter assigns it, and getRegistrationDetail reads the
        /// path from here.
        /// </summary>
        private static string _FileName;
        #endregion

        #region Class Properties

        #region File Properties
        /// <summary>
        /// Full Path of the Registration File
        /// </summary>
        public static string FileName { get { return _FileName; } set { _FileName = value; if (File.Exists(_FileName)) getRegistrationDetail(); } }
        #endregion

        #region Software Properties
        /// <summary>
        /// Name of the Software to which Registration is Done
        /// </summary>
        public static string SoftwareName { get { return _SoftwareName; } set { _SoftwareName = value; } }

        /// <summary>
        /// Version of the Software to which Registration is done
        /// </summary>
        public static string SoftwareVersion { get { return _SoftwareVersion; } set { _SoftwareVersion = value; } }
        /// <summary>
        /// Software Work Support Lenguage
        /// </summary>
        public static string SoftwareLenguage { get { return _SoftwareLenguage; } set { _SoftwareLenguage = value; } }
        #endregion

        #region Client  Properties
        /// <summary>
        /// Name of the Client
        /// </summary>
        public static string Name { get { return _Name; } set { _Name = value; } }
        /// <summary>
        /// Address of the Client
        /// </summary>
        public static string Address { get { return _Address; } set { _Address = value; } }
        /// <summary>
        /// City name of the Client
        /// </summary>
        public static string City { get { return _City; } set { _City = value; } }
        /// <summary>
        /// Pin Code of the Client
        /// </summary>
        public static string PinCode { get { return _PinCode; } set { _PinCode = value; } }
        /// <summary>
        /// District of the Client
        /// </summary>
        public static string District { get { return _District; } set { _District = value; } }
        /// <summary>
        /// State/Country of the Client
        /// </summary>
        public static string State { get { return _State; } set { _State = value; } }
        /// <summary>
        /// Office/Residence Phone1/Landline No of the Client
        /// </summary>
        public static string Phone1 { get { return _Phone1; } set { _Phone1 = value; } }
        /// <summary>
        /// Office/Residence Phone2/Landline No of the Client
        /// </summary>
        public static string Phone2 { get { return _Phone2; } set { _Phone2 = value; } }
        /// <summary>
        /// Mobile No of the Client
        /// </summary>
        public static string Mobile { get { return _Mobile; } set { _Mobile = value; } }
        /// <summary>
        /// Fax No of the Client
        /// </summary>
        public static string Fax { get { return _Fax; } set { _Fax = value; } }
        /// <summary>
        /// Email Id of the Client
        /// </summary>
        public static string EMail { get { return _EMail; } set { _EMail = value; } }
        /// <summary>
        /// Contact Person Name of the Client
        /// </summary>
        public static string CPName { get { return _CPName; } set { _CPName = value; } }
        /// <summary>
        /// Designation of the Person who Registered the software
        /// </summary>
        public static string Designation { get { return _Designation; } set { _Designation = value; } }
        #endregion

        #region Registration Properties
        /// <summary>
        /// Auto generated Registration number
        /// </summary>
        public static string RegNo { get { return _RegNo; } set { _RegNo = value; } }
        /// <summary>
        /// Registration Date by the user
        /// </summary>
        public static string RegDate { get { return _RegDate; } set { _RegDate = value; } }
        /// <summary>
        /// License Key 
        /// </summary>
        public static string LisenceKey { get { return _LisenceKey; } set { _LisenceKey = value; } }

        /// <summary>
        /// True if activated False if not activated
        /// </summary>
        public static bool Activated { get { return _Activated; } set { _Activated = value; } }
        #endregion

        #endregion
        /// <summary>
        /// Configures the crypto component (AES-256, CBC mode, PKCS7 padding, zlib compression)
        /// before it decrypts. These settings must match the ones used to write the file, or the
        /// decrypted text will not contain the expected tags.
        /// </summary>
        public static void getRegistrationDetail()
        {
            try
            {
                WODCRYPTCOMLib.wodCryptCom wODCRYPTCOMLib = new WODCRYPTCOMLib.wodCryptCom();
                WODCRYPTCOMLib.FileBlob FBlobClass = new WODCRYPTCOMLib.FileBlob();
                WODCRYPTCOMLib.MemBlob MBlobClass = new WODCRYPTCOMLib.MemBlob();

                wODCRYPTCOMLib.SecretKey = "<SECRET_KEY>";
                wODCRYPTCOMLib.Compression = WODCRYPTCOMLib.CryptoCompression.ZlibCompression;
                wODCRYPTCOMLib.Mode = WODCRYPTCOMLib.CryptoModes.CBC;
                wODCRYPTCOMLib.Optimized = false;
                wODCRYPTCOMLib.Padding = WODCRYPTCOMLib.CryptoPadding.PadPKCS7;
                wODCRYPTCOMLib.type = WODCRYPTCOMLib.CryptoTypes.AES256;
                wODCRYPTCOMLib.LicenseKey = "<WODCRYPT_LICENSE_KEY>";
                // Optimized is set twice, and this later assignment means the component runs with
                // it true.
                wODCRYPTCOMLib.Optimized = true;

                // The file blob reads from the stored path, and Decrypt writes the plaintext into
                // the memory blob, whose Text is parsed below.
                FBlobClass.Filename = _FileName;
                wODCRYPTCOMLib.Decrypt((WODCRYPTCOMLib.Blob)FBlobClass, (WODCRYPTCOMLib.Blob)MBlobClass);
                // If the decrypted text is null or empty, nothing is parsed and every field keeps
                // its current value.
                if (MBlobClass.Text != "" && MBlobClass.Text != null)
                {
                    // Each field is overwritten only when its opening tag is found past the start
                    // of the text. For example, "..<_CITY>abc</_CITY>.." sets _City to "abc".
                    if (MBlobClass.Text.IndexOf("<_SOFTWARENAME>", 0) > 0)
                        _SoftwareName = StringPart(MBlobClass.Text, "<_SOFTWARENAME>", "</_SOFTWARENAME>");
                    if (MBlobClass.Text.IndexOf("<_SOFTWAREVERSION>", 0) > 0)
                        _SoftwareVersion = StringPart(MBlobClass.Text, "<_SOFTWAREVERSION>", "</_SOFTWAREVERSION>");
                    if (MBlobClass.Text.IndexOf("<_SOFTWARELENGUAGE>", 0) > 0)
                        _SoftwareLenguage = StringPart(MBlobClass.Text, "<_SOFTWARELENGUAGE>", "</_SOFTWARELENGUAGE>");

                    if (MBlobClass.Text.IndexOf("<_NAME>", 0) > 0)
                        _Name = StringPart(MBlobClass.Text, "<_NAME>", "</_NAME>");
                    if (MBlobClass.Text.IndexOf("<_ADDRESS>", 0) > 0)
                        _Address = StringPart(MBlobClass.Text, "<_ADDRESS>", "</_ADDRESS>");
                    if (MBlobClass.Text.IndexOf("<_CITY>", 0) > 0)
                        _City = StringPart(MBlobClass.Text, "<_CITY>", "</_CITY>");
                    if (MBlobClass.Text.IndexOf("<_PINCODE>", 0) > 0)
                        _PinCode = StringPart(MBlobClass.Text, "<_PINCODE>", "</_PINCODE>");
                    if (MBlobClass.Text.IndexOf("<_DISTRICT>", 0) > 0)
                        _District = StringPart(MBlobClass.Text, "<_DISTRICT>", "</_DISTRICT>");
                    if (MBlobClass.Text.IndexOf("<_STATE>", 0) > 0)
                        _State = StringPart(MBlobClass.Text, "<_STATE>", "</_STATE>");
                    if (MBlobClass.Text.IndexOf("<_PHONE1>", 0) > 0)
                        _Phone1 = StringPart(MBlobClass.Text, "<_PHONE1>", "</_PHONE1>");
                    if (MBlobClass.Text.IndexOf("<_PHONE2>", 0) > 0)
                        _Phone2 = StringPart(MBlobClass.Text, "<_PHONE2>", "</_PHONE2>");
                    if (MBlobClass.Text.IndexOf("<_MOBILE>", 0) > 0)
                        _Mobile = StringPart(MBlobClass.Text, "<_MOBILE>", "</_MOBILE>");
                    if (MBlobClass.Text.IndexOf("<_FAX>", 0) > 0)
                        _Fax = StringPart(MBlobClass.Text, "<_FAX>", "</_FAX>");
                    if (MBlobClass.Text.IndexOf("<_EMAIL>", 0) > 0)
                        _EMail = StringPart(MBlobClass.Text, "<_EMAIL>", "</_EMAIL>");
                    if (MBlobClass.Text.IndexOf("<_CPNAME>", 0) > 0)
                        _CPName = StringPart(MBlobClass.Text, "<_CPNAME>", "</_CPNAME>");
                    if (MBlobClass.Text.IndexOf("<_DESIGNATION>", 0) > 0)
                        _Designation = StringPart(MBlobClass.Text, "<_DESIGNATION>", "</_DESIGNATION>");
                    if (MBlobClass.Text.IndexOf("<_REGNO>", 0) > 0)
                        _RegNo = StringPart(MBlobClass.Text, "<_REGNO>", "</_REGNO>");
                    if (MBlobClass.Text.IndexOf("<_REGDATE>", 0) > 0)
                        _RegDate = StringPart(MBlobClass.Text, "<_REGDATE>", "</_REGDATE>");
                    if (MBlobClass.Text.IndexOf("<_LISENCEKEY>", 0) > 0)
                        _LisenceKey = StringPart(MBlobClass.Text, "<_LISENCEKEY>", "</_LISENCEKEY>");
                    // The hardware values stored in the file are kept here for the comparison done
                    // in getSoftwareStatus.
                    if (MBlobClass.Text.IndexOf("<_MOTHERBOARDSERIAL>", 0) > 0)
                        _MotherboardSerial = StringPart(MBlobClass.Text, "<_MOTHERBOARDSERIAL>", "</_MOTHERBOARDSERIAL>");
                    if (MBlobClass.Text.IndexOf("<_PROCESSORSERIAL>", 0) > 0)
                        _ProcessorSerial = StringPart(MBlobClass.Text, "<_PROCESSORSERIAL>", "</_PROCESSORSERIAL>");
                    if (MBlobClass.Text.IndexOf("<_NICSERIAL>", 0) > 0)
                        _NICSerial = StringPart(MBlobClass.Text, "<_NICSERIAL>", "</_NICSERIAL>");
                    if (MBlobClass.Text.IndexOf("<_HDDMODEL>", 0) > 0)
                        _HDDModel = StringPart(MBlobClass.Text, "<_HDDMODEL>", "</_HDDMODEL>");
                    if (MBlobClass.Text.IndexOf("<_HDDSERIAL>", 0) > 0)
                        _HDDSerial = StringPart(MBlobClass.Text, "<_HDDSERIAL>", "</_HDDSERIAL>");
                }
            }
            catch (Exception ex)
            {
                // The message is logged and the exception is then rethrown, so a caller that sets
                // FileName sees a decryption or parsing failure from inside the property setter.
                clsCommonFunctions.clsCommonFunctions.ErrorLog(ex.Message);
                throw;
            }
        }
        /// <summary>
        /// Compares the live disk identity with the values loaded by getRegistrationDetail. The
        /// result depends only on the disk model and serial matching.
        /// </summary>
        public static bool getSoftwareStatus()
        {
            bool status = false;
            string ProcessorID = "";
            string MacAddress = "";
            string hddmodel = "";
            string hddsn = "";
            clsSystemInformation si = new clsSystemInformation();
            // All four identifiers are read, but only hddmodel and hddsn reach the comparison
            // below.
            hddmodel = si.GetHDDSerialModel();
            hddsn = si.GetHDDSerialNumber();
            MacAddress = si.GetMacAddress();
            ProcessorID = si.GetProcessorSerial();
            // The comparison is exact and case-sensitive. Both live values are trimmed while
            // StringPart does not trim, so a stored value with stray spaces will not match.
            if (hddmodel == _HDDModel && hddsn == _HDDSerial)
            {
                status = true;
            }
            return status;
        }
        /// <summary>
        /// Returns the text between the first occurrence of each tag. For example, with
        /// "x&lt;_A&gt;ab&lt;/_A&gt;" the start tag is at index 1, so the value starts at 1+4=5,
        /// the end tag is at index 7, and the length is 7-1-4=2, giving "ab". A missing end tag
        /// gives IndexOf -1 and a negative length, so Substring throws, and getRegistrationDetail
        /// then logs and rethrows.
        /// </summary>
        private static string StringPart(string StringValue, string KeyValueStart, string KeyValueEnd)
        {
            return StringValue.Substring(StringValue.IndexOf(KeyValueStart, 0) + KeyValueStart.Length, StringValue.IndexOf(KeyValueEnd, 0) - StringValue.IndexOf(KeyValueStart, 0) - KeyValueStart.Length);
        }
    }
}
