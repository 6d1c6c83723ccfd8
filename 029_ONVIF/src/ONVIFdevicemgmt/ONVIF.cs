using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Xml;
using System.Xml.Serialization;
using ONVIF.ONVIFdevicemgmt;

namespace ONVIF.ONVIFimaging
{
	[Serializable]
	[GeneratedCode("System.Xml", "4.6.1586.0")]
	[XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ImagingSettings20 : INotifyPropertyChanged
	{
		private BacklightCompensation20 backlightCompensationField;

		private float brightnessField;

		private bool brightnessFieldSpecified;

		private float colorSaturationField;

		private bool colorSaturationFieldSpecified;

		private float contrastField;

		private bool contrastFieldSpecified;

		private Exposure20 exposureField;

		private FocusConfiguration20 focusField;

		private IrCutFilterMode irCutFilterField;

		private bool irCutFilterFieldSpecified;

		private float sharpnessField;

		private bool sharpnessFieldSpecified;

		private WideDynamicRange20 wideDynamicRangeField;

		private WhiteBalance20 whiteBalanceField;

		private ImagingSettingsExtension20 extensionField;

		private XmlAttribute[] anyAttrField;

		[XmlElement(Order = 0)]
		public BacklightCompensation20 BacklightCompensation
		{
			get { return backlightCompensationField; }
			set
			{
				backlightCompensationField = value;
				RaisePropertyChanged("BacklightCompensation");
			}
		}

		[XmlElement(Order = 1)]
		public float Brightness
		{
			get { return brightnessField; }
			set
			{
				brightnessField = value;
				RaisePropertyChanged("Brightness");
			}
		}

		[XmlIgnore]
		public bool BrightnessSpecified
		{
			get { return brightnessFieldSpecified; }
			set
			{
				brightnessFieldSpecified = value;
				RaisePropertyChanged("BrightnessSpecified");
			}
		}

		[XmlElement(Order = 2)]
		public float ColorSaturation
		{
			get { return colorSaturationField; }
			set
			{
				colorSaturationField = value;
				RaisePropertyChanged("ColorSaturation");
			}
		}

		[XmlIgnore]
		public bool ColorSaturationSpecified
		{
			get { return colorSaturationFieldSpecified; }
			set
			{
				colorSaturationFieldSpecified = value;
				RaisePropertyChanged("ColorSaturationSpecified");
			}
		}

		[XmlElement(Order = 3)]
		public float Contrast
		{
			get { return contrastField; }
			set
			{
				contrastField = value;
				RaisePropertyChanged("Contrast");
			}
		}

		[XmlIgnore]
		public bool ContrastSpecified
		{
			get { return contrastFieldSpecified; }
			set
			{
				contrastFieldSpecified = value;
				RaisePropertyChanged("ContrastSpecified");
			}
		}

		[XmlElement(Order = 4)]
		public Exposure20 Exposure
		{
			get { return exposureField; }
			set
			{
				exposureField = value;
				RaisePropertyChanged("Exposure");
			}
		}

		[XmlElement(Order = 5)]
		public FocusConfiguration20 Focus
		{
			get { return focusField; }
			set
			{
				focusField = value;
				RaisePropertyChanged("Focus");
			}
		}

		[XmlElement(Order = 6)]
		public IrCutFilterMode IrCutFilter
		{
			get { return irCutFilterField; }
			set
			{
				irCutFilterField = value;
				RaisePropertyChanged("IrCutFilter");
			}
		}

		[XmlIgnore]
		public bool IrCutFilterSpecified
		{
			get { return irCutFilterFieldSpecified; }
			set
			{
				irCutFilterFieldSpecified = value;
				RaisePropertyChanged("IrCutFilterSpecified");
			}
		}

		[XmlElement(Order = 7)]
		public float Sharpness
		{
			get { return sharpnessField; }
			set
			{
				sharpnessField = value;
				RaisePropertyChanged("Sharpness");
			}
		}

		[XmlIgnore]
		public bool SharpnessSpecified
		{
			get { return sharpnessFieldSpecified; }
			set
			{
				sharpnessFieldSpecified = value;
				RaisePropertyChanged("SharpnessSpecified");
			}
		}

		[XmlElement(Order = 8)]
		public WideDynamicRange20 WideDynamicRange
		{
			get { return wideDynamicRangeField; }
			set
			{
				wideDynamicRangeField = value;
				RaisePropertyChanged("WideDynamicRange");
			}
		}

		[XmlElement(Order = 9)]
		public WhiteBalance20 WhiteBalance
		{
			get { return whiteBalanceField; }
			set
			{
				whiteBalanceField = value;
				RaisePropertyChanged("WhiteBalance");
			}
		}

		[XmlElement(Order = 10)]
		public ImagingSettingsExtension20 Extension
		{
			get { return extensionField; }
			set
			{
				extensionField = value;
				RaisePropertyChanged("Extension");
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute[] AnyAttr
		{
			get { return anyAttrField; }
			set
			{
				anyAttrField = value;
				RaisePropertyChanged("AnyAttr");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable]
	[GeneratedCode("System.Xml", "4.6.1586.0")]
	[XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class VideoSourceExtension : INotifyPropertyChanged
	{
		private XmlElement[] anyField;

		private ImagingSettings20 imagingField;

		private VideoSourceExtension2 extensionField;

		[XmlAnyElement(Order = 0)]
		public XmlElement[] Any
		{
			get { return anyField; }
			set
			{
				anyField = value;
				RaisePropertyChanged("Any");
			}
		}

		[XmlElement(Order = 1)]
		public ImagingSettings20 Imaging
		{
			get { return imagingField; }
			set
			{
				imagingField = value;
				RaisePropertyChanged("Imaging");
			}
		}

		[XmlElement(Order = 2)]
		public VideoSourceExtension2 Extension
		{
			get { return extensionField; }
			set
			{
				extensionField = value;
				RaisePropertyChanged("Extension");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable]
	[GeneratedCode("System.Xml", "4.6.1586.0")]
	[XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class ImagingSettingsExtension : INotifyPropertyChanged
	{
		private XmlElement[] anyField;

		[XmlAnyElement(Order = 0)]
		public XmlElement[] Any
		{
			get { return anyField; }
			set
			{
				anyField = value;
				RaisePropertyChanged("Any");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable]
	[GeneratedCode("System.Xml", "4.6.1586.0")]
	[XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class WhiteBalance : INotifyPropertyChanged
	{
		private WhiteBalanceMode modeField;

		private float crGainField;

		private float cbGainField;

		private XmlElement[] anyField;

		private XmlAttribute[] anyAttrField;

		[XmlElement(Order = 0)]
		public WhiteBalanceMode Mode
		{
			get { return modeField; }
			set
			{
				modeField = value;
				RaisePropertyChanged("Mode");
			}
		}

		[XmlElement(Order = 1)]
		public float CrGain
		{
			get { return crGainField; }
			set
			{
				crGainField = value;
				RaisePropertyChanged("CrGain");
			}
		}

		[XmlElement(Order = 2)]
		public float CbGain
		{
			get { return cbGainField; }
			set
			{
				cbGainField = value;
				RaisePropertyChanged("CbGain");
			}
		}

		[XmlAnyElement(Order = 3)]
		public XmlElement[] Any
		{
			get { return anyField; }
			set
			{
				anyField = value;
				RaisePropertyChanged("Any");
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute[] AnyAttr
		{
			get { return anyAttrField; }
			set
			{
				anyAttrField = value;
				RaisePropertyChanged("AnyAttr");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable]
	[GeneratedCode("System.Xml", "4.6.1586.0")]
	[XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class WideDynamicRange : INotifyPropertyChanged
	{
		private WideDynamicMode modeField;

		private float levelField;

		[XmlElement(Order = 0)]
		public WideDynamicMode Mode
		{
			get { return modeField; }
			set
			{
				modeField = value;
				RaisePropertyChanged("Mode");
			}
		}

		[XmlElement(Order = 1)]
		public float Level
		{
			get { return levelField; }
			set
			{
				levelField = value;
				RaisePropertyChanged("Level");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable]
	[GeneratedCode("System.Xml", "4.6.1586.0")]
	[XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class FocusConfiguration : INotifyPropertyChanged
	{
		private AutoFocusMode autoFocusModeField;

		private float defaultSpeedField;

		private float nearLimitField;

		private float farLimitField;

		private XmlElement[] anyField;

		private XmlAttribute[] anyAttrField;

		[XmlElement(Order = 0)]
		public AutoFocusMode AutoFocusMode
		{
			get { return autoFocusModeField; }
			set
			{
				autoFocusModeField = value;
				RaisePropertyChanged("AutoFocusMode");
			}
		}

		[XmlElement(Order = 1)]
		public float DefaultSpeed
		{
			get { return defaultSpeedField; }
			set
			{
				defaultSpeedField = value;
				RaisePropertyChanged("DefaultSpeed");
			}
		}

		[XmlElement(Order = 2)]
		public float NearLimit
		{
			get { return nearLimitField; }
			set
			{
				nearLimitField = value;
				RaisePropertyChanged("NearLimit");
			}
		}

		[XmlElement(Order = 3)]
		public float FarLimit
		{
			get { return farLimitField; }
			set
			{
				farLimitField = value;
				RaisePropertyChanged("FarLimit");
			}
		}

		[XmlAnyElement(Order = 4)]
		public XmlElement[] Any
		{
			get { return anyField; }
			set
			{
				anyField = value;
				RaisePropertyChanged("Any");
			}
		}

		[XmlAnyAttribute]
		public XmlAttribute[] AnyAttr
		{
			get { return anyAttrField; }
			set
			{
				anyAttrField = value;
				RaisePropertyChanged("AnyAttr");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[Serializable]
	[GeneratedCode("System.Xml", "4.6.1586.0")]
	[XmlType(Namespace = "http://www.onvif.org/ver10/schema")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public class Exposure : INotifyPropertyChanged
	{
		private ExposureMode modeField;

		private ExposurePriority priorityField;

		private Rectangle windowField;

		private float minExposureTimeField;

		private float maxExposureTimeField;

		private float minGainField;

		private float maxGainField;

		private float minIrisField;

		private float maxIrisField;

		private float exposureTimeField;

		private float gainField;

		private float irisField;

		[XmlElement(Order = 0)]
		public ExposureMode Mode
		{
			get { return modeField; }
			set
			{
				modeField = value;
				RaisePropertyChanged("Mode");
			}
		}

		[XmlElement(Order = 1)]
		public ExposurePriority Priority
		{
			get { return priorityField; }
			set
			{
				priorityField = value;
				RaisePropertyChanged("Priority");
			}
		}

		[XmlElement(Order = 2)]
		public Rectangle Window
		{
			get { return windowField; }
			set
			{
				windowField = value;
				RaisePropertyChanged("Window");
			}
		}

		[XmlElement(Order = 3)]
		public float MinExposureTime
		{
			get { return minExposureTimeField; }
			set
			{
				minExposureTimeField = value;
				RaisePropertyChanged("MinExposureTime");
			}
		}

		[XmlElement(Order = 4)]
		public float MaxExposureTime
		{
			get { return maxExposureTimeField; }
			set
			{
				maxExposureTimeField = value;
				RaisePropertyChanged("MaxExposureTime");
			}
		}

		[XmlElement(Order = 5)]
		public float MinGain
		{
			get { return minGainField; }
			set
			{
				minGainField = value;
				RaisePropertyChanged("MinGain");
			}
		}

		[XmlElement(Order = 6)]
		public float MaxGain
		{
			get { return maxGainField; }
			set
			{
				maxGainField = value;
				RaisePropertyChanged("MaxGain");
			}
		}

		[XmlElement(Order = 7)]
		public float MinIris
		{
			get { return minIrisField; }
			set
			{
				minIrisField = value;
				RaisePropertyChanged("MinIris");
			}
		}

		[XmlElement(Order = 8)]
		public float MaxIris
		{
			get { return maxIrisField; }
			set
			{
				maxIrisField = value;
				RaisePropertyChanged("MaxIris");
			}
		}

		[XmlElement(Order = 9)]
		public float ExposureTime
		{
			get { return exposureTimeField; }
			set
			{
				exposureTimeField = value;
				RaisePropertyChanged("ExposureTime");
			}
		}

		[XmlElement(Order = 10)]
		public float Gain
		{
			get { return gainField; }
			set
			{
				gainField = value;
				RaisePropertyChanged("Gain");
			}
		}

		[XmlElement(Order = 11)]
		public float Iris
		{
			get { return irisField; }
			set
			{
				irisField = value;
				RaisePropertyChanged("Iris");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
