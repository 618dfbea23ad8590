using System;
using System.Text;

namespace QuickSMS
{
    /// <summary>
    /// Reads a received SMS-DELIVER PDU (GSM 03.40), as the modem gives it after AT+CMGR in PDU
    /// mode. GetPDU returns the text and fills the message centre, message type, protocol,
    /// sender, data coding scheme and time stamp. The text is decoded as the data coding scheme
    /// says: GSM 7-bit default alphabet, 8-bit data or UCS2.
    /// </summary>
    class PDUdecoder
    {
        public string SMSCAddress = "";
        public string SMSType = "";
        public string ProtocolID = "";
        public string SenderMobileno = "";
        public string DataCodingScheme = "";
        public string TimeStamp = "";

        private string pdu;
        private int pos;

        private int Octet()
        {
            int value = Convert.ToInt32(pdu.Substring(pos, 2), 16);
            pos += 2;
            return value;
        }

        // An address of the given number of digits (semi-octets), with '+' for type 91.
        private string Address(int digits, int type)
        {
            StringBuilder sb = new StringBuilder();
            int length = digits + (digits % 2);
            string swapped = pdu.Substring(pos, length);
            pos += length;
            for (int i = 0; i < length; i += 2)
            {
                sb.Append(swapped[i + 1]);
                sb.Append(swapped[i]);
            }
            string number = sb.ToString().TrimEnd('F', 'f');
            return (type == 0x91 ? "+" : "") + number;
        }

        public string GetPDU(string pduText)
        {
            pdu = pduText.Trim();
            pos = 0;

            int smscLength = Octet();
            if (smscLength > 0)
            {
                int type = Octet();
                SMSCAddress = Address((smscLength - 1) * 2, type);
            }
            else
            {
                SMSCAddress = "";
            }

            int first = Octet();
            SMSType = (first & 0x03) == 0 ? "SMS-DELIVER" : ((first & 0x03) == 2 ? "SMS-STATUS-REPORT" : "SMS-SUBMIT");
            bool header = (first & 0x40) != 0;

            int senderDigits = Octet();
            int senderType = Octet();
            SenderMobileno = Address(senderDigits, senderType);

            ProtocolID = Octet().ToString("X2");
            int dcs = Octet();
            int alphabet = (dcs & 0xC0) == 0 ? (dcs >> 2) & 0x03 : ((dcs & 0xF0) == 0xF0 ? (dcs >> 2) & 0x01 : 0);
            DataCodingScheme = alphabet == 2 ? "UCS2" : (alphabet == 1 ? "8-bit" : "7-bit");

            // Time stamp: year, month, day, hour, minute, second as swapped digits, then the zone
            // in quarter hours.
            string[] parts = new string[7];
            for (int i = 0; i < 7; i++)
            {
                string two = pdu.Substring(pos, 2);
                pos += 2;
                parts[i] = two[1].ToString() + two[0].ToString();
            }
            int zone = Convert.ToInt32(parts[6].Substring(0, 1), 16);
            bool negative = (zone & 0x08) != 0;
            int quarters = (zone & 0x07) * 10 + Convert.ToInt32(parts[6].Substring(1, 1));
            TimeStamp = parts[2] + "/" + parts[1] + "/" + parts[0] + " " + parts[3] + ":" + parts[4] + ":" + parts[5]
                + (negative ? "-" : "+") + (quarters / 4).ToString("00") + ":" + ((quarters % 4) * 15).ToString("00");

            int dataLength = Octet();
            byte[] data = new byte[(pdu.Length - pos) / 2];
            for (int i = 0; i < data.Length; i++)
            {
                data[i] = (byte)Octet();
            }

            int headerOctets = header && data.Length > 0 ? data[0] + 1 : 0;
            if (alphabet == 2)
            {
                return Encoding.BigEndianUnicode.GetString(data, headerOctets, Math.Min(dataLength, data.Length) - headerOctets);
            }
            if (alphabet == 1)
            {
                return Encoding.GetEncoding(28591).GetString(data, headerOctets, Math.Min(dataLength, data.Length) - headerOctets);
            }
            return Unpack(data, dataLength, headerOctets);
        }

        // Unpacks septets, skipping the user data header (and its fill bits) when there is one.
        private static string Unpack(byte[] data, int septets, int headerOctets)
        {
            StringBuilder sb = new StringBuilder();
            int skip = (headerOctets * 8 + 6) / 7;
            bool escaped = false;
            for (int i = skip; i < septets; i++)
            {
                int bit = i * 7;
                int index = bit / 8;
                int shift = bit % 8;
                int value = data[index] >> shift;
                if (shift > 1 && index + 1 < data.Length)
                {
                    value |= data[index + 1] << (8 - shift);
                }
                value &= 0x7F;
                if (value == 0x1B && !escaped)
                {
                    escaped = true;
                    continue;
                }
                sb.Append(PDUencoder.FromSeptet(value, escaped));
                escaped = false;
            }
            return sb.ToString();
        }
    }
}
