using QuariNex.XpoData.Elnenix;

namespace PatrolServer.DTO
{
    /// <summary>
    /// A chat room of the guard: its key and the two users it links.
    /// </summary>
    public class ChatRoomDTO
    {
        public long chatroomid;
        public long userone;
        public long usertwo;

        public ChatRoomDTO(xpoChatRoom room) {
            chatroomid = room.chatroomid;
            userone = room.Userone == null ? 0 : room.Userone.userid;
            usertwo = room.Usertwo == null ? 0 : room.Usertwo.userid;
        }
    }
}
