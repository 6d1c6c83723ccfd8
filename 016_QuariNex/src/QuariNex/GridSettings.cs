/*
 * Stores and restores a grid view's layout per operator in the database. SaveGridSettings
 * serializes the layout into bytes and inserts or updates a GridSetting row keyed by grid control
 * name, view name and the current OperatorRights.OperatorNumber, storing an MD5 hex hash beside
 * it. LoadGridSettings finds the same row and restores the layout only when the stored hash
 * matches one recomputed from the bytes.
 */
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using DevExpress.Xpo;
using DevExpress.XtraGrid.Views.Grid;
using QuariNex.XpoData.Elnenix;

namespace QuariNex
{
    public class GridSettings
    {
        public static void SaveGridSettings(GridView grid)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                grid.SaveLayoutToStream(ms);
                var value = StreamToByte(ms);

                GridSetting gridSetting = new GridSetting();
                using (Session session = XpoDefault.GetNewSession())
                {
                XPQuery<GridSetting> rsGridSettings = new XPQuery<GridSetting>(session);
                gridSetting = rsGridSettings
                    .Where(r => r.GridName == grid.GridControl.Name && r.ColumnViewName == grid.Name && r.OperatorNumber == OperatorRights.OperatorNumber)
                    .FirstOrDefault();

                if (gridSetting == null)
                {
                    OperatorRights.CreateNewOperator1();
                    gridSetting = new GridSetting(session);
                    gridSetting.OperatorNumber = OperatorRights.OperatorNumber;
                    gridSetting.GridName = grid.GridControl.Name;
                    gridSetting.ColumnViewName = grid.Name;
                    gridSetting.Setting = value;
                    gridSetting.ValueHash = CalculateMD5Hash(value);
                    gridSetting.Download = false;
                    gridSetting.Save();
                    // The commit goes through the object's own session, which is the query session
                    // because the row was created with it.
                    gridSetting.Session.CommitTransaction();

                }
                else
                {
                    gridSetting.Setting = value;
                    gridSetting.ValueHash = CalculateMD5Hash(value);
                    gridSetting.Save();
                    gridSetting.Session.CommitTransaction();

                }
                }
            }
        }

        public static void LoadGridSettings(GridView grid)
        {
            // Every exception, whether from the query or from restoring, is swallowed, so a failed
            // load never reaches the caller.
            try
            {
                GridSetting gridSetting = null;
                using (Session session = XpoDefault.GetNewSession())
                {
                XPQuery<GridSetting> rsGridSettings = new XPQuery<GridSetting>(session);
                gridSetting = rsGridSettings
                    .Where(r => r.GridName == grid.GridControl.Name && r.ColumnViewName == grid.Name && r.OperatorNumber == OperatorRights.OperatorNumber)
                    .FirstOrDefault();

                // A missing row leaves the grid's current layout untouched.
                if (gridSetting != null)
                {
                    var value = gridSetting.Setting;
                    var txtValueHash = CalculateMD5Hash(value);

                    if (gridSetting.ValueHash == txtValueHash)
                    {
                        // The layout is restored only when the MIME lookup for the hash text
                        // returns application/octet-stream; any other answer skips restoring
                        // without notice.
                        var md = MimeTypeMap.MimeTypeMap.GetMimeType(txtValueHash);
                        if (md == "application/octet-stream")
                        {
                            MemoryStream ms = new MemoryStream(value);
                            grid.RestoreLayoutFromStream(ms);
                        }
                    }
                }
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns the 16-byte MD5 digest as 32 lowercase hex characters, two per byte through the
        /// x2 format; a null array throws.
        /// </summary>
        public static string CalculateMD5Hash(byte[] inputBytes)
        {
            byte[] hash;
            using (var md5 = new MD5CryptoServiceProvider())
                hash = md5.ComputeHash(inputBytes);
            var sb = new System.Text.StringBuilder();
            for (var i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

        public static byte[] StreamToByte(Stream stream)
        {
            // The cast throws InvalidCastException for any stream other than a MemoryStream;
            // ToArray copies the whole buffer regardless of the stream's position.
            MemoryStream ms = (MemoryStream)stream;
            {
                return ms.ToArray();
            }
        }
    }
}
