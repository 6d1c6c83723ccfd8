/*
 * Form model for one of a user's phone number entries, holding notes, number, extension, name, a
 * byte type code, an optional identifier and the owning xpoUser. It is tied to the
 * xpoUserPhoneNumber record through _BaseModel and is exposed through IPhoneNumber.
 */
using WebOperator.Models;
using WebOperator.Models.Interfaces;
using WebOperator.Models.Lookup;
using WebOperator.Session;
using QuariNex.XpoData.WebOperatorShard;
using QuariNex.XpoData.Elnenix;

namespace WebOperator.Models.Forms
{
    public partial class UserPhoneNumberModel : _BaseModel<xpoUserPhoneNumber>, IPhoneNumber
    {
        public UserPhoneNumberModel() { }
        public UserPhoneNumberModel(xpoUserPhoneNumber upn, long accountnumber, int partitionnumber) { }

        string _notes;
        public string notes { get { return _notes; } set { _notes = value; } }
        string _phone;
        public string phone { get { return _phone; } set { _phone = value; } }
        string _extension;
        public string extension { get { return _extension; } set { _extension = value; } }
        string _name;
        public string name { get { return _name; } set { _name = value; } }
        byte _type;
        public byte type { get { return _type; } set { _type = value; } }
        /// <summary>
        /// This is nullable, so the model can carry no identifier at all. The inherited Id key is a
        /// separate, non-nullable long.
        /// </summary>
        long? _phonenumberid;
        public long? phonenumberid { get { return _phonenumberid; } set { _phonenumberid = value; } }

        xpoUser _User;
        public xpoUser User { get { return _User; } set { _User = value; } }

        public override void GetData(xpoUserPhoneNumber model)
        {

        }
    }
}
