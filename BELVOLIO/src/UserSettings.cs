/*
 * Holds a working copy of the stored user settings: each field is read from
 * Properties.Settings.Default when an instance is created, and writeSettings copies fields back
 * and saves them. Changes made to Properties.Settings.Default after construction are not seen by
 * an existing instance.
 */
namespace BELVOLIO
{
    public class UserSettings
    {
        public string LoadDir = Properties.Settings.Default.LoadDir;
        public string LoadFile = Properties.Settings.Default.LoadFile;
        public string SaveAsDir = Properties.Settings.Default.SaveAsDir;

        public string LoadDir2 = Properties.Settings.Default.LoadDir2;
        public string LoadFile2 = Properties.Settings.Default.LoadFile2;

        // First used by target name edit dialog
        public string MostRecentTargetName = Properties.Settings.Default.MostRecentTargetName;
        public string FirmwareDir = Properties.Settings.Default.FirmwareDir;
        public string ProductionSaveDir = Properties.Settings.Default.ProductionSaveDir;
        public string ComponentLoadDir = Properties.Settings.Default.ComponentLoadDir;
        public string ComponentSaveDir = Properties.Settings.Default.ComponentSaveDir;

        /// <summary>
        /// These five subdirectory fields are loaded here, but writeSettings does not assign them
        /// back, so edits to them are not saved by that method.
        /// </summary>
        public string ComponentSubDirTargets = Properties.Settings.Default.ComponentSubDirTargets;
        public string ComponentSubDirMotors = Properties.Settings.Default.ComponentSubDirMotors;
        public string ComponentSubDirDrivers = Properties.Settings.Default.ComponentSubDirDrivers;
        public string ComponentSubDirPositionDetectors = Properties.Settings.Default.ComponentSubDirPositionDetectors;
        public string ComponentSubDirAutoTunes = Properties.Settings.Default.ComponentSubDirAutoTunes;
        /// <summary>
        /// Assigns every other field back to Properties.Settings.Default, including unchanged ones,
        /// so any value set on the defaults after this instance was built is overwritten.
        /// </summary>
        public void writeSettings()
        {
            Properties.Settings.Default.LoadDir = LoadDir;
            Properties.Settings.Default.LoadFile = LoadFile;
            Properties.Settings.Default.SaveAsDir = SaveAsDir;
            Properties.Settings.Default.LoadDir2 = LoadDir2;
            Properties.Settings.Default.LoadFile2 = LoadFile2;

            Properties.Settings.Default.MostRecentTargetName = MostRecentTargetName;
            Properties.Settings.Default.FirmwareDir = FirmwareDir;
            Properties.Settings.Default.ProductionSaveDir = ProductionSaveDir;
            Properties.Settings.Default.ComponentLoadDir = ComponentLoadDir;
            Properties.Settings.Default.ComponentSaveDir = ComponentSaveDir;

            // Save persists the assigned values; without it they stay in memory only.
            Properties.Settings.Default.Save();
        }
    }
}
