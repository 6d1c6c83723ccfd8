/*
 * Saves and restores an operator's docking and document layouts through one xpoWorkspace row keyed
 * by OperatorRights.OperatorNumber. SaveWorkspace writes each layout in turn to the same temporary
 * file under a shared data folder, reads the bytes back, stores them with MD5 hex hashes and
 * deletes the file. RestoreWorkspace applies no layout itself: it checks the stored hashes and,
 * when they pass, hands both byte arrays to GlobalVariables.valueOri1 and valueOri2.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.Utils;
using DevExpress.Xpo;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using System.Security.Cryptography;
using QuariNex.XpoData.Elnenix;

namespace QuariNex
{
    public class Workspace
    {
        /// <summary>
        /// A fixed subfolder of the machine-wide common application data folder, with a trailing
        /// backslash so that file names can be appended directly.
        /// </summary>
        private static readonly string datafolder = string.Format("{0}\\Talmenex Electronics\\Elnenix\\", System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData));

        public static void SaveWorkspace(DockManager elnenixDockManager, DocumentManager documentManager, string xmlFileName)
        {

            // Both managers stay in update mode until the end of the method, where EndUpdate runs
            // in reverse order.
            elnenixDockManager.BeginUpdate();
            documentManager.BeginUpdate();

            // Removes a file left over from an earlier run before writing.
            if (File.Exists(datafolder + xmlFileName)) File.Delete(datafolder + xmlFileName);

            //First step:
            //Save the workspace of the desktop
            elnenixDockManager.SaveLayoutToXml(datafolder + xmlFileName, OptionsLayoutBase.FullLayout);
            // These bytes must be read before the next save, which overwrites the same file.
            var value1 = File.ReadAllBytes(datafolder + xmlFileName);

            //Second step (necessary for restoring the workspace of the desktop inside the xtratabcontrol):
            //Save the workspace of the xtratabcontrol without appearance, layout and options
            documentManager.SaveLayoutToXml(datafolder + xmlFileName, new OptionsLayoutBase(false, false, false, false, false));
            var value2 = File.ReadAllBytes(datafolder + xmlFileName);

            xpoWorkspace workspace = new xpoWorkspace();
            using (Session session = XpoDefault.GetNewSession())
            {
            XPQuery<xpoWorkspace> rsworkspace = new XPQuery<xpoWorkspace>(session);
            workspace = rsworkspace.Where(r => r.OperatorNumber == OperatorRights.OperatorNumber).FirstOrDefault();

            // The first save for this operator inserts a row, and later saves overwrite both
            // layouts and hashes; Download is set to false in both branches.
            if (workspace == null)
            {
                xpoWorkspace wp = new xpoWorkspace();
                wp.OperatorNumber = OperatorRights.OperatorNumber;
                wp.Workspace = value1;
                wp.WorkspaceHash = CalculateMD5Hash(value1);
                wp.DocumentManagerWorkspaceNoAll = value2;
                wp.DocumentManagerWorkspaceNoAllHash = CalculateMD5Hash(value2);

                wp.Download = false;
                wp.Save();
                wp.Session.CommitTransaction();
            }
            else
            {
                workspace.Workspace = value1;
                workspace.WorkspaceHash = CalculateMD5Hash(value1);
                workspace.DocumentManagerWorkspaceNoAll = value2;
                workspace.DocumentManagerWorkspaceNoAllHash = CalculateMD5Hash(value2);
                workspace.Download = false;
                workspace.Save();
                workspace.Session.CommitTransaction();
            }
            }

            if (File.Exists(datafolder + xmlFileName)) File.Delete(datafolder + xmlFileName);
            
            documentManager.EndUpdate();
            elnenixDockManager.EndUpdate();
        }

        public static void RestoreWorkspace(string workspaceXML)
        {
            // The named file only has to exist; its contents are never read, and its absence skips
            // the restore.
            if (!File.Exists(datafolder + workspaceXML))
            {
                return;
            }

            xpoWorkspace workspace = null;
            using (Session session = XpoDefault.GetNewSession())
            {
            XPQuery<xpoWorkspace> rsworkspace = new XPQuery<xpoWorkspace>(session);
            workspace = rsworkspace.Where(r => r.OperatorNumber == OperatorRights.OperatorNumber).FirstOrDefault();

            if (workspace == null)
            {
                // With no stored row, the local file is deleted, so the next call returns at the
                // existence check.
                if (File.Exists(datafolder + workspaceXML)) File.Delete(datafolder + workspaceXML);
                return;
            }
            else
            {
                var value1 = workspace.Workspace;
                var txtValueHash1 = CalculateMD5Hash(value1);

                var value2 = workspace.DocumentManagerWorkspaceNoAll;
                var txtValueHash2 = CalculateMD5Hash(value2);

                // Both hashes must match their blobs and both MIME lookups must return
                // application/octet-stream; otherwise the method returns without touching the
                // globals.
                if (workspace.WorkspaceHash == txtValueHash1 && workspace.DocumentManagerWorkspaceNoAllHash == txtValueHash2)
                {
                    var md1 = MimeTypeMap.MimeTypeMap.GetMimeType(txtValueHash1);

                    var md2 = MimeTypeMap.MimeTypeMap.GetMimeType(txtValueHash2);

                    if (md1 == "application/octet-stream" && md2 == "application/octet-stream")
                    {
                        GlobalVariables.valueOri1 = null;
                        GlobalVariables.valueOri1 = value1;

                        GlobalVariables.valueOri2 = null;
                        GlobalVariables.valueOri2 = value2;
                    }
                    else
                    {
                        return;
                    }
                }
                else
                {
                    return;
                }
            }
            }
        }

        /// <summary>
        /// Produces the same 32-character lowercase hex digest as GridSettings.CalculateMD5Hash,
        /// through the default MD5 implementation.
        /// </summary>
        public static string CalculateMD5Hash(byte[] inputBytes)
        {
            byte[] hash;
            using (MD5 md5 = MD5CryptoServiceProvider.Create())
                hash = md5.ComputeHash(inputBytes);
            var sb = new StringBuilder();
            for (var i = 0; i < hash.Length; i++)
            {
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }

    }
}
