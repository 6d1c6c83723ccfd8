using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using XPO.QuariNex.XpoData.Securithor;
using System.Collections;
using WebOperator.Classes;
using WebOperator.Code_Classes;
using QuariNex;
using QuariNex.Multimedia;

/// <summary>
/// View model for a partition service order together with its e-mail recipients.
/// </summary>
public partial class PartitionServiceOrderModel : _BaseModel<xpoPartitionServiceOrder>
{
    public override void GetData(xpoPartitionServiceOrder model)
    {
        name = model.name;
        notes = model.notes;
        createdtime = model.createdtime;
        lastmodifiedtime = model.lastmodifiedtime;
        codedescription = model.codedescription;
        printableinfo = model.printableinfo;
        status = model.status;
        // Copies each e-mail address of the order's account into a new AccountEmailModel, so the view
        // model holds its own list rather than the persistent collection. An account with no e-mails
        // yields an empty list.
        accountemails = model.Partition.Account.xpoAccountEmails.ToList().ConvertAll(x => new AccountEmailModel() { ID = x.accountemailid, email = x.email, notes = x.notes, sendreport = x.sendreport, shared = x.shared, Account = x.Account });
        Partition = model.Partition;
        // ID comes from serviceorderid, so lookups by ID must use that key.
        ID = model.serviceorderid;
    }

    public string name { get; set; }
    public string notes { get; set; }
    public DateTime createdtime { get; set; }
    public DateTime lastmodifiedtime { get; set; }
    public string codedescription { get; set; }
    public string printableinfo { get; set; }
    public byte status { get; set; }

    public IEnumerable<AccountEmailModel> accountemails { get; set; }

    public xpoPartition Partition { get; set; }
}
