/*
 * Strips accents from text. After the RemoveDiacritics extension runs, FormD splits each accented
 * letter into a base letter plus combining marks, the loop drops those marks, and FormC recombines
 * what is left, so "é" becomes "e". Null input returns null.
 */
using System;
using System.Linq;
using System.Text;
using System.Globalization;

namespace WebOperator.Helpers
{
    public class DiacriticHelper
    {
        public static string NormalizeString(string value)
        {
            if (value == null)
                return null;

            string normalizedString = value.RemoveDiacritics().Normalize(NormalizationForm.FormD);

            var stringBuilder = new StringBuilder();

            foreach (char c in normalizedString)
            {
                UnicodeCategory unicodeCategory = CharUnicodeInfo.GetUnicodeCategory(c);
                if (unicodeCategory != UnicodeCategory.NonSpacingMark)
                    stringBuilder.Append(c);
            }
            return stringBuilder.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
