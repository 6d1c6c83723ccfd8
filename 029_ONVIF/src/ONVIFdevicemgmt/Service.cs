using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics;

namespace ONVIF.ONVIFdevicemgmt
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.onvif.org/ver10/device/wsdl")]
	public partial class Service : object, System.ComponentModel.INotifyPropertyChanged {
		
		private string namespaceField;
		
		private string xAddrField;
		
		private System.Xml.XmlElement capabilitiesField;
		
		private OnvifVersion versionField;
		
		private System.Xml.XmlElement[] anyField;
		
		private System.Xml.XmlAttribute[] anyAttrField;

		[XmlElement(DataType="anyURI", Order=0)]
		public string Namespace
		{
			get
			{
				return this.namespaceField;
			}
			set
			{
			    this.namespaceField = value;
			}
		}
		
		[XmlElement(DataType="anyURI", Order=1)]
		public string XAddr
		{
			get
			{
				return this.xAddrField;
			}
			set
			{
			    this.xAddrField = value;
			}
		}
		
		[XmlElement(Order=2)]
		public System.Xml.XmlElement Capabilities
		{
			get
			{
				return this.capabilitiesField;
			}
			set
			{
			    this.capabilitiesField = value;
			}
		}
		
		[XmlElement(Order=3)]
		public OnvifVersion Version
		{
			get
			{
				return this.versionField;
			}
			set
			{
			    this.versionField = value;
			}
		}
		
		[XmlAnyElementAttribute(Order=4)]
		public System.Xml.XmlElement[] Any
		{
			get
			{
				return this.anyField;
			}
			set
			{
			    this.anyField = value;
			}
		}
		
		[XmlAnyAttributeAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr
		{
			get
			{
				return this.anyAttrField;
			}
			set
			{
			    this.anyAttrField = value;
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.onvif.org/ver10/schema")]
	public partial class OnvifVersion : object, System.ComponentModel.INotifyPropertyChanged {

		private int majorField;
		
		private int minorField;

		[XmlElement(Order=0)]
		public int Major
		{
			get
			{
				return this.majorField;
			}
			set
			{
			    this.majorField = value;
			}
		}
		
		[XmlElementAttribute(Order=1)]
		public int Minor
		{
			get
			{
				return this.minorField;
			}
			set
			{
			    this.minorField = value;
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.onvif.org/ver10/schema")]
	public partial class SystemLogUri : object, System.ComponentModel.INotifyPropertyChanged {
		
		private SystemLogType typeField;
		
		private string uriField;
		
		private System.Xml.XmlElement[] anyField;
		
		private System.Xml.XmlAttribute[] anyAttrField;

		[XmlElement(Order=0)]
		public SystemLogType Type
		{
			get
			{
				return this.typeField;
			}
			set
			{
			    this.typeField = value;
			}
		}
		
		[XmlElement(DataType="anyURI", Order=1)]
		public string Uri
		{
			get
			{
				return this.uriField;
			}
			set
			{
			    this.uriField = value;
			}
		}
		
		[XmlAnyElement(Order=2)]
		public System.Xml.XmlElement[] Any
		{
			get
			{
				return this.anyField;
			}
			set
			{
			    this.anyField = value;
			}
		}
		
		[XmlAnyAttribute()]
		public System.Xml.XmlAttribute[] AnyAttr
		{
			get
			{
				return this.anyAttrField;
			}
			set
			{
			    this.anyAttrField = value;
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		}
	}

	[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.6.1586.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.onvif.org/ver10/schema")]
	public partial class Dot11AvailableNetworksExtension : object, System.ComponentModel.INotifyPropertyChanged {
		
		private System.Xml.XmlElement[] anyField;

		[XmlAnyElement(Order=0)]
		public System.Xml.XmlElement[] Any
		{
			get
			{
				return this.anyField;
			}
			set
			{
			    this.anyField = value;
			}
		}
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected void RaisePropertyChanged(string propertyName) {
		}
	}
}
