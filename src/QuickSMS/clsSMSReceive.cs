using System;
using System.Linq;
using System.IO.Ports;
using System.Threading;


namespace QuickSMS
{
    /// <summary>
    /// Watches the modem for +CMTI new-message notices, then fetches each message with AT+CMGR and
    /// decodes its PDU.
    /// </summary>
    class clsSMSReceive
    {
        //declaring variable 
        SerialPort sport;
        string str = "";
        string mem = "";
        int index = 0;
        string msg = "";
        //to store the PDU message 
        public static string RcvdPDU = "";

        //enable the modem for notification 
        public void Enablenotification(SerialPort spl)
        {
            //sending AT command for enable notification 
            spl.WriteLine("AT+CNMI=2,1,0,0,0\r");
            //getting response from the modem for testing purpose 
            str = spl.ReadExisting();
            //attach the even handler for receive the new messages 
            spl.DataReceived += new SerialDataReceivedEventHandler(port_DataRecieved);
                
        }
        /// <summary>
        /// Runs on the serial port's event thread, not the UI thread. The fields are reused across
        /// calls.
        /// </summary>
        private void port_DataRecieved(object sender, SerialDataReceivedEventArgs e)
           
        {
            
            sport = (SerialPort)sender;

            //reading the modems respond and store it into variable
            str = sport.ReadExisting();

            //split the respond by line feed
            string[] lines = str.Split('\n');


           //loop the string to find out there are any message in the respond. 
           for (int i = 1; i < lines.Length; i++)
            {
                // The loop starts at 1, so the text before the first line feed is never checked
                // for a notice.
                str = lines[i];
                if (lines[i].StartsWith("+CMTI:"))
                {
                    // The trailing comma guarantees a second field after the split. For '+CMTI:
                    // "SM",3' this gives mem ' "sm"' and index 3.
                    str = lines[i] + ",";
                    str = str.Substring(6);
                    //split string for get the memory location and index 
                    string[] split = str.Split(new Char[] { ',' });
                    mem = split[0];
                    mem = mem.ToLower();
                    index = Convert.ToInt32(split[1]);

                    //Set the default memory location 
                    sport.WriteLine("AT+CPMS=" + mem + "\r");
                    // Gives the modem time to answer AT+CPMS. That reply is read and discarded
                    // before AT+CMGR is sent.
                    Thread.Sleep(300);

                    //read the received messages 
                    str = sport.ReadExisting();
                    sport.WriteLine("AT+CMGR=" + index.ToString() + "\r");
                    // If the message has not fully arrived within this wait, no +CMGR line is
                    // found and nothing is decoded.
                    Thread.Sleep(500);
                    str = sport.ReadExisting();

                    string[] line = str.Split('\n');
                    //loop the modem response 
                    for (int j = 0; j < line.Length; j++)
                    {
                        str = line[j];
                        // The PDU is the line after the +CMGR header. A header that ends the
                        // reply has no PDU yet, and nothing is decoded.
                        if (str.StartsWith("+CMGR:") && j + 1 < line.Length)
                        {
                            RcvdPDU = line[j + 1];
                            PDUdecoder D = new PDUdecoder();
                            msg = D.GetPDU(RcvdPDU);
                            String SMSCsPhoneNumber=D.SMSCAddress;
                            String Messagetype = D.SMSType;
                            String Senderprotocol = D.ProtocolID;
                            String PhoneNumber = D.SenderMobileno;
                            String Messageencoding = D.DataCodingScheme;
                            String DateTime = D.TimeStamp;

                            
                        }
                    }

                }
            }
        }
    }
}
