using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Web;

namespace ReaderBook.IBVBusiness
{
    /// <summary>
    /// The packages of the data-exchange pages: zip files in the Data folders of the site folder,
    /// which lies in the reader's manual directory (手册目录\IbvManagement\Data\...).
    /// </summary>
    public static class DataPackage
    {
        public static string SiteDirectory
        {
            get { return HttpRuntime.AppDomainAppPath.TrimEnd(Path.DirectorySeparatorChar); }
        }

        public static string ManualDirectory
        {
            get { return Path.GetDirectoryName(SiteDirectory); }
        }

        /// <summary>
        /// The Data folder that holds the packages of a kind; it is made when missing.
        /// </summary>
        public static string Folder(DataExchangeKind kind)
        {
            string name;
            switch (kind)
            {
                case DataExchangeKind.Backup:
                case DataExchangeKind.SystemRestore:
                    name = "Backup";
                    break;
                case DataExchangeKind.Comment:
                    name = "Comment";
                    break;
                case DataExchangeKind.Remark:
                case DataExchangeKind.ConditionCodeData:
                    name = "Remark";
                    break;
                default: // ApplicationPackage, UpdateExport
                    name = "Upgrade";
                    break;
            }
            return Directory.CreateDirectory(Path.Combine(SiteDirectory, "Data", name)).FullName;
        }

        /// <summary>
        /// The Data folder that a page command lists.
        /// </summary>
        public static string Folder(DataExchangeCommand command)
        {
            switch (command)
            {
                case DataExchangeCommand.SystemBackup:
                case DataExchangeCommand.Import:
                    return Folder(DataExchangeKind.Backup);
                case DataExchangeCommand.CommentExport:
                case DataExchangeCommand.CommentImport:
                    return Folder(DataExchangeKind.Comment);
                case DataExchangeCommand.RemarkDownload:
                case DataExchangeCommand.DataImport:
                    return Folder(DataExchangeKind.Remark);
                default: // Export, ProgramImport
                    return Folder(DataExchangeKind.ApplicationPackage);
            }
        }

        /// <summary>
        /// The path of the package of that name in the kind's folder, or null when the folder holds
        /// no such file.
        /// </summary>
        public static string Find(DataExchangeKind kind, string fileName)
        {
            string path = Path.Combine(Folder(kind), fileName ?? string.Empty);
            return Path.GetFileName(path) == fileName && File.Exists(path) ? path : null;
        }

        /// <summary>
        /// Packs the files below directory, less the named subfolders, into a new package of the
        /// kind, named by the kind and the time, and returns its file name.
        /// </summary>
        public static string Create(DataExchangeKind kind, string directory, params string[] excluded)
        {
            string fileName = kind + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".zip";
            string[] files = Directory.Exists(directory) ? Directory.GetFiles(directory, "*", SearchOption.AllDirectories) : new string[0];
            using (ZipArchive archive = ZipFile.Open(Path.Combine(Folder(kind), fileName), ZipArchiveMode.Create))
            {
                foreach (string file in files)
                {
                    string entryName = file.Substring(directory.Length + 1);
                    if (!excluded.Any(folder => entryName.StartsWith(folder + Path.DirectorySeparatorChar)))
                    {
                        archive.CreateEntryFromFile(file, entryName.Replace(Path.DirectorySeparatorChar, '/'));
                    }
                }
            }
            return fileName;
        }

        /// <summary>
        /// Unpacks the kind's package of that name into directory. A file that is already there is
        /// replaced only when cover is true.
        /// </summary>
        public static void Extract(DataExchangeKind kind, string fileName, string directory, bool cover)
        {
            string path = Find(kind, fileName);
            if (path == null)
            {
                throw new FileNotFoundException("文件不存在：" + fileName);
            }
            using (ZipArchive archive = ZipFile.OpenRead(path))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string target = Path.Combine(directory, entry.FullName);
                    if (entry.Name.Length > 0 && (cover || !File.Exists(target)))
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        entry.ExtractToFile(target, true);
                    }
                }
            }
        }
    }
}
