using System;
using System.IO;
using System.Text;
using ICSharpCode.SharpZipLib.GZip;
using ICSharpCode.SharpZipLib.Tar;

namespace SOLTALIO
{
    /// <summary>
    /// Reads and writes the gzip-compressed tar packages of the RTU configuration. The tar and
    /// gzip work is done by SharpZipLib.
    /// </summary>
    class tgzLib
    {
        /// <summary>
        /// Unpacks every entry of the archive under destFolder, keeping the archive's folders.
        /// </summary>
        public void ExtractTGZ(String archive, String destFolder)
        {
            using (Stream inStream = File.OpenRead(archive))
            using (Stream gzipStream = new GZipInputStream(inStream))
            using (TarArchive tarArchive = TarArchive.CreateInputTarArchive(gzipStream, Encoding.UTF8))
            {
                tarArchive.ExtractContents(destFolder);
            }
        }

        /// <summary>
        /// Writes sourceFolder with everything under it. The entry names start with the folder's
        /// own name, e.g. "Config/xml/rtusetup.xml".
        /// </summary>
        public void CreateTarGZ(String archive, String sourceFolder)
        {
            DirectoryInfo source = new DirectoryInfo(sourceFolder);
            using (Stream outStream = File.Create(archive))
            using (Stream gzipStream = new GZipOutputStream(outStream))
            using (TarOutputStream tarStream = new TarOutputStream(gzipStream, Encoding.UTF8))
            {
                addToTar(tarStream, source, source.Name);
            }
        }

        private void addToTar(TarOutputStream tarStream, DirectoryInfo folder, String entryName)
        {
            TarEntry entry = TarEntry.CreateTarEntry(entryName + "/");
            entry.TarHeader.TypeFlag = TarHeader.LF_DIR;
            entry.TarHeader.Mode = 493; // rwxr-xr-x
            entry.ModTime = folder.LastWriteTimeUtc;
            tarStream.PutNextEntry(entry);
            tarStream.CloseEntry();

            foreach (FileInfo file in folder.GetFiles())
            {
                entry = TarEntry.CreateTarEntry(entryName + "/" + file.Name);
                entry.TarHeader.Mode = 420; // rw-r--r--
                entry.Size = file.Length;
                entry.ModTime = file.LastWriteTimeUtc;
                tarStream.PutNextEntry(entry);
                using (Stream fileStream = file.OpenRead())
                {
                    fileStream.CopyTo(tarStream);
                }
                tarStream.CloseEntry();
            }
            foreach (DirectoryInfo subFolder in folder.GetDirectories())
            {
                addToTar(tarStream, subFolder, entryName + "/" + subFolder.Name);
            }
        }

        /// <summary>
        /// Copies a folder with its subfolders, overwriting files that exist. A missing source
        /// throws DirectoryNotFoundException before anything is created at dest.
        /// </summary>
        public void CopyDir(String sourceFolder, String destFolder)
        {
            DirectoryInfo source = new DirectoryInfo(sourceFolder);
            FileInfo[] files = source.GetFiles();
            Directory.CreateDirectory(destFolder);
            foreach (FileInfo file in files)
            {
                file.CopyTo(Path.Combine(destFolder, file.Name), true);
            }
            foreach (DirectoryInfo subFolder in source.GetDirectories())
            {
                CopyDir(subFolder.FullName, Path.Combine(destFolder, subFolder.Name));
            }
        }
    }
}
