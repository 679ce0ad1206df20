/*
 * Starts the site once per test run through start.sh and wraps its manual directory: paths given
 * with '/', reading and writing text, listing files and building or reading zips. SiteCollection
 * makes xUnit share one Site among all classes of the "site" collection, so each test sees the
 * files that earlier tests left. Dispose stops the script and deletes the directory.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace IbvManagement.Tests
{
    /// <summary>
    /// The site, started once for all tests with the start script on a free loopback port and a
    /// fresh manual directory, and stopped as the script is stopped.
    /// </summary>
    public sealed class Site : IDisposable
    {
        private readonly Process process;

        public Site()
        {
            string root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up from the test binaries to the folder holding start.sh; at the root
            // GetDirectoryName returns null and Path.Combine throws.
            while (!File.Exists(Path.Combine(root, "start.sh")))
            {
                root = Path.GetDirectoryName(root);
            }
            Manual = Path.Combine(Path.GetTempPath(), "ibv-" + Guid.NewGuid().ToString("N"));
            // Port 0 lets the system pick a free loopback port; the listener is stopped again so
            // the script can bind it.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Address = "http://127.0.0.1:" + port + "/";
            process = Process.Start(new ProcessStartInfo("bash", "start.sh " + port + " \"" + Manual + "\"") { WorkingDirectory = root, UseShellExecute = false });
            // Polls once a second and gives up when the script has exited or after 300 tries.
            for (int second = 0; !Answers(); second++)
            {
                if (process.HasExited || second == 300)
                {
                    throw new InvalidOperationException("the site did not start");
                }
                Thread.Sleep(1000);
            }
        }

        public string Address { get; }

        public string Manual { get; }

        public WebPage Open(string page)
        {
            return WebPage.Get(Address + page);
        }

        /// <summary>
        /// A path in the manual directory, given with '/'.
        /// </summary>
        public string PathOf(string relative)
        {
            return Path.Combine(Manual, relative.Replace('/', Path.DirectorySeparatorChar));
        }

        public void Write(string relative, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(PathOf(relative)));
            File.WriteAllText(PathOf(relative), text);
        }

        public string Read(string relative)
        {
            return File.ReadAllText(PathOf(relative));
        }

        /// <summary>
        /// The files below a folder of the manual directory, with '/' paths relative to it.
        /// </summary>
        public string[] FilesIn(string relative)
        {
            string folder = PathOf(relative);
            // Substring removes the folder and its separator, so Manual/Comment/note.txt under
            // FilesIn("") becomes Comment/note.txt.
            return Directory.GetFiles(folder, "*", SearchOption.AllDirectories).Select(file => file.Substring(folder.Length + 1).Replace(Path.DirectorySeparatorChar, '/')).OrderBy(name => name).ToArray();
        }

        /// <summary>
        /// Arguments come in pairs of entry name and text; an odd count throws at i + 1.
        /// </summary>
        public static byte[] Zip(params string[] namesAndTexts)
        {
            MemoryStream stream = new MemoryStream();
            using (ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Create))
            {
                for (int i = 0; i < namesAndTexts.Length; i += 2)
                {
                    using (StreamWriter writer = new StreamWriter(archive.CreateEntry(namesAndTexts[i]).Open()))
                    {
                        writer.Write(namesAndTexts[i + 1]);
                    }
                }
            }
            // The archive writes its central directory when disposed, so the bytes are taken after
            // the using; ToArray still works on the closed stream.
            return stream.ToArray();
        }

        public static string[] Entries(byte[] zip)
        {
            using (ZipArchive archive = new ZipArchive(new MemoryStream(zip)))
            {
                return archive.Entries.Select(entry => entry.FullName).OrderBy(name => name).ToArray();
            }
        }

        private bool Answers()
        {
            try
            {
                // Result wraps a refused connection in an AggregateException, which counts as not
                // answering yet.
                return WebPage.Client.GetAsync(Address + "index.html").Result.StatusCode == HttpStatusCode.OK;
            }
            catch (AggregateException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            // SIGTERM lets the script stop the site; it then gets up to 30 seconds before the
            // directory is deleted.
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            process.WaitForExit(30000);
            Directory.Delete(Manual, true);
        }
    }

    [CollectionDefinition("site")]
    public class SiteCollection : ICollectionFixture<Site>
    {
    }
}
