/*
 * Builds shared upload validation settings once, in the static constructor. Images are limited to
 * five extensions and 4,000,000 bytes.
 */
using System.Web;
using DevExpress.Web;

public class UploadControlHelper {
    public static readonly UploadControlValidationSettings ImageValidation;
    public static readonly UploadControlValidationSettings AttachmentValidation;

    static UploadControlHelper() {
        ImageValidation = new UploadControlValidationSettings();
        {
            ImageValidation.AllowedFileExtensions = new string[] { ".jpg", ".jpeg", ".gif", ".png", ".bmp" };
            ImageValidation.MaxFileSize = 4000000;
        }
        // No limits are set, so attachments keep the settings object's defaults.
        AttachmentValidation = new UploadControlValidationSettings();
    }
}
