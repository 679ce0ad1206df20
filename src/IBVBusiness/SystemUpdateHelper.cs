namespace ReaderBook.IBVBusiness
{
    /// <summary>
    /// Makes upgrade packages of the reader into Data\Upgrade: the manual directory less the site
    /// folder and the reader's own comments and remarks. Applying one unpacks it over the manual
    /// directory.
    /// </summary>
    public class SystemUpdateHelper
    {
        public static SystemUpdateHelper Instance { get; } = new SystemUpdateHelper();

        public string UpdateDataExport()
        {
            return DataPackage.Create(DataExchangeKind.UpdateExport, DataPackage.ManualDirectory, System.IO.Path.GetFileName(DataPackage.SiteDirectory), "Comment", "Remark");
        }

        public void UpdateDataImport(string fileName)
        {
            DataPackage.Extract(DataExchangeKind.ApplicationPackage, fileName, DataPackage.ManualDirectory, true);
        }
    }
}
