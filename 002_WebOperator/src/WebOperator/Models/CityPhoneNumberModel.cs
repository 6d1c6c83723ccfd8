/*
 * Represents one phone number attached to a city and is exposed through IPhoneNumber. GetData
 * fills it from an xpoCityPhoneNumber record after the base GetData runs.
 */
using System;
using System.Web;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using DevExpress.Xpo;
using WebOperator.Models;
using WebOperator.Helpers;
using System.ComponentModel.DataAnnotations;

namespace WebOperator.Models
{
     public class CityPhoneNumberModel : _BaseModel<xpoCityPhoneNumber>, IPhoneNumber
     {
         private string _notes;
         private string _phone;
         private string _extension;
         private string _name;
         private byte _type;
         private long? _phonenumberid;
 
         [MaxLength(150)]
         public string notes
         {
             set { _notes = value; }
             get { return _notes; }
         }
         [MaxLength(50)]
         public string phone
         {
             set { _phone = value; }
             get { return _phone; }
         }
         /// <summary>
         /// The annotation limits the extension to three characters, but the setter does not
         /// enforce it.
         /// </summary>
         [MaxLength(3)]
         public string extension
         {
             set { _extension = value; }
             get { return _extension; }
         }
         [MaxLength(50)]
         public string name
         {
             set { _name = value; }
             get { return _name; }
         }

         public byte type
         {
             set { _type = value; }
             get { return _type; }
         }
         /// <summary>
         /// GetData never assigns phonenumberid, so it keeps any earlier value, or null on a new
         /// instance.
         /// </summary>
         public long? phonenumberid
         {
             set { _phonenumberid = value; }
             get { return _phonenumberid; }
         }
 
 
         public override void GetData(xpoCityPhoneNumber model)
         {
             base.GetData(model);
             this.notes = model.notes;
             // The record's phonenumber field maps to the shorter phone property here.
             this.phone = model.phonenumber;
             this.extension = model.extension;
             this.name = model.name;
             // The type is copied as a raw byte, and no set of allowed values is checked.
             this.type = model.type;
         }
 
     }

}
