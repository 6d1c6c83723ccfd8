using QuariNex.XpoData.Elnenix;

namespace PatrolServer.DTO
{
    /// <summary>
    /// Another guard as a contact of the guard that syncs: the xpoGuard members the app shows.
    /// </summary>
    public class ContactDTO
    {
        public long userid;
        public string username;
        public string firstname;
        public string lastname;
        public string phonenumber;
        public string email;
        public byte status;

        public ContactDTO(xpoGuard guard) {
            userid = guard.userid;
            username = guard.username;
            firstname = guard.firstname;
            lastname = guard.lastname;
            phonenumber = guard.phonenumber;
            email = guard.email;
            status = guard.status;
        }
    }
}
