/*
 * Edits the zones of one partition through grid callbacks. The list action and both edit actions
 * render the same PartitionZonesPartial view, with the partition's zones read back through the
 * shared session. Because the zones are read after any change, the grid shows the state after the
 * change. Exceptions from adding, updating or deleting become model errors instead of propagating.
 */
using System;
using System.Web.Mvc;
using System.Web.UI;
using WebOperator.Models;
using DevExpress.Web.Mvc;
using Microsoft.Win32;
using WebOperator.Controllers.Filters;
using WebOperator.Session;

namespace WebOperator.Controllers
{
    public class ZonesController : AccountManagementController
    {
        public ActionResult PartitionZonesPartial(string partitionkey)
        {
            return PartialView("PartitionZonesPartial",
                PartitionZoneModel.GetPartitionZones(partitionkey, session));
        }

        [ValidateInput(false)]
        [HttpPost]
        [Log(typeof (PartitionZoneModel))]
        public ActionResult PartitionZoneEdit(
            [ModelBinder(typeof (DevExpressEditorsBinder))] PartitionZoneModel zone, bool insert, string partitionkey)
        {
            if (ModelState.IsValid)
            {
                try
                {
                    // The partition key from the request is set on the zone before saving,
                    // replacing any bound value.
                    zone.PartitionKey = partitionkey;
                    switch (insert)
                    {
                        case true:
                            zone.Add(session);
                            break;
                        default:
                            zone.Update(session);
                            break;
                    }
                }
                catch (Exception e)
                {
                    // The exception message is put into the UA026 resource text together with the
                    // zone name, and the grid is still redrawn below.
                    this.ModelState.AddModelError("", string.Format(Resources.ResUtilityOp.UA026, zone.name,
                        e.Message));
                }
            }
            ViewData["partitionkey"] = partitionkey;
            return PartialView("PartitionZonesPartial",
                PartitionZoneModel.GetPartitionZones(partitionkey, session));
        }

        [ValidateInput(false)]
        [HttpPost]
        [Log(typeof (PartitionZoneModel))]
        public ActionResult PartitionZoneDelete([ModelBinder(typeof (DevExpressEditorsBinder))] PartitionZoneModel zone,
            string partitionkey)
        {
            // A zone without an ID is not deleted; the UA028 error is added instead of calling
            // Delete.
            if (zone.ID != null)
            {
                try
                {
                    zone.Delete(session);
                }
                catch (Exception e)
                {
                    this.ModelState.AddModelError("", string.Format(Resources.ResUtilityOp.UA027, zone.name,
                        e.Message));
                }
            }
            else
                ModelState.AddModelError("", Resources.ResUtilityOp.UA028);
            // ViewData carries the partition key to the redrawn grid.
            ViewData["partitionkey"] = partitionkey;
            return PartialView("PartitionZonesPartial",
                PartitionZoneModel.GetPartitionZones(partitionkey, session));
        }
    }
}
