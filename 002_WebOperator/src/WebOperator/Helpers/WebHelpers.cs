    /*
     * Declares shared types outside any class: a property contract for phone-number records, a
     * byte-backed enum of camera kinds, and the three time units of TimeScaleValue.
     */
    using System.Web.UI;
using System.Web.UI.WebControls;
using System.Drawing.Printing;
using System.Security.Cryptography;
using System.Xml.Serialization;
    using static ExportTrafficModel;
    using static WebOperator.Models.LanguageHelper;
using static WebOperator.ScheduleModel;


public interface IPhoneNumber
{
    #region Properties
    long Id
    {
        get;
        set;
    }
    long? phonenumberid
    {
        get;
        set;
    }    
    string notes
    {
        get;
        set;
    }

    string phone
    {
        get;
        set;
    }
    string extension
    {
        get;
        set;
    }
    string name
    {
        get;
        set;
    }
    byte type
    {
        get;
        set;
    }
    #endregion
}

/// <summary>
/// Backed by byte so a value fits the one-byte type field of IPhoneNumber-style records;
/// ExternalFile sits at 255, leaving 7 through 254 unassigned.
/// </summary>
public enum CameraType:byte
    {
        HikVision, //- 0
        Epcom, //- 1
        Syscom, //- 2
        Dlux, //- 3
        Frontel, //- 4
        HTTP,//- 5
        Springbox,//- 6
        ExternalFile = 255 // 255
    }

namespace WebOperator.Helpers
{
    public enum TimeScaleValue
    {
        Seconds,
        Minutes,
        Hours
    }
    
}
