using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace QuickSMS
{
    
    class clsSms
    {
        private SerialPort serialPort;
        
        /// <summary>
        /// Line settings are fixed at 19200 baud, 8 data bits, no parity, 1 stop bit and RTS
        /// handshake. The port is not opened here, so call Opens before sendSms.
        /// </summary>
        public clsSms(string comPort)
        {
            serialPort  = new SerialPort();
            serialPort.PortName = comPort;
            serialPort.BaudRate = 19200;
            serialPort.Parity = Parity.None;
            serialPort.DataBits = 8;
            serialPort.StopBits = StopBits.One;
            serialPort.Handshake = Handshake.RequestToSend;
            serialPort.DtrEnable = true;
            serialPort.RtsEnable = true;
            serialPort.NewLine = Environment.NewLine;
        }
        //sending sms to mobile
        public bool sendSms(string cellNo, string sms)
        {
            try
            {
               
                // encoding the messages using PDU encoding
                PDUencoder PduEncoding = new PDUencoder();
                // The message centre number comes from the general default settings.
                string PDUString = PduEncoding.GetPDUString(clsDefaultSettings.General.getMessageCentre, cellNo, sms);
                clsSMSSend ss = new clsSMSSend();
                ss.Senddata(serialPort , PDUString);
                return true;
               }  
            catch 
            {
                 // Any failure during encoding or writing returns false, so the caller cannot tell
                 // the cause.
                 return false;
            }
               
        }
        //open port 
        public void Opens()
        {
           
            // Opening twice would throw, so this does nothing if the port is already open.
            if (!serialPort.IsOpen)
            {
                serialPort.Open();
            }
               
        }
        //close port 
        public void Closes()
        {
           if (serialPort.IsOpen)
                   {
            
                       serialPort.Close();
                   }

    }
    }
}
