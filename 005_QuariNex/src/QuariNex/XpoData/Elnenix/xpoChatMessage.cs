/*
 * Maps the chat_message table: each message holds text, a timestamp, a status byte, the user who
 * wrote it and the room it belongs to. Every property reads and writes through XPO's
 * GetPropertyValue and SetPropertyValue, keyed by the property name, which also raises change
 * notifications so edits are tracked for saving. It derives from XPLiteObject, which adds no
 * optimistic-locking or deferred-deletion fields to the table.
 */
using System;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using System.Runtime.CompilerServices;

namespace QuariNex.XpoData.Elnenix {	
	[Persistent("chat_message")]
	public class xpoChatMessage : XPLiteObject
	{		
	    public xpoChatMessage()
		{
		}
		
		[MethodImpl(MethodImplOptions.NoInlining)]
		public override void AfterConstruction() { }
		
		[Key(true)]
		public long messageid {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return GetPropertyValue<long>("messageid");
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<long>("messageid", value);
			}
		}
		
		public string message {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return GetPropertyValue<string>("message");
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<string>("message", value);
			}
		}
		
		/// <summary>
		/// Forces the PostgreSQL timestamp with time zone column type in place of the provider's
		/// default date-time column.
		/// </summary>
		[DbType("timestamp with time zone")]
		public DateTime date {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return GetPropertyValue<DateTime>("date");
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<DateTime>("date", value);
			}
		}
		
		public byte status {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return GetPropertyValue<byte>("status");
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<byte>("status", value);
			}
		}
		
		/// <summary>
		/// The string key is the property name Iuser, not the column userid, so renaming the
		/// property means changing both strings as well.
		/// </summary>
		[Persistent("userid"),Association("xpoChatMessageReferencesxpoIUser")]
		public xpoIUser Iuser {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return GetPropertyValue<xpoIUser>("Iuser");
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<xpoIUser>("Iuser", value);
			}
		}		
		
		/// <summary>
		/// Without a Persistent name the column name comes from the property; the other end is
		/// xpoChatRoom.xpoChatMessages.
		/// </summary>
		[Association("xpoChatMessageReferencesxpoChatRoom")]
		public xpoChatRoom chatroom {
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { 
				return GetPropertyValue<xpoChatRoom>("chatroom");
			}			
			[MethodImpl(MethodImplOptions.NoInlining)]
			set {
				SetPropertyValue<xpoChatRoom>("chatroom", value);
			}
		}
	}
	
}
