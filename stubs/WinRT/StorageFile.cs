// Stand-in for the WinRT Windows.Storage files and folders (StorageFile, StorageFolder's create
// calls, FileIO, the local app-data folder), which .NET Framework 4.8 cannot reference here. Only
// the members the program calls. Files and folders are the plain ones at their paths; the
// local folder, like the others, is reached through ApplicationData.Current, which needs a package
// identity this process never has, and ms-appx URIs (package content) cannot be opened.
using System;
using System.IO;
using System.Threading.Tasks;
using Windows.Storage.Streams;

namespace Windows.Storage
{
    public enum FileAccessMode
    {
        Read,
        ReadWrite,
    }

    public enum CreationCollisionOption
    {
        GenerateUniqueName,
        ReplaceExisting,
        FailIfExists,
        OpenIfExists,
    }

    public sealed partial class ApplicationData
    {
        public StorageFolder LocalFolder { get; } = new StorageFolder();
    }

    public sealed partial class StorageFolder
    {
        /// <summary>
        /// Completes synchronously on the caller's thread, and the exceptions in these methods are
        /// thrown by the call itself. The WinRT methods run as asynchronous operations that report
        /// failure when awaited.
        /// </summary>
        public Task<StorageFolder> CreateFolderAsync(string desiredName, CreationCollisionOption options)
        {
            string path = global::System.IO.Path.Combine(Path, desiredName);
            if (Directory.Exists(path) && options == CreationCollisionOption.FailIfExists)
                throw new IOException("The folder already exists: " + path);
            if (Directory.Exists(path) && options == CreationCollisionOption.ReplaceExisting)
                Directory.Delete(path, true);
            if (Directory.Exists(path) && options == CreationCollisionOption.GenerateUniqueName)
                path = UniqueName(path, Directory.Exists);
            Directory.CreateDirectory(path);
            return Task.FromResult(new StorageFolder { Path = path });
        }

        public Task<StorageFile> CreateFileAsync(string desiredName, CreationCollisionOption options)
        {
            string path = global::System.IO.Path.Combine(Path, desiredName);
            if (File.Exists(path) && options == CreationCollisionOption.FailIfExists)
                throw new IOException("The file already exists: " + path);
            if (File.Exists(path) && options == CreationCollisionOption.GenerateUniqueName)
                path = UniqueName(path, File.Exists);
            if (!File.Exists(path) || options == CreationCollisionOption.ReplaceExisting)
                File.WriteAllBytes(path, new byte[0]);
            return Task.FromResult(new StorageFile(path));
        }

        // "name (2).ext", "name (3).ext", ... as the real folder names them.
        private static string UniqueName(string path, Func<string, bool> exists)
        {
            string dir = global::System.IO.Path.GetDirectoryName(path);
            string name = global::System.IO.Path.GetFileNameWithoutExtension(path);
            string ext = global::System.IO.Path.GetExtension(path);
            for (int i = 2; ; i++)
            {
                string candidate = global::System.IO.Path.Combine(dir, name + " (" + i + ")" + ext);
                if (!exists(candidate))
                    return candidate;
            }
        }
    }

    public sealed class StorageFile
    {
        internal StorageFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public string Name => global::System.IO.Path.GetFileName(Path);

        public static Task<StorageFile> GetFileFromPathAsync(string path)
        {
            if (!File.Exists(path))
                throw new FileNotFoundException("The file does not exist.", path);
            return Task.FromResult(new StorageFile(path));
        }

        public static Task<StorageFile> GetFileFromApplicationUriAsync(Uri uri)
        {
            throw new InvalidOperationException("The process has no package identity.");
        }

        /// <summary>
        /// The returned stream offers only Dispose. The WinRT random-access stream can also be
        /// read, written, sized and positioned.
        /// </summary>
        public Task<IRandomAccessStream> OpenAsync(FileAccessMode accessMode)
        {
            FileStream stream = accessMode == FileAccessMode.Read
                ? new FileStream(Path, FileMode.Open, FileAccess.Read, FileShare.Read)
                : new FileStream(Path, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.Read);
            return Task.FromResult<IRandomAccessStream>(new FileRandomAccessStream(stream));
        }

        public Task<IRandomAccessStream> OpenReadAsync()
        {
            return OpenAsync(FileAccessMode.Read);
        }
    }

    public static class FileIO
    {
        public static Task WriteBytesAsync(StorageFile file, byte[] buffer)
        {
            File.WriteAllBytes(file.Path, buffer);
            return Task.CompletedTask;
        }
    }
}
