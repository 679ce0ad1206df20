namespace Model
{
    /// <summary>
    /// One package in a Data folder, as the list controls show it.
    /// </summary>
    public class DataExchangeInfo
    {
        public string FileName { get; set; }
    }
}
