using System.IO;

namespace fenvavik.utils.FileManagement
{
    /// <summary>
    /// A drive of the machine.
    /// </summary>
    public class Unit
    {
        /// <summary>Root of the drive, such as "C:\".</summary>
        public string DriveLetter { get; private set; }

        public DriveType Type { get; private set; }

        /// <summary>Volume label; "" when there is none or the drive has no media.</summary>
        public string Description { get; private set; }

        /// <summary>
        /// Every logical drive of the machine.
        /// </summary>
        public static Unit[] GetAvailableUnits()
        {
            DriveInfo[] drives = DriveInfo.GetDrives();
            Unit[] units = new Unit[drives.Length];
            for (int i = 0; i < drives.Length; i++)
            {
                Unit u = new Unit();
                u.DriveLetter = drives[i].Name;
                u.Type = drives[i].DriveType;
                u.Description = drives[i].IsReady ? drives[i].VolumeLabel ?? string.Empty : string.Empty;
                units[i] = u;
            }
            return units;
        }
    }
}
