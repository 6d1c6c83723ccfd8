/*
 * Stores files as byte blobs in a Postgres database through DevExpress XPO and writes them back to
 * disk, using two persistent types: general files and attachments keyed by a report id. One of the
 * two initializers must run first. Each builds the shared static connection string and sets the
 * initialized flag, which every data method checks before it does anything. Each data method opens
 * its own UnitOfWork on a data layer from XpoDefault.GetDataLayer, loads or creates objects,
 * commits when writing, and then closes the connection, disconnects and disposes the unit. Saves
 * buffer the whole input stream in memory before assigning it to the object's data field.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using FileStorageDatabase.ORMDataModel1;
using System;
using System.IO;
using System.Linq;
using System.Text;
using QuariNex;

namespace FileStorageDatabase
{
    /// <summary>
    /// All state is static, so one connection string serves the whole process; once initialized is
    /// true, neither initializer changes it again.
    /// </summary>
    public class FileStorage
    {
        // Initial setting of server value.
        private static string connectionstring;
        /// <summary>
        /// Used only by the settings-file initializer; the other initializer takes the database
        /// name as a parameter.
        /// </summary>
        private static string dbname = "Securithor2FileStorage";
        /// <summary>
        /// Set only at the end of an initializer, after the connection string is fully built.
        /// </summary>
        private static bool initialized = false;
        // password, key and database name are constant with respect to production servers and 
        // test servers
        private static readonly string dbpass = "10:128;AES;256:1PYOlb+398V9kUju5Plrow=="; // the local password, encrypted with dbkey
        /// <summary>
        /// Passed with dbpass to QuariNex.Encryption.DecryptString when building the connection
        /// string from the settings file.
        /// </summary>
        private static readonly string dbkey = "DB_KEY_PLACEHOLDER";
        // maximum avaiable file size, that can be stored in database
        private static long MAX_FILE_SIZE = 50000;

        /// <summary>
        /// Get a file physically from the server and save it to a folder 
        /// </summary>
        public static bool saveFileFromDatabaseTo(long fileid, String filefolder)
        {
            xpoIFile ifile;
            UnitOfWork uow;
            Exception e;
            FileStream fs;

            // Throws instead of returning false, so a caller can tell an uninitialized library
            // from a missing folder.
            if (!initialized)
                throw new Exception("DLL is not initialized, call InitializeDatabaseConnection first");

            // The target folder is not created here; when it is absent, the method returns false
            // before any database work.
            if (!Directory.Exists(filefolder))
                return false;

            try
            {
                // SchemaOnly lets XPO create missing tables but not the database itself; every
                // call builds a fresh data layer from the shared connection string.
                uow = new UnitOfWork(XpoDefault.GetDataLayer(connectionstring, DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly));
                // XPO's GetObjectByKey yields null when no row has this id, so a missing file
                // makes the write below fail and the method return false.
                ifile = uow.GetObjectByKey<xpoIFile>(fileid);
            }
            catch (Exception ex)
            {
                e = ex;
                throw e;
            }

            try
            {
                // Create truncates an existing file before writing. Path.GetFileName drops any directory
                // part stored in the name, so output stays inside filefolder.
                fs = new FileStream(Path.Combine(filefolder, Path.GetFileName(ifile.name)), FileMode.Create);
                fs.Write(ifile.data, 0, ifile.data.Length);
                fs.Close();
            }
            catch (Exception ex)
            {
                // Any failure while writing, including a missing record, is not rethrown; the unit
                // is released and false is returned.
                e = ex;
                if (uow != null)
                {
                    uow.Connection.Close();
                    uow.Disconnect();
                    uow.Dispose();
                }
                return false;
            }

            if (uow != null)
            {
                uow.Connection.Close();
                uow.Disconnect();
                uow.Dispose();
            }
             return true;
        }

        /// <summary>
        /// Get a file name from a fileid
        /// </summary>
        public static string getFileName(long fileid)
        {
            xpoIFile ifile;
            UnitOfWork uow;

            if (!initialized)
                throw new Exception("DLL is not initialized, call InitializeDatabaseConnection first");

            try
            {
                uow = new UnitOfWork(XpoDefault.GetDataLayer(connectionstring, DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly));
                // A missing id leaves ifile null, so the return below throws after the unit has
                // been released.
                ifile = uow.GetObjectByKey<xpoIFile>(fileid);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Release order used throughout: close the connection, detach the session from the
            // data layer, then dispose it.
            if (uow != null)
            {
                uow.Connection.Close();
                uow.Disconnect();
                uow.Dispose();
            }
            return ifile.name;
        }

        /// <summary>
        /// Get a file extention from a fileid that doesn't includes a starting point
        /// </summary>
        public static string getFileExtention(long fileid)
        {
            xpoIFile ifile;
            UnitOfWork uow;
            if (!initialized)
                throw new Exception("DLL is not initialized, call InitializeDatabaseConnection first");


            try
            {
                uow = new UnitOfWork(XpoDefault.GetDataLayer(connectionstring, DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly));
                ifile = uow.GetObjectByKey<xpoIFile>(fileid);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (uow != null)
            {
                uow.Connection.Close();
                uow.Disconnect();
                uow.Dispose();
            }
            return ifile.fileextention;
        }

        /// <summary>
        /// Returns the ids of all attachments whose reportid matches, as an array that is empty
        /// when the report has none.
        /// </summary>
        public static long[] haveGuardReportAttachement(long reportid)
        {
            UnitOfWork uow;
            XPCollection<xpoGuardReportAttachement> collection;
            long[] res;
            int i;

            if (!initialized)
                throw new Exception("DLL is not initialized, call InitializeDatabaseConnection first");

            try
            {
                uow = new UnitOfWork(XpoDefault.GetDataLayer(connectionstring, DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly));
                // The report id is bound as a positional parameter of the criteria rather than
                // formatted into the text.
                collection = new XPCollection<xpoGuardReportAttachement>(uow, CriteriaOperator.Parse("reportid = ?", reportid));
               
                if (collection == null)
                {
                    if (uow != null)
                    {
                        uow.Connection.Close();
                        uow.Disconnect();
                        uow.Dispose();
                    }
                    return null;
                }

                // Reading Count loads the collection, and the array is sized from it; ids follow
                // the collection's enumeration order.
                res = new long[collection.Count];
                i = 0;
                foreach (xpoGuardReportAttachement attach in collection)
                {
                    res[i] = attach.id;
                    i++;
                }

                if (uow != null)
                {
                    uow.Connection.Close();
                    uow.Disconnect();
                    uow.Dispose();
                }
                return res;
                
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save a file, that is a raw file, returns the id of the saved guard report attachement
        /// </summary>
        public static long saveGuardReportAttachement(String filename, string fileextention, long reportid, FileStream filestream)
        {
            UnitOfWork uow;
            byte[] buffer;
            xpoGuardReportAttachement fguardreportattachement;
            MemoryStream stream;
            int read;

            if (!initialized)
                throw new Exception("DLL is not initialized, call InitializeDatabaseConnection first");

            try
            {
                uow = new UnitOfWork(XpoDefault.GetDataLayer(connectionstring, DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly));
                // The stream is copied in 16 KB chunks; for example, a 40,000-byte stream arrives
                // as reads of 16384, 16384 and 7232 bytes, and then a read of 0 ends the loop.
                buffer = new byte[16 * 1024];
                stream = new MemoryStream();

                while ((read = filestream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    stream.Write(buffer, 0, read);
                }

                fguardreportattachement = new xpoGuardReportAttachement(uow);
                fguardreportattachement.data = stream.ToArray();
                fguardreportattachement.name = filename;
                fguardreportattachement.fileextention = fileextention;
                fguardreportattachement.reportid = reportid;
            }
            catch (Exception e)
            {
                throw e;
            }

            // Nothing reaches the database until this commit; the id returned below is read after
            // it.
            uow.CommitChanges();

            if (uow != null)
            {
                uow.Connection.Close();
                uow.Disconnect();
                uow.Dispose();
            }
            return fguardreportattachement.id;
        }

        /// <summary>
        /// Save a file, that is a raw file, returns the id of the saved file in the database, returns -1 when
        /// something went wrong.
        /// </summary>
        public static long saveFile(String filename, string fileextention, FileStream filestream)
        {
            byte[] buffer;
            xpoIFile ifile;
            UnitOfWork uow;
            MemoryStream stream;
            int read;

            if (!initialized)
                throw new Exception("DLL is not initialized, call InitializeDatabaseConnection first");

            // The limit is checked against the stream's total Length before any connection opens;
            // for example, a 50,000-byte stream is accepted and a 50,001-byte stream is rejected.
            try
            {
                // Check if file is not greater than MAX_FILE_SIZE, since the database has a default setting that
                // doesn't allow table feild storage above 1GB storage.
                if (filestream.Length > MAX_FILE_SIZE)
                    throw new Exception("cannot save file greater than " + MAX_FILE_SIZE);

                buffer = new byte[16 * 1024];
                uow = new UnitOfWork(XpoDefault.GetDataLayer(connectionstring, DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly));
                stream = new MemoryStream();

                while ((read = filestream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    stream.Write(buffer, 0, read);
                }

                ifile = new xpoIFile(uow);
                ifile.data = stream.ToArray();
                ifile.name = filename;
                ifile.fileextention = fileextention;
            }
            catch (Exception e)
            {
                throw e;
            }

            // Commit happens outside the try, so its exceptions propagate directly to the caller.
            uow.CommitChanges();

            if (uow != null)
            {
                uow.Connection.Close();
                uow.Disconnect();
                uow.Dispose();
            }
             return ifile.id;
        }

        /// <summary>
        /// Delete a file and commit the changes to the server, returns true when succesful, otherwise false.
        /// </summary>
        public static bool deleteFile(long fileid)
        {
            xpoIFile ifile;
            // Starts as null so the catch block can tell whether a unit exists to release.
            UnitOfWork uow = null;

            if (!initialized)
                throw new Exception("DLL is not initialized, call InitializeDatabaseConnection first");

            try
            {
                uow = new UnitOfWork(XpoDefault.GetDataLayer(connectionstring, DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly));
                ifile = uow.GetObjectByKey<xpoIFile>(fileid);
                // A missing id makes ifile null and this call throws; failures come back as
                // exceptions after cleanup, so the method only ever returns true when it returns
                // at all.
                ifile.Delete();
                uow.CommitChanges();

                if (uow != null)
                {
                    uow.Connection.Close();
                    uow.Disconnect();
                    uow.Dispose();
                }
            }
            catch (Exception e)
            {
                if (uow != null)
                {
                    uow.Connection.Close();
                    uow.Disconnect();
                    uow.Dispose();
                }
                throw e;
            }
            return true;
        }

        /// <summary>
        /// Writes every attachment in the database to folder/reportid/name, creating folders as
        /// needed; returns true after all are written.
        /// </summary>
        public static bool saveAllReportAttachementsTo(string folder)
        {
            UnitOfWork uow;
            XPCollection<xpoGuardReportAttachement> collection;
            FileStream fs;

            if (!initialized)
                throw new Exception("DLL is not initialized, call InitializeDatabaseConnection first");

            try
            {
                uow = new UnitOfWork(XpoDefault.GetDataLayer(connectionstring, DevExpress.Xpo.DB.AutoCreateOption.SchemaOnly));
                collection = new XPCollection<xpoGuardReportAttachement>(uow);
                if (collection == null)
                    return false;

                // CreateDirectory does nothing when the folder already exists, so repeated exports
                // reuse it.
                Directory.CreateDirectory(folder);

                foreach (xpoGuardReportAttachement file in collection)
                {
                    // One subfolder per report; for example, folder "out" and reportid 42 give
                    // "out/42".
                    Directory.CreateDirectory(string.Format("{0}/{1}", folder, file.reportid));
                    // Create truncates an existing file, so no stale trailing bytes remain when it
                    // is longer than the new data.
                    fs = new FileStream(Path.Combine(folder, file.reportid.ToString(), Path.GetFileName(file.name)), FileMode.Create);
                    fs.Write(file.data, 0, file.data.Length);
                    fs.Close();
                }

                if (uow != null)
                {
                    uow.Connection.Close();
                    uow.Disconnect();
                    uow.Dispose();
                }
                return true;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Builds the connection string from ElnenixSettings values plus the built-in password, key
        /// and database name; calls after the first successful one do nothing.
        /// </summary>
        public static void InitializeDatabaseConnectionFromSecurithorSettingsFile()
        {
            if (!initialized)
            {
                // Must run before the DbLocation, DbUser and DbPort values are read below.
                ElnenixSettings.InitializeDbSettings();
                // Initialize the database connection string with database password and key.
                connectionstring = @"XpoProvider=Postgres;Server=localhost;Port=dbport;User Id=dbuser;Password=dbpassword;Database=dbname;Encoding=UNICODE;Timeout=60;CommandTimeout=0;";
                // Each Replace substitutes every occurrence of a token in the template; for
                // example, a DbPort of "5432" turns "Port=dbport" into "Port=5432".
                connectionstring = connectionstring.Replace("localhost", ElnenixSettings.DbLocation);
                // The connection string carries the password returned by DecryptString, never the
                // stored encrypted form.
                connectionstring = connectionstring.Replace("dbpassword", QuariNex.Encryption.DecryptString(dbpass, dbkey));
                connectionstring = connectionstring.Replace("dbname", dbname);
                connectionstring = connectionstring.Replace("dbuser", ElnenixSettings.DbUser);
                connectionstring = connectionstring.Replace("dbport", ElnenixSettings.DbPort);
                // Because the flag is set last, an exception from the settings or decryption
                // leaves it false, so a later call can try again.
                initialized = true;
            }
        }

        /// <summary>
        /// To use this dll, this method must be called first!
        /// </summary>
        public static void InitializeDatabaseConnection(string _dbpassword, string _dbkey, string _dblocation, string _dbname, string _dbuser, string _dbport)
        {
            // Once initialized, further calls are ignored even with different arguments, so the
            // first connection string stays in force.
            if (!initialized)
            {
                // Initialize the database connection string with database password and key.
                connectionstring = @"XpoProvider=Postgres;Server=localhost;Port=dbport;User Id=dbuser;Password=dbpassword;Database=dbname;Encoding=UNICODE;Timeout=60;CommandTimeout=0;";
                connectionstring = connectionstring.Replace("localhost", _dblocation);
                // The password is decrypted here with the caller's key before it is placed in the
                // connection string.
                connectionstring = connectionstring.Replace("dbpassword", QuariNex.Encryption.DecryptString(_dbpassword, _dbkey));
                connectionstring = connectionstring.Replace("dbname", _dbname);
                connectionstring = connectionstring.Replace("dbuser", _dbuser);
                connectionstring = connectionstring.Replace("dbport", _dbport);
                initialized = true;
            }
        }

    }

}
