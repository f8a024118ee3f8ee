/*
 * Strips accents from strings in two ways. RemoveDiacritics drops combining marks but keeps other
 * non-ASCII letters. NormalizeString keeps only ASCII characters. Both decompose the string with
 * FormD first, and both throw when called on a null string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Web.Security;
using System.Xml.Serialization;

namespace SellaVik.Web.CAT.Model.Utilities {
    public static class StringExtension {
        public static string RemoveDiacritics(this string s) {
            // FormD splits a letter such as "ñ" into "n" plus a combining tilde, which the loop
            // then drops, so "Peña" becomes "Pena".
            String normalizedString = s.Normalize(NormalizationForm.FormD);
            StringBuilder stringBuilder = new StringBuilder();

            for (int i = 0; i < normalizedString.Length; i++) {
                Char c = normalizedString[i];
                if (CharUnicodeInfo.GetUnicodeCategory(c) != UnicodeCategory.NonSpacingMark)
                    stringBuilder.Append(c);
            }

            // FormC recombines any marks that were kept, such as spacing or enclosing marks, with
            // their base letters.
            return stringBuilder.ToString().Normalize(NormalizationForm.FormC);
        }
        public static string NormalizeString(this string s) {
            // Keeps only characters below 0x80. Letters with no decomposition are removed
            // entirely, so "Straße" becomes "Strae".
            return new string(s.Normalize(NormalizationForm.FormD)
                .Where(c => c < 0x80).ToArray());
        }
    }
}
