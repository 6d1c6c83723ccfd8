/*
 * Offers fixed DevExpress item lists for a grid option choice and a language choice, and turns the
 * stored language index into a two-letter code. Both indexes are static, so a single value is
 * shared by every caller in the application domain. GetLanguage reads LanguageIndex, which must be
 * set first to get anything but English.
 */
using System.Web;
using DevExpress.Web.Mvc;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using WebOperator.Session;
using QuariNex.XpoData.Elnenix;
using WebOperator.Models.Enum;
using WebOperator.Models;

namespace WebOperator.Models
{
    public class OptionHelper
    {
        static byte _GridOptionIndex;
        public static byte GridOptionIndex { get { return _GridOptionIndex; } set { _GridOptionIndex = value; } }

        static byte _LanguageIndex;
        public static byte LanguageIndex { get { return _LanguageIndex; } set { _LanguageIndex = value; } }

        #region Statics

        /// <summary>
        /// Builds a fresh two-item list on each read, where position 0 is Normal and 1 is Bright.
        /// </summary>
        public static DevExpress.Web.ListEditItemCollection GridOptions
        {
            get
            {
                return new DevExpress.Web.ListEditItemCollection(){
                    new DevExpress.Web.ListEditItem("Normal"),
                    new DevExpress.Web.ListEditItem("Bright")
                };
            }
        }

        /// <summary>
        /// Lists the languages in the same order as LanguageHelper.tLanguages, so a position here
        /// matches both that enum's value and GetLanguage's cases.
        /// </summary>
        public static DevExpress.Web.ListEditItemCollection Languages
        {
            get
            {
                return new DevExpress.Web.ListEditItemCollection(){
                    new DevExpress.Web.ListEditItem("English"),
                    new DevExpress.Web.ListEditItem("Français"),
                    new DevExpress.Web.ListEditItem("Español"),
                    new DevExpress.Web.ListEditItem("Portuguese"),
                    new DevExpress.Web.ListEditItem("Română"),
                    new DevExpress.Web.ListEditItem("Русский"),
                    new DevExpress.Web.ListEditItem("Eλληνικά"),
                };
            }
        }
        
        /// <summary>
        /// Returns neutral codes, unlike LanguageHelper.GetCulture. For example, index 4 gives ro,
        /// while 0 or any value from 7 to 255 gives en.
        /// </summary>
        public static string GetLanguage() 
        {
            switch (LanguageIndex)
            {
                case 1:
                    return "fr";
                case 2:
                    return "es";
                case 3:
                    return "pt";
                case 4:
                    return "ro";
                case 5:
                    return "ru";
                case 6:
                    return "el";
                default:
                    return "en";
            }
        }
	
        #endregion
    }
}
