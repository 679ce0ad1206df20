namespace Model
{
    /// <summary>
    /// The kind of package that a page uploads or downloads; it names the package's Data folder.
    /// </summary>
    public enum DataExchangeKind
    {
        Comment,
        ConditionCodeData,
        Backup,
        ApplicationPackage,
        Remark,
        SystemRestore,
        UpdateExport
    }
}
