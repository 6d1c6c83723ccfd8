/*
 * A read-only view model of one audit trace record, filled by GetData from an xpoAuditTrace.
 */
using System;
using System.ComponentModel.DataAnnotations;
using QuariNex.XpoData.Elnenix;
namespace WebOperator.Models.ViewModels
{
    /// <summary>
    /// Audit rows are shown read-only.
    /// </summary>
    public class AuditModel : _BaseModel<xpoAuditTrace>
    {
        public long operatorNumber { get; set; }
        public string information { get; set; }        
        public string operatorName { get; set; }
        public DateTime auditTime { get; set; }
        public byte application { get; set; }
        public string ip { get; set; }
        public AuditModel(Controllers.Filters.LogHandler logger) : base(logger) {
        }
        /// <summary>
        /// The parameterless constructor does not pass a logger to the base class, unlike the one
        /// above.
        /// </summary>
        public AuditModel()  {
        }
        /// <summary>
        /// Copies each audit field straight across and puts the record's auditid into the base Id,
        /// so rows are keyed by their audit id.
        /// </summary>
        public override void GetData(xpoAuditTrace model) {
            Id = model.auditid;
            operatorNumber = model.operatornumber;
            information = model.information;
            operatorName = model.operatorname;
            auditTime = model.audittime;
            application = model.application;
            ip = model.ip;
        }
    }
}
