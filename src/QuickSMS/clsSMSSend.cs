using System;
using System.IO.Ports;
using System.Threading;

namespace QuickSMS
{
    class clsSMSSend
    {
       //declaring variable 
        string tmp = "";
        byte[] read;

        public void Senddata(SerialPort port, String  pdudata)
        {
           
            //getting the first 2 number of pdu message 
            int smscLen = Convert.ToInt32(pdudata.Substring(0, 2));
            // The first two characters give the SMSC length in octets. Doubling it gives hex
            // characters, so 07 becomes 14.
            smscLen *= 2;

            //strip out the smsc portion of the PDU
            tmp = pdudata.Substring(2);
            // AT+CMGS counts only the octets after the SMSC part. Thirty remaining hex characters
            // give 15.
            tmp = tmp.Substring(smscLen);

            //get the length of rest of the message
            smscLen = tmp.Length / 2;

            //put the modem into pdu mode 
            port.WriteLine("AT+CMGF=0\r");
            Thread.Sleep(800);

            //read the modems respond for testing purpose 
            read = new byte[port.BytesToRead];
            port.Read(read, 0, read.Length);

            // Mono's ReadExisting waits for data when none is there, so it is read only when some is.
            tmp = port.BytesToRead > 0 ? port.ReadExisting() : "";
            //put the command into sending mode 
           port.WriteLine("AT+CMGS=" + Convert.ToString(smscLen) + "\r");
            // Waits for the modem's prompt before the PDU is written.
            Thread.Sleep(5000);

            //sending the pdu message to the modem 
            port.WriteLine(pdudata);
            // Drains whatever the modem has replied so far. The bytes are not examined.
            read = new byte[port.BytesToRead];
            port.Read(read, 0, read.Length);
            
        }
    }
}
