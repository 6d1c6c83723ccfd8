using System;
using System.Linq;
using System.Net.Http;
using Newtonsoft.Json;
using System.Windows;
using PatrolManagement.Views;
using DevExpress.Xpf.Core;

namespace PatrolManagement.Updater
{
    public class UpdaterWorkingThread
    {
        private int checkCounter;
        private int checkInterval;
        public bool bCheckForUpdate;
        private System.Windows.Threading.DispatcherTimer updateTimer;


        public delegate void NewVersionEventHandler(Object sender, EventArgs e);
        public event NewVersionEventHandler NewVersion;


        #region Constructor && inifinite function

        public UpdaterWorkingThread(bool startUpdater)
        {
            if (startUpdater)
                this.startUpdater();
        }

        #endregion

        #region Updater

        /// <summary>
        /// Update from update server
        /// </summary>
        public void startUpdater()
        {
            string downloadUrl;
            string sha1;
            if (checkForUpdate(out downloadUrl, out sha1))
            {
                // using the dispatcher to open the download link from the main thread
                Application.Current.Dispatcher.Invoke((Action)(() =>
               {
                   Uri downloadUri;
                   if (Uri.TryCreate(downloadUrl, UriKind.Absolute, out downloadUri)
                       && (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                   {
                       System.Diagnostics.Process.Start(downloadUri.AbsoluteUri);
                       System.Diagnostics.Process.GetCurrentProcess().Kill();
                   }
               }));
            }
        }

        /// <summary>
        /// check remote update from remote update server
        /// Return app remote update url
        /// </summary>
        /// <param name="url">remote app url</param>
        /// <param name="sha1">remote app sha1</param>
        /// <returns>a boolean value , true if the update module should be displayed</returns>
        private bool checkForUpdate(out String url, out String sha1)
        {
            url = ""; sha1 = "";
            // http request to the remote server to get the json
            HttpClient client = new HttpClient();
            String manifest = ALVENEXUpdateUtils.DISTRIBUTION_MANIFEST_FILE_URL;
            try
            {
                var result = client.GetAsync(@manifest);
                result.Wait();
                var content = result.Result.Content;
                var readContent = content.ReadAsStringAsync();
                readContent.Wait();

                // parse to jsonAppManifestObject
                JsonAppManifestObject jsonResult = JsonConvert.DeserializeObject<JsonAppManifestObject>(readContent.Result);

                // if result = null, maybe the manifest file has been not found on the remote server ()
                if (jsonResult == null)
                {
                    Console.WriteLine("Could not perform update: App manifest file not found");
                    return false;
                }
                else if (Version.TryParse(jsonResult.RemoteVersion, out Version remoteVersion) && remoteVersion > ALVENEXUpdateUtils.Version)
                {
                    url = jsonResult.RemoteUrl;
                    sha1 = jsonResult.SHA1;
                    return true;
                }
            }
            // display the exception message
            catch (Exception ex)
            {
                // show debug message only if the error is not due to missing file
                if (!ex.Message.Contains("Object reference not set to an instance of an object"))
                    System.Diagnostics.Debug.WriteLine(ex.Message, "network error!");
                // return false
                return false;
            }
            finally
            {
                client.Dispose();
            }
            return false;
        }

        /// <summary>
        /// Verify if the remote version is newer than the current version
        /// </summary>
        /// <param name="remoteVersion">remote versio to check</param>
        /// <returns></returns>
        private bool compareVersion(JsonAppManifestObject remoteVersion)
        {
            // verify major
            if (ALVENEXUpdateUtils.Version.Major < remoteVersion.Major)
                return true;
            else if (ALVENEXUpdateUtils.Version.Major > remoteVersion.Major)
                return false;
            else
            {
                // verify minor
                if (ALVENEXUpdateUtils.Version.Minor < remoteVersion.Minor)
                    return true;
                else if (ALVENEXUpdateUtils.Version.Minor > remoteVersion.Minor)
                    return false;
                else
                {
                    // verify build
                    if (ALVENEXUpdateUtils.Version.Build < remoteVersion.Build)
                        return true;
                    else if (ALVENEXUpdateUtils.Version.Build > remoteVersion.Build)
                        return false;
                    else
                    {
                        //verify revision
                        if (ALVENEXUpdateUtils.Version.Revision < remoteVersion.Revision)
                            return true;
                        else
                            return false;
                    }
                }
            }
        }

        /// <summary>
        /// Checks if update server is available
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkRemoteServer(object sender, EventArgs e)
        {
            string url, sha1;
            if (checkForUpdate(out url, out sha1))
            {
                if (this.NewVersion != null)
                    this.NewVersion(this, new EventArgs());
            }
        }

        #endregion
    }
}
