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
public class PartitionServiceOrderModel : _BaseModel<xpoPartitionServiceOrder>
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
        // Copies each recipient into a new AccountEmailModel, so the view model holds its own list
        // rather than the persistent collection. An order with no e-mails yields an empty list.
        accountemails = model.AccountEmails.ToList().ConvertAll(x => new AccountEmailModel() { AccountEmailID = x.AccountEmailID, email = x.email, replyto = x.replyto, recipientnames = x.recipientnames, emailnotes = x.emailnotes, frompartitionserviceorder = x.frompartitionserviceorder, smtpaccountid = x.smtpaccountid });
        Partition = model.Partition;
        // ID comes from ServiceOrderID, not Oid, so lookups by ID must use that key.
        ID = model.ServiceOrderID;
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
