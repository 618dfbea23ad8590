using System;
using System.Text;

namespace QuickSMS
{
    /// <summary>
    /// Builds the SMS-SUBMIT PDU (GSM 03.40) that clsSMSSend hands to the modem in PDU mode: the
    /// SMSC part first, led by its length in octets, then the submit header, the destination
    /// number as semi-octets, and the text in the GSM 7-bit default alphabet packed into septets.
    /// Texts longer than 160 septets are cut at 160. The PDU ends with Ctrl+Z, the character that
    /// tells the modem the PDU is complete; being a single character, it does not change the octet
    /// count that clsSMSSend works out for AT+CMGS.
    /// </summary>
    class PDUencoder
    {
        // GSM 03.38 default alphabet, by septet value; a character outside it and its extension
        // table is sent as '?'.
        private const string GSMAlphabet = "@£$¥èéùìòÇ\nØø\rÅåΔ_ΦΓΛΩΠΨΣΘΞ\u001bÆæßÉ !\"#¤%&'()*+,-./0123456789:;<=>?¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà";
        private const string GSMExtension = "\f^{}\\[~]|€";
        private const string GSMExtensionCodes = "\u000a\u0014\u0028\u0029\u002f\u003c\u003d\u003e\u0040\u0065";

        public string GetPDUString(string messageCentre, string phone, string text)
        {
            StringBuilder pdu = new StringBuilder();
            // SMSC: "00" lets the modem use its own message centre.
            if (messageCentre == null || messageCentre.Trim() == "")
            {
                pdu.Append("00");
            }
            else
            {
                string smsc = SemiOctets(messageCentre);
                pdu.Append(((smsc.Length / 2) + 1).ToString("X2"));
                pdu.Append(NumberType(messageCentre));
                pdu.Append(smsc);
            }
            // First octet 11: SMS-SUBMIT with a relative validity period; message reference 00.
            pdu.Append("1100");
            string digits = Digits(phone);
            pdu.Append(digits.Length.ToString("X2"));
            pdu.Append(NumberType(phone));
            pdu.Append(SemiOctets(phone));
            // Protocol 00, default alphabet 00, validity AA (four days).
            pdu.Append("0000AA");
            byte[] septets = Septets(text);
            pdu.Append(septets.Length.ToString("X2"));
            pdu.Append(Pack(septets));
            pdu.Append((char)26);
            return pdu.ToString();
        }

        private static string Digits(string number)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in number)
            {
                if (char.IsDigit(c))
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        // 91 for a number in international form (a '+' or a country code in front of ten
        // digits), 81 for a national one.
        private static string NumberType(string number)
        {
            return (number.Trim().StartsWith("+") || Digits(number).Length > 10) ? "91" : "81";
        }

        // Digits swapped in pairs, an odd count padded with F: 919822 gives 198922.
        private static string SemiOctets(string number)
        {
            string digits = Digits(number);
            if (digits.Length % 2 == 1)
            {
                digits = digits + "F";
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < digits.Length; i += 2)
            {
                sb.Append(digits[i + 1]);
                sb.Append(digits[i]);
            }
            return sb.ToString();
        }

        private static byte[] Septets(string text)
        {
            System.Collections.Generic.List<byte> list = new System.Collections.Generic.List<byte>();
            foreach (char c in text ?? "")
            {
                int code = GSMAlphabet.IndexOf(c);
                int ext = GSMExtension.IndexOf(c);
                if (code >= 0 && c != '\u001b')
                {
                    if (list.Count + 1 > 160) break;
                    list.Add((byte)code);
                }
                else if (ext >= 0)
                {
                    if (list.Count + 2 > 160) break;
                    list.Add(0x1B);
                    list.Add((byte)GSMExtensionCodes[ext]);
                }
                else
                {
                    if (list.Count + 1 > 160) break;
                    list.Add((byte)'?');
                }
            }
            return list.ToArray();
        }

        // Packs 7-bit septets into octets, low bits first, as hex.
        private static string Pack(byte[] septets)
        {
            StringBuilder sb = new StringBuilder();
            int bits = 0;
            int value = 0;
            foreach (byte s in septets)
            {
                value |= s << bits;
                bits += 7;
                while (bits >= 8)
                {
                    sb.Append((value & 0xFF).ToString("X2"));
                    value >>= 8;
                    bits -= 8;
                }
            }
            if (bits > 0)
            {
                sb.Append((value & 0xFF).ToString("X2"));
            }
            return sb.ToString();
        }

        internal static char FromSeptet(int septet, bool escaped)
        {
            if (escaped)
            {
                int ext = GSMExtensionCodes.IndexOf((char)septet);
                return ext >= 0 ? GSMExtension[ext] : ' ';
            }
            return septet < GSMAlphabet.Length ? GSMAlphabet[septet] : '?';
        }
    }
}
