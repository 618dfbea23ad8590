/*
 * Reads hardware identifiers, one network adapter address and disk, processor and baseboard values
 * taken from WMI classes, and returns each as a string that is empty when nothing is found. Each
 * method runs its own query and keeps no state between calls, so they can be called in any order.
 * When several instances match, the disk and baseboard methods keep the value from the last
 * instance returned, while the processor and network methods keep the first.
 */
using System;
using System.Management;
using System.Net.NetworkInformation;

namespace InstallUtil
{
    public class clsSystemInformation
    {
        /// <summary>
        /// Only the first interface in enumeration order whose status is Up is used, because the
        /// loop breaks after it. PhysicalAddress.ToString gives hex digits with no separators, such
        /// as "001A2B3C4D5E". The result is "" when no interface is up.
        /// </summary>
        public string GetMacAddress()
        {
            string macAddresses = "";
            NetworkInterface nic;
            NetworkInterface[] arrNics = NetworkInterface.GetAllNetworkInterfaces();
            for (int i = 0; i < arrNics.Length; i++)
            {
                nic = arrNics[i];
                if (nic.OperationalStatus == OperationalStatus.Up)
                {
                    macAddresses += nic.GetPhysicalAddress().ToString();
                    break;
                }
            }
            return macAddresses.Trim();
        }
        public string GetHDDSerialNumber()
        {
            string SerialNumber = "";
            string sQueryMod = @"SELECT * FROM Win32_DiskDrive";
            ManagementObjectSearcher moSearchMod = new ManagementObjectSearcher(sQueryMod);
            ManagementObjectCollection moReturnMod = moSearchMod.Get();
            foreach (ManagementObject moMod in moReturnMod)
            {
                // Each drive overwrites the previous value, so with two disks the result is the
                // serial of the drive WMI lists last. Convert.ToString turns a null property into
                // "".
                SerialNumber = System.Convert.ToString(moMod["SerialNumber"]);
            }
            return SerialNumber.Trim();
        }
        public string GetHDDSerialModel()
        {
            string Model = "";
            //For Model No
            string sQueryMod = @"SELECT * FROM Win32_DiskDrive";
            ManagementObjectSearcher moSearchMod = new ManagementObjectSearcher(sQueryMod);
            ManagementObjectCollection moReturnMod = moSearchMod.Get();
            foreach (ManagementObject moMod in moReturnMod)
            {
                // As with the serial, each drive overwrites Model, so the last drive listed wins.
                Model = System.Convert.ToString(moMod["Model"]);
            }
            return Model.Trim();
        }
        public string GetProcessorSerial()
        {
            string id = string.Empty;
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_Processor");
            System.Management.ManagementObjectCollection moc = mc.GetInstances();
            foreach (System.Management.ManagementObject mo in moc)
            {
                // This guard keeps the first processor's id, and later instances pass through
                // unchanged.
                if (id == string.Empty)
                {
                    id = mo.Properties["ProcessorId"].Value.ToString();
                }
            }
            return id.Trim();
        }
        public string GetMotherBoardID()
        {
            String sMBSerialNumber = "";
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                    "SELECT SerialNumber FROM Win32_BaseBoard");
                ManagementObjectCollection information = searcher.Get();
                foreach (ManagementObject obj in information)
                {
                    // If SerialNumber is null, ToString throws, and the catch below returns
                    // whatever was gathered from earlier boards.
                    sMBSerialNumber = obj["SerialNumber"].ToString();
                }
                // Unlike the other getters, this value is returned untrimmed.
                return sMBSerialNumber;
            }
            catch (Exception )
            {
                return sMBSerialNumber;
            }
        }

    }

    public class clsHDDInfo
    {
        /// <summary>
        /// Runs the same query as clsSystemInformation.GetHDDSerialNumber, but the value is not
        /// trimmed, so the two results can differ by surrounding whitespace.
        /// </summary>
        public string GetHDDSerialNumber()
        {
            string SerialNumber = "";
            //For Serial No
            string sQuery = @"SELECT * FROM Win32_DiskDrive";
            ManagementObjectSearcher moSearch = new ManagementObjectSearcher(sQuery);
            ManagementObjectCollection moReturn = moSearch.Get();
            foreach (ManagementObject moSerial in moReturn)
            {
                SerialNumber = System.Convert.ToString(moSerial["SerialNumber"]);
            }
            return SerialNumber;
        }
    }
}
