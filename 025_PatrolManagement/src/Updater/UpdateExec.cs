using System;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;

namespace PatrolManagement.Updater
{
    class UpdateExec
    {
        #region Functions

        /// <summary>
        /// Execute the specified update file
        /// </summary>
        /// <param name="upadteFilePath">Update file absolute path</param>
        public bool startUpdate(string upadteFilePath, string sha1)
        {
            if (verifySha1(sha1, upadteFilePath))
            {
                Process updateProcess = new Process();
                try
                {
                    // Sets the file that is to be executed
                    updateProcess.StartInfo = new ProcessStartInfo(upadteFilePath);
                    // arguments for the update process
                    updateProcess.StartInfo.Arguments = AppConfigureInformation.update_arguments;
                    // Directive as to whether or not it should use the operating system to launch it
                    updateProcess.StartInfo.UseShellExecute = true;
                    // Run the update process
                    if (updateProcess.Start())
                        return true;
                    else
                        return false;
                }
                catch { return false; }

            }
            return false;
        }

        /// <summary>
        /// Compute the specified file sha1
        /// </summary>
        /// <param name="fileToTestPath">absolute path</param>
        /// <returns>true if the file sha1 matches the reference sha1</returns>
        private bool verifySha1(string referenceSha1, string fileToTestPath)
        {
            string sha1return = "";
            if (File.Exists(fileToTestPath))
            {
                // alg
                SHA1 sha1 = new SHA1CryptoServiceProvider();
                // get file data
                byte[] data = File.ReadAllBytes(fileToTestPath);
                // compute
                byte[]hash = sha1.ComputeHash(data);
                // convert to string
                sha1return = BitConverter.ToString(hash).Replace("-","");
            }
            // verify sha1
            return referenceSha1.Equals(sha1return, StringComparison.OrdinalIgnoreCase);
        }

        #endregion

    }
}
