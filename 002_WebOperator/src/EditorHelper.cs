/*
 * Shared DevExpress editor settings: client-side validation and key-down handler names, a lazily
 * built e-mail regex validator, date-edit formats, and an init script snippet.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.UI;
using DevExpress.Web;
using DevExpress.Web.Mvc;

public class EditorHelper
{
    public static readonly EditClientSideEvents DefaultEditorClientSideEvents = new EditClientSideEvents
    {
        Validation = "Form.OnValidation",
        KeyDown = "InputKeyDown"
    };

    static DevExpress.Web.ValidationSettings _emailValidationSettings = null;
    public static DevExpress.Web.ValidationSettings EmailValidationSettings
    {
        get
        {
            // Built on the first read and then reused, because the ?? assignment both stores the
            // new settings object and returns it.
            return _emailValidationSettings ?? (_emailValidationSettings = new DevExpress.Web.ValidationSettings
            {
                RegularExpression = { ValidationExpression = SysResources.EmailValidationExpression },
                ErrorDisplayMode = ErrorDisplayMode.ImageWithTooltip
            });
        }
    }

    /// <summary>
    /// "d" is the current culture's short date pattern for both display and editing, and AllowNull
    /// false keeps the editor from taking an empty date.
    /// </summary>
    public static readonly DateEditProperties DateEditProperties = new DateEditProperties { DisplayFormatString = "d", EditFormat = EditFormat.Custom, EditFormatString = "d", AllowNull = false };
    public static readonly DateEditClientSideEvents DateEditClientSideEvents = new DateEditClientSideEvents
    {
        Validation = "Form.OnValidation",
        KeyDown = "InputKeyDown"
    };

    /// <summary>
    /// The script checks that window.EditorInit exists before calling it, so pages without that
    /// function simply do nothing.
    /// </summary>
    public static string SetInit(object arg)
    {
        return "window.EditorInit && window.EditorInit();";
    }
}
