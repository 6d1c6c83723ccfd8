/*
 * Defines the seven supported languages as a byte enum whose display descriptions are each
 * language's own name. It builds DevExpress list items from those names and maps each enum value
 * to a culture name string.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using DevExpress.Web.Mvc;
using DevExpress.Data.Filtering;
using DevExpress.Data;
using WebOperator.Session;
using QuariNex.XpoData.Elnenix;
using WebOperator.Models.Enum;

namespace WebOperator.Models
{
    public class LanguageHelper
    {
        /// <summary>
        /// Values run 0 to 6. Languages lists them in value order, so an item's position in that
        /// list equals its enum value.
        /// </summary>
        public enum tLanguages : byte
        {
            [Display(Description="English")]
            enUS = 0,
            [Display(Description="Français")]
            frCA = 1,
            [Display(Description = "Español")]
            esMX = 2,
            [Display(Description = "Português brasileiro")]
            ptBR = 3,
            [Display(Description = "Română")]
            roRO = 4,
            [Display(Description = "Русский")]
            ruRU = 5,
            [Display(Description = "Eλληνικά")]
            elGR = 6
        }

        tLanguages _language;
        public tLanguages language { get { return _language; } set { _language = value; } }

        #region Statics

        /// <summary>
        /// A new collection is built on every read, and each item's text is whatever
        /// GetDisplayDescription returns for the value.
        /// </summary>
        public static DevExpress.Web.ListEditItemCollection Languages
        {
            get
            {
                DevExpress.Web.ListEditItemCollection ret = new DevExpress.Web.ListEditItemCollection();
                foreach(var l in System.Enum.GetValues(typeof(tLanguages)))
                {
                    ret.Add(new DevExpress.Web.ListEditItem(((tLanguages)l).GetDisplayDescription()));
                }
                return ret;
            }
        }

        #endregion

        /// <summary>
        /// Uses only its argument, not the language property. A value outside the enum, such as
        /// (tLanguages)9, falls to the default and yields en-US.
        /// </summary>
        public string GetCulture(tLanguages language)
        {
            switch (language)
            {
                case LanguageHelper.tLanguages.enUS:
                    return "en-US";
                case LanguageHelper.tLanguages.frCA:
                    return "fr-CA";
                case LanguageHelper.tLanguages.esMX:
                    return "es-MX";
                case LanguageHelper.tLanguages.ptBR:
                    return "pt-BR";
                case LanguageHelper.tLanguages.roRO:
                    return "ro-RO";
                case LanguageHelper.tLanguages.ruRU:
                    return "ru-RU";
                // Greek is the one case that returns a culture with no region part.
                case LanguageHelper.tLanguages.elGR:
                    return "el";
                default:
                    return "en-US";
            }
        }
    }
}
