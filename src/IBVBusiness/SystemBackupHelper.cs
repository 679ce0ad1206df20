namespace ReaderBook.IBVBusiness
{
    /// <summary>
    /// Backs up the reader's manual directory, less the site folder, into Data\Backup, and restores
    /// such a backup over the manual directory.
    /// </summary>
    public class SystemBackupHelper
    {
        public static SystemBackupHelper Instance { get; } = new SystemBackupHelper();

        public string SystemBackup()
        {
            return DataPackage.Create(DataExchangeKind.Backup, DataPackage.ManualDirectory, System.IO.Path.GetFileName(DataPackage.SiteDirectory));
        }

        public void SystemRestore(string fileName)
        {
            DataPackage.Extract(DataExchangeKind.Backup, fileName, DataPackage.ManualDirectory, true);
        }
    }
}
