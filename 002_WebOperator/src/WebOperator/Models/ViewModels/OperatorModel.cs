/*
 * Collects an operator's account and interface settings for a view: names, email, phone number,
 * password, SIP extension, group, language, skin, tooltips, and the active, autologin and deadman
 * flags. It derives from _BaseModel<xpoOperator> and overrides its GetData hook. Every property is
 * a plain accessor over its own backing field with no validation, so each value keeps its default
 * (null, false or 0) until it is assigned.
 */
using QuariNex.XpoData.Elnenix;
using System.Web;

namespace WebOperator.Models.ViewModels {
	public partial class OperatorModel : _BaseModel<xpoOperator> {
		#region Fields
		string _WebOpLanguage;
		bool _ToolTips;
		string _SkinName;
		string _SipExtension;
		string _PhoneNumber;
		string _Password;
		string _LastName;
		/// <summary>
		/// Group holds the xpoGroup object itself rather than a key, so the model refers to that
		/// entity directly.
		/// </summary>
		xpoGroup _Group;
		/// <summary>
		/// Stored as a byte rather than a bool, so it can hold any value from 0 to 255, and nothing
		/// here limits that range.
		/// </summary>
		byte _ForceAutoPickup;
		string _FirstName;
		string _Email;
		bool _Deadman;
		bool _Autologin;
		bool _Active;

		#endregion

		#region Methods

		public override void GetData(xpoOperator model) {
		}
		#endregion

		#region Properties
		public string WebOpLanguage {
			get {
				return _WebOpLanguage;
			}

			set {
				_WebOpLanguage = value;
			}
		}



		public bool ToolTips {
			get {
				return _ToolTips;
			}

			set {
				_ToolTips = value;
			}
		}



		public string SkinName {
			get {
				return _SkinName;
			}

			set {
				_SkinName = value;
			}
		}



		public string SipExtension {
			get {
				return _SipExtension;
			}

			set {
				_SipExtension = value;
			}
		}



		public string PhoneNumber {
			get {
				return _PhoneNumber;
			}

			set {
				_PhoneNumber = value;
			}
		}



		public string Password {
			get {
				return _Password;
			}

			set {
				_Password = value;
			}
		}



		public string LastName {
			get {
				return _LastName;
			}

			set {
				_LastName = value;
			}
		}



		public xpoGroup Group {
			get {
				return _Group;
			}

			set {
				_Group = value;
			}
		}



		public byte ForceAutoPickup {
			get {
				return _ForceAutoPickup;
			}

			set {
				_ForceAutoPickup = value;
			}
		}

		public string FirstName {
			get {
				return _FirstName;
			}

			set {
				_FirstName = value;
			}
		}



		public string Email {
			get {
				return _Email;
			}

			set {
				_Email = value;
			}
		}



		public bool Deadman {
			get {
				return _Deadman;
			}

			set {
				_Deadman = value;
			}
		}



		public bool Autologin {
			get {
				return _Autologin;
			}

			set {
				_Autologin = value;
			}
		}



		public bool Active {
			get {
				return _Active;
			}

			set {
				_Active = value;
			}
		}




		#endregion
	}
}
