/*
 * Maps chat_room, a room between two users held in Userone and Usertwo, whose messages sit on the
 * other end of the xpoChatMessage.chatroom association.
 */
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Runtime.CompilerServices;

namespace QuariNex.XpoData.Elnenix {	
	[Persistent("chat_room")]
	public class xpoChatRoom : XPLiteObject
	{		
	    public xpoChatRoom()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction() { }
		
		[Key(true)]
		public long chatroomid {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return GetPropertyValue<long>("chatroomid");
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<long>("chatroomid", value);
			}
		}		
		
		/// <summary>
		/// The two user references use different association names; with a single name XPO could
		/// not tell which collection on xpoIUser each end belongs to.
		/// </summary>
		[Association("xpoChatRoomReferencesxpoIUser")]
		public xpoIUser Userone {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return GetPropertyValue<xpoIUser>("Userone");
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<xpoIUser>("Userone", value);
			}
		}
		
		[Association("xpoChatRoomReferencesxpoIUser1")]
		public xpoIUser Usertwo {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return GetPropertyValue<xpoIUser>("Usertwo");
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<xpoIUser>("Usertwo", value);
			}
		}		
		
		/// <summary>
		/// GetCollection loads messages whose chatroom points to this room; the collection is not
		/// aggregated, so deleting a room leaves its messages.
		/// </summary>
		[Association("xpoChatMessageReferencesxpoChatRoom")]
		public XPCollection<xpoChatMessage> xpoChatMessages {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return GetCollection<xpoChatMessage>("xpoChatMessages"); 
			}
		}
	}
	
}
