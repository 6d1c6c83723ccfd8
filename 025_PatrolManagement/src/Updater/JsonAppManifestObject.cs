/*
 * Shape of the update manifest JSON; the update check reads RemoteVersion, RemoteUrl and SHA1,
 * while the four numeric parts allow a field-by-field version comparison.
 */
using System;
using System.Net.Http;
using System.Security.Cryptography;
using Newtonsoft.Json;

namespace PatrolManagement.Updater
{
    public class JsonAppManifestObject
    {
        public String RemoteVersion { get; set; }
        public String RemoteUrl { get; set; }
        public String SHA1 { get; set; }
        public int Major { get; set; }
        public int Minor { get; set; }
        public int Build { get; set; }
        public int Revision { get; set; }

    }
}
