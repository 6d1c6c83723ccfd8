/*
 * Serves the partial views and grid callbacks for a partition's supplementary data: its account
 * login, its file attachments and its installation records. Each action that takes a partitionkey
 * opens its own unit of work, resolves the partition through GetPartitionDC and builds its view
 * models before the unit of work is disposed. Uploaded attachments are prepared by
 * PartitionAttachmentModel, created in the unit of work and linked to the partition before the
 * commit. Installation edits and deletes commit first and then re-read the partition's collection,
 * so the grid is redrawn from the saved state.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using WebOperator.Helpers;
using WebOperator.Session;
using WebOperator.Logic;
using EASendMail;
using DevExpress.Web.Mvc;
using WebOperator.Logic.Records;
using DevExpress.Web;
using WebOperator.Controllers.Filters;
using DevExpress.Xpo;
using System.Linq;
using QuariNex.XpoData.Elnenix;


namespace WebOperator.Controllers
{
    /// <summary>
    /// GetPartitionDC is inherited, and every action here that receives a partitionkey uses it to
    /// resolve the partition inside that action's own unit of work.
    /// </summary>
    public class AdditionalInformationController : AccountManagementController
    {
        #region GridView
        public ActionResult AdditionalInfoPartial(string partitionkey)
        {
            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);

                // The view gets only the login address of the partition's account, not the
                // partition itself.
                string userLogin = partition.Account.wamemailaddress;

                return PartialView("_AdditionalInfoPartial", userLogin);
            }
        }

        #region Attachments

        public ActionResult AttachmentsPartial(string partitionkey)
        {
            PartitionAttachmentModel model = new PartitionAttachmentModel();

            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);

                // The collection is copied to a list and turned into models before the using block
                // ends and the unit of work is disposed.
                List<xpoPartitionAttachment> listPartitionAttachment = partition.PartitionAttachementCollection.ToList();

                List<PartitionAttachmentModel> listDigitalFilModel = model.MakePartitionAttachmentsModelList(listPartitionAttachment);

                return PartialView("_AttachmentsPartial", listDigitalFilModel);
            }
        }

        #region ImageGallery

        /// <summary>
        /// Builds the same attachment model list as AttachmentsPartial but renders it with the
        /// gallery view instead of the grid.
        /// </summary>
        public ActionResult ImageGalleryPartial(string partitionkey)
        {
            PartitionAttachmentModel model = new PartitionAttachmentModel();

            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);

                List<xpoPartitionAttachment> listPartitionAttachment = partition.PartitionAttachementCollection.ToList();

                List<PartitionAttachmentModel> listDigitalFilModel = model.MakePartitionAttachmentsModelList(listPartitionAttachment);

                return PartialView("_ImageGalleryPartial", listDigitalFilModel);
            }
        }

        #endregion // ImageGallery

        #region Attachment edit commands

        public ActionResult AttachmentUploadPartial()
        {
            return PartialView("_AttachmentUploadPartial");
        }

        public ActionResult AttachmentUploadPartialFileSizeExceeded()
        {
            return PartialView("_AttachmentUploadPartialFileSizeExceeded");
        }

        #endregion // Attachment edit commands

        #region DevExpress Upload Control Callbacks

        [Log(typeof(PartitionAttachmentModel))]
        public ActionResult DownloadAttachment(long keyId, string filename, string partitionkey)
        {
            // An id of zero or below gives a null result, which MVC renders as an empty response;
            // a positive id is resolved against the partition by FileStreamActivator.
            if (keyId > 0)
            {
                using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
                {
                    return FileStreamActivator.SetContentResult(uow, keyId, GetPartitionDC(uow, partitionkey));
                }
            }
            else { return null; }
        }

        [Log(typeof(PartitionAttachmentModel))]
        [HttpPost]
        public ActionResult UploadAttachment(string partitionkey)
        {
            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);

                // The model is built from the file posted by the upload control named
                // uplAttachments, the configured download path and the partition id as text.
                PartitionAttachmentModel item = new PartitionAttachmentModel(
                    UploadControlExtension.GetUploadedFile("uplAttachments"),
                    RuntimeConfig.FilesDownloadPath,
                    partition.partitionid.ToString(),
                    null,
                    EAAppContext.SecuredObject);

                // The file is built first, then its thumbnail within the configured minimum and
                // maximum width and height, and only then is the persistent attachment created in
                // this unit of work.
                item.BuildFile();
                item.BuildThumbnail(RuntimeConfig.ResMinWidth, RuntimeConfig.ResMinHeight, RuntimeConfig.ResMaxWidth, RuntimeConfig.ResMaxHeight);

                xpoPartitionAttachment modifiedFile = item.MakePartitionAttachment(uow);

                // The attachment is linked to the partition before CommitChanges, so the record
                // and its link are saved in the same commit.
                modifiedFile.Partition = partition;

                uow.CommitChanges();
            }
            return PartialView("_AttachmentsPartial");
        }

        #endregion // DevExpress Upload Control Callbacks

        #region Attachment edit commands

        [Log(typeof(PartitionAttachmentModel))]
        [HttpPost]
        public void DeleteAttachment(string key, string partitionkey)
        {
            // An empty or null key becomes 0, and a non-numeric key makes long.Parse throw before
            // any data is touched.
            long longKey = string.IsNullOrEmpty(key) ? 0 : long.Parse(key);
            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);

                PartitionAttachmentModel item = new PartitionAttachmentModel();

                List<PartitionAttachmentModel> listPartitionAttachmentModes = item.MakePartitionAttachmentsModelList(partition.PartitionAttachementCollection.ToList());

                // The key is matched against this partition's attachments, and removing the match
                // changes only this local list.
                PartitionAttachmentModel itemToDelete = listPartitionAttachmentModes.Find((x => x.Id == longKey));

                if (itemToDelete != null)
                    listPartitionAttachmentModes.Remove(itemToDelete);

                // When the key is empty or names no attachment of this partition, the upload
                // control's temporary data for uplAttachments is discarded.
                if (string.IsNullOrEmpty(key) || itemToDelete == null)
                    UploadControlExtension.GetUploadedFile("uplAttachments").DeleteTemporaryData();

                // The stored attachment is looked up by key alone. With key 0 or an unknown id,
                // GetObjectByKey returns null and the commit has nothing to delete.
                xpoPartitionAttachment attachmentToDelete = uow.GetObjectByKey<xpoPartitionAttachment>(longKey);
                if (attachmentToDelete != null)
                    uow.Delete(attachmentToDelete);

                uow.CommitChanges();
            }
        }

        #endregion // Attachment edit commands

        #endregion // Attachments

        #region Installations

        public ActionResult InstallationsPartial(string partitionkey)
        {
            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                xpoPartition partition = GetPartitionDC(uow, partitionkey);

                List<xpoPartitionInstallation> listPartitionInstallation = partition.PartitionInstallations.ToList();

                List<PartitionInstallationModel> listPartitionInstallationModel = new List<PartitionInstallationModel>();

                // Each stored installation is turned into a grid model by its own
                // MakePartitionInstallationModel.
                listPartitionInstallation.ForEach(item => listPartitionInstallationModel.Add(item.MakePartitionInstallationModel()));

                return PartialView("_InstallationsPartial", listPartitionInstallationModel);
            }
        }

        [Log(typeof(PartitionInstallationModel))]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult InstallationEdit([ModelBinder(typeof(DevExpressEditorsBinder))] PartitionInstallationModel installation, bool insert, string partitionkey)
        {
            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {

                #region validation
                // Both dates are formatted with the general pattern, which has no seconds, and
                // parsed back, so only whole minutes are compared. For example, a start of
                // 10:30:45 and an end of 10:30:10 both become 10:30 and pass. Formatting and
                // parsing use the current culture.
                if (DateTime.Parse(string.Format("{0:g}", installation.DateFrom)) > DateTime.Parse(string.Format("{0:g}", installation.DateTo)))
                {
                    ViewData["EditError"] = Messages.ASSETS_INSTALLATION_WRONG_INTERVAL;
                    return PartialView("_InstallationEditPartial", installation);
                }
                // A failed check returns the edit form with the error in ViewData and commits
                // nothing.
                if (installation.Location == null)
                {
                    ViewData["EditError"] = Messages.ASSETS_INSTALLATION_EMPTY_LOCATION;
                    return PartialView("_InstallationEditPartial", installation);
                }
                #endregion

                xpoPartition partition = GetPartitionDC(uow, partitionkey);

                List<xpoPartitionInstallation> listPartitionInstallation = partition.PartitionInstallations.ToList();

                // An insert creates a new persistent installation from the posted model and adds
                // it to the partition's collection. An update copies the posted values onto each
                // stored installation whose id equals InstallationId.
                if (insert)
                {
                    xpoPartitionInstallation newItem = uow.CreateInstance<xpoPartitionInstallation>();

                    newItem.SetValuesFrom(installation);

                    if (listPartitionInstallation == null)
                        listPartitionInstallation = new List<xpoPartitionInstallation>();

                    partition.PartitionInstallations.Add(newItem);
                }
                else
                {
                    listPartitionInstallation.ForEach(
                        item =>
                        {
                            if (item.partitioninstallationid == installation.InstallationId)
                                item.SetValuesFrom(installation);
                        });
                }

                uow.CommitChanges();

                // The collection is read after the commit, so the returned grid shows the saved
                // rows, including a newly inserted one.
                List<xpoPartitionInstallation> updatedlistPartitionInstallation = partition.PartitionInstallations.ToList();

                List<PartitionInstallationModel> listPartitionInstallationModel = new List<PartitionInstallationModel>();

                updatedlistPartitionInstallation.ForEach(item => listPartitionInstallationModel.Add(item.MakePartitionInstallationModel()));

                return PartialView("_InstallationsPartial", listPartitionInstallationModel);
            }
        }

        [Log(typeof(PartitionInstallationModel))]
        [ValidateInput(false)]
        [HttpPost]
        public ActionResult InstallationDelete([ModelBinder(typeof(DevExpressEditorsBinder))] PartitionInstallationModel installation, string partitionkey)
        {

            using (UnitOfWork uow = EAAppContext.GetUnitOfWork())
            {
                // A posted row without an InstallationId returns null and deletes nothing.
                if (installation.InstallationId != null)
                {
                    xpoPartition partition = GetPartitionDC(uow, partitionkey);

                    List<xpoPartitionInstallation> listPartitionInstallation = partition.PartitionInstallations.ToList();

                    // A row is deleted only when both its id and its DateFrom equal the posted
                    // values. DateTime.Compare needs the ticks to match, so a DateFrom that
                    // differs by any fraction of a second keeps the row.
                    listPartitionInstallation.FindAll(item => (item.partitioninstallationid == installation.InstallationId) && ((DateTime.Compare(item.DateFrom, installation.DateFrom) == 0))).ForEach(item => item.Delete());

                    uow.CommitChanges();

                    List<xpoPartitionInstallation> updatedlistPartitionInstallation = partition.PartitionInstallations.ToList();
                    List<PartitionInstallationModel> listPartitionInstallationModel = new List<PartitionInstallationModel>();
                    updatedlistPartitionInstallation.ForEach(
                            item => listPartitionInstallationModel.Add(item.MakePartitionInstallationModel()));

                    return PartialView("_InstallationsPartial", listPartitionInstallationModel);
                }

                else { return null; }
            }
        }
        #endregion // Installations

        #endregion // GridView
    }
}
