// Stand-in for the WinRT Windows.Storage.Streams.IRandomAccessStream, which .NET Framework 4.8
// cannot reference here. Only what the program uses: a stream over a file that is disposed.
using System;
using System.IO;

namespace Windows.Storage.Streams
{
    public interface IRandomAccessStream : IDisposable
    {
    }

    internal sealed class FileRandomAccessStream : IRandomAccessStream
    {
        private readonly Stream _stream;

        internal FileRandomAccessStream(Stream stream)
        {
            _stream = stream;
        }

        public void Dispose() => _stream.Dispose();
    }
}
