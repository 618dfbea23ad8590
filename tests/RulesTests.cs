/*
 * Pins the SMS PDU encoder and decoder to hand-worked hex strings, and the Indian amount-in-words
 * converter to fixed phrases. The encoder cases cover the full SUBMIT layout, an empty SMSC that
 * gives a leading 00, truncation of long text and extension characters that cost two septets. The
 * decoder cases read one 7-bit DELIVER PDU and one UCS2 PDU.
 */
using Xunit;

namespace QuickSMS.Tests
{
    public class PduTests
    {
        [Fact]
        public void EncoderBuildsTheSubmitPduWorkedOutFromTheStandard()
        {
            // SMSC +919822078000: 07 91 198922700800; SMS-SUBMIT 11, MR 00; 12 digits, type 91,
            // 919876543210 as 198967452301; PID 00, DCS 00, VP AA; "hellohello" is 10 septets
            // packed into E8329BFD4697D9EC37, then Ctrl+Z.
            string pdu = new PDUencoder().GetPDUString("+919822078000", "919876543210", "hellohello");
            Assert.Equal("07911989227008001100" + "0C91" + "198967452301" + "0000AA" + "0A" + "E8329BFD4697D9EC37" + "\u001a", pdu);
            // With an empty SMSC the PDU starts with 00 and the rest of the header is unchanged,
            // so the first 22 characters are 00 + 1100 + 0C91 + the 12 swapped digits (2+4+4+12).
            Assert.Equal("0011000C91198967452301", new PDUencoder().GetPDUString("", "919876543210", "").Substring(0, 22));
        }

        [Fact]
        public void EncoderCutsTextsAt160SeptetsAndEscapesExtensionCharacters()
        {
            // 200 characters exceed the limit. The Ctrl+Z terminator is trimmed so that the length
            // arithmetic below counts only hex characters.
            string pdu = new PDUencoder().GetPDUString("", "9876543210", new string('a', 200)).TrimEnd('\u001a');
            // The header before the user-data length takes 26 characters: SMSC 00 (2), 1100 (4),
            // address length and type (4), ten digits as five bytes (10), and PID, DCS and VP (6).
            // A0 is 160 septets.
            Assert.Equal("A0", pdu.Substring(26, 2));
            // 160 septets pack into 160*7/8 = 140 octets, which are the hex pairs after the 28
            // header characters.
            Assert.Equal(140, (pdu.Length - 28) / 2);
            // '[' is ESC 3C: two septets.
            Assert.Equal("02", new PDUencoder().GetPDUString("", "9876543210", "[").Substring(26, 2));
        }

        [Fact]
        public void DecoderReadsSenderTimeStampAndText()
        {
            // SMS-DELIVER from +919876543210, 14/12/26 10:30:00 +05:30, 7-bit "hellohello".
            var d = new PDUdecoder();
            string text = d.GetPDU("07911989227008000" + "40C91198967452301" + "0000" + "6221410103002" + "20A" + "E8329BFD4697D9EC37");
            Assert.Equal("hellohello", text);
            Assert.Equal("+919876543210", d.SenderMobileno);
            Assert.Equal("+919822078000", d.SMSCAddress);
            Assert.Equal("14/12/26 10:30:00+05:30", d.TimeStamp);
            Assert.Equal("SMS-DELIVER", d.SMSType);
        }

        [Fact]
        public void DecoderReadsUcs2Text()
        {
            var d = new PDUdecoder();
            // There is no SMSC (00), and DCS 08 selects UCS2. The user-data length 04 counts
            // bytes, so the data holds two UTF-16 code units.
            string text = d.GetPDU("00" + "040C91198967452301" + "0008" + "62214101030022" + "04" + "09280939");
            Assert.Equal("UCS2", d.DataCodingScheme);
            Assert.Equal("\u0928\u0939", text);
        }
    }

    public class AmountInWordsTests
    {
        [Fact]
        public void IndianGroupingWithPaise()
        {
            var words = new clsAmountInWords.clsAmountInWordsIndian();
            // 12345678.90 is grouped 1,23,45,678, which reads as one crore, twenty three lakh,
            // forty five thousand and six hundred seventy eight. The .90 becomes Ninety Paise.
            Assert.Equal("One Crore Twenty Three Lakh Forty Five Thousand Six Hundred Seventy Eight Rupees and Ninety Paise Only", words.AmountInWords(12345678.90, "", "ENGLISH"));
            Assert.Equal("Ten Lakh Rupees Only", words.AmountInWords(1000000, "", "ENGLISH"));
            // A zero rupee part is still spelled out as Zero Rupees before the paise.
            Assert.Equal("Zero Rupees and Five Paise Only", words.AmountInWords(0.05, "", "ENGLISH"));
        }
    }
}
