namespace Model
{
    /// <summary>
    /// The command of a data-exchange page, carried by its header button and list rows.
    /// </summary>
    public enum DataExchangeCommand
    {
        CommentExport,
        CommentImport,
        RemarkDownload,
        DataImport,
        SystemBackup,
        Import,
        Export,
        ProgramImport
    }
}
