/*
 * Finds the logical drives that sit on USB disks by querying WMI. Both lookups walk the same
 * chain: USB disk drives from Win32_DiskDrive, their partitions through
 * Win32_DiskDriveToDiskPartition, then each partition's logical disks through
 * Win32_LogicalDiskToPartition, whose Name is a drive letter such as "F:". GetUsbDriveLetters
 * returns those names sorted, and GetUsbDeviceNames maps each name to its disk's Caption. Every
 * call runs the queries anew.
 */
using System.Collections.Generic;
using System.Management;

namespace MIRAVEL.Common.IO
{
    public class UsbDrives
    {
        /// <summary>
        /// Liefert die Namen der USB-Laufwerke (z.B. F: G: H:) 
        /// </summary>
        public static List<string> GetUsbDriveLetters()
        {
            List<string> aDriveNames = new List<string>();

            // ManagementPath.DefaultPath targets the default WMI namespace on the local machine.
            ManagementScope aManangementScope = new ManagementScope(ManagementPath.DefaultPath);
            SelectQuery aSelectQuery = new SelectQuery("SELECT DeviceID, Caption FROM Win32_DiskDrive WHERE InterfaceType='USB'");
            ManagementObjectSearcher aManagementObjectSearcher = new ManagementObjectSearcher(aManangementScope, aSelectQuery);

            foreach (var aObject in aManagementObjectSearcher.Get())
            {
                // DeviceID ist unserem USB-Stick die von den Windows verwendete Zeichengruppe (ID des USB-Laufwerks). Zum Beispiel "\\PHYSICALDRIVE22"
                string aDeviceId = aObject["DeviceID"].ToString();
                var aManagementObjectSearcher1 = new ManagementObjectSearcher("ASSOCIATORS OF {Win32_DiskDrive.DeviceID='" + aDeviceId + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition");

                // A disk with several partitions, or a partition with several logical drives, adds
                // one name per logical drive.
                foreach (ManagementObject aManagementObject1 in aManagementObjectSearcher1.Get())
                {
                    var aManagementObjectSearcher2 = new ManagementObjectSearcher("ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + aManagementObject1["DeviceID"] + "'} WHERE AssocClass = Win32_LogicalDiskToPartition");

                    foreach (ManagementObject aManagementObject2 in aManagementObjectSearcher2.Get())
                        aDriveNames.Add(aManagementObject2["Name"].ToString());
                }
            }
            // Sorting is alphabetical, so drives found as "G:", "F:" come back as "F:", "G:".
            aDriveNames.Sort();
            return aDriveNames;
        }

        public static bool IsUSBDeviceAvailable()
        {
            // Runs the whole WMI walk just to test for at least one USB logical drive.
            return GetUsbDriveLetters().Count > 0;
        }

        /// <summary>
        /// Liefert die Namen der USB-Laufwerke (z.B. F: G: H:) 
        /// </summary>
        public static Dictionary<string, string> GetUsbDeviceNames()
        {
            Dictionary<string, string> aUsbDeviceNames = new Dictionary<string, string>();

            ManagementScope aManangementScope = new ManagementScope(ManagementPath.DefaultPath);
            SelectQuery aSelectQuery = new SelectQuery("SELECT DeviceID, Caption FROM Win32_DiskDrive WHERE InterfaceType='USB'");
            ManagementObjectSearcher aManagementObjectSearcher = new ManagementObjectSearcher(aManangementScope, aSelectQuery);

            foreach (var aObject in aManagementObjectSearcher.Get())
            {
                // DeviceID ist unserem USB-Stick die von den Windows verwendete Zeichengruppe (ID des USB-Laufwerks). Zum Beispiel "\\PHYSICALDRIVE22"
                string aDeviceId = aObject["DeviceID"].ToString();
                // The caption belongs to the physical disk, so every drive letter on that disk
                // maps to the same value.
                string aDeviceName = aObject["Caption"].ToString();
                var aManagementObjectSearcher1 = new ManagementObjectSearcher("ASSOCIATORS OF {Win32_DiskDrive.DeviceID='" + aDeviceId + "'} WHERE AssocClass = Win32_DiskDriveToDiskPartition");

                foreach (ManagementObject aManagementObject1 in aManagementObjectSearcher1.Get())
                {
                    var aManagementObjectSearcher2 = new ManagementObjectSearcher("ASSOCIATORS OF {Win32_DiskPartition.DeviceID='" + aManagementObject1["DeviceID"] + "'} WHERE AssocClass = Win32_LogicalDiskToPartition");

                    foreach (ManagementObject aManagementObject2 in aManagementObjectSearcher2.Get())
                        aUsbDeviceNames.Add(aManagementObject2["Name"].ToString(), aDeviceName);
                }
            }

            // Unlike GetUsbDriveLetters, nothing is sorted here, and dictionary enumeration order
            // is not guaranteed.
            return aUsbDeviceNames;
        }
    }
}
