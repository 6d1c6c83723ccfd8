/*
 * Owns one directory path for scratch files. Create makes the directory when it is missing, Clear
 * deletes it with all its contents, and Dispose deletes it once and then marks the helper
 * disposed.
 */
using System;
using System.IO;
namespace WebOperator.Helpers
{
    public sealed class TemporaryFileHelper : IDisposable
    {
        private string _Path;
        private bool _Disposed;
        public TemporaryFileHelper(string path)
        {
            _Path = path;
        }

        #region IDisposable Members

        public void Dispose()
        {
            if (!_Disposed)
                deleteTemporaryResources(_Disposed);
        }

        public void Create()
        {
            if (!Directory.Exists(_Path))
                Directory.CreateDirectory(_Path);
        }

        public void Clear()
        {
            if (Directory.Exists(_Path))
                Directory.Delete(_Path, true);
        }

        /// <summary>
        /// Create and Clear do not check this flag; call this first wherever use after Dispose must
        /// be refused.
        /// </summary>
        public void ThrowIfAlreadyDisposed()
        {
            if (_Disposed)
                throw new ObjectDisposedException(this.GetType().ToString());
        }

        private void deleteTemporaryResources(bool disposing)
        {
            if (disposing)
                GC.SuppressFinalize(this);

            if (Directory.Exists(_Path))
                Clear();

            // The flag is set last, so a delete that throws leaves the helper undisposed and a
            // later Dispose tries again.
            _Disposed = true;
        }

        #endregion
    }
}
