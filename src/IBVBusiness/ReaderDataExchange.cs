using System.IO;

namespace ReaderBook.IBVBusiness
{
    /// <summary>
    /// Exchanges one folder of the reader's own data in the manual directory as packages of a kind.
    /// </summary>
    public abstract class ReaderDataExchange
    {
        private readonly string folderName;
        private readonly DataExchangeKind kind;

        protected ReaderDataExchange(string folderName, DataExchangeKind kind)
        {
            this.folderName = folderName;
            this.kind = kind;
        }

        private string Directory
        {
            get { return Path.Combine(DataPackage.ManualDirectory, folderName); }
        }

        public string Export()
        {
            return DataPackage.Create(kind, Directory);
        }

        /// <summary>
        /// Unpacks the package into the folder; a file already there is replaced only when cover is true.
        /// </summary>
        public void Import(bool cover, string fileName)
        {
            DataPackage.Extract(kind, fileName, Directory, cover);
        }
    }

    /// <summary>
    /// The reader's comments: the folder Comment of the manual directory, packed into Data\Comment.
    /// </summary>
    public class CommentDataExchange : ReaderDataExchange
    {
        public static CommentDataExchange Instance { get; } = new CommentDataExchange();

        private CommentDataExchange() : base("Comment", DataExchangeKind.Comment)
        {
        }
    }

    /// <summary>
    /// The reader's remarks: the folder Remark of the manual directory, packed into Data\Remark.
    /// </summary>
    public class RemarkDataExchange : ReaderDataExchange
    {
        public static RemarkDataExchange Instance { get; } = new RemarkDataExchange();

        private RemarkDataExchange() : base("Remark", DataExchangeKind.Remark)
        {
        }
    }
}
