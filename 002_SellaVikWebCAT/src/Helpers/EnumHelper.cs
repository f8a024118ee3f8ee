/*
 * Shows an int model property as the label of its enum member. The value comes from the lambda's
 * ModelMetadata and the member name from enumType; the member's Display name wins over the bare
 * name, and either text is HTML-encoded.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Reflection;
using System.Web;
using System.Web.Mvc;

namespace SellaVik.Web.CAT.Helpers
{
    public static class EnumHelper
    {
        public static IHtmlString DisplayEnumFor<TModel>(this HtmlHelper<TModel> html, Expression<Func<TModel, int>> ex, Type enumType)
        {
            var modelMetaData = ModelMetadata.FromLambdaExpression(ex, html.ViewData);
            var currentVal = (int)modelMetaData.Model;
            // Enum.GetName gives null for a value with no member, such as 7 for Constants.Gender,
            // and the field lookup is then skipped.
            var name = Enum.GetName(enumType, currentVal);
            var enumField = name == null ? null : enumType.GetField(name);
            if (enumField != null)
            {
                var displayAttribute = enumField.GetCustomAttributes(typeof(DisplayAttribute), false).Cast<DisplayAttribute>().FirstOrDefault();
                if(displayAttribute != null)
                    return new HtmlString(html.Encode(displayAttribute.Name));

            }
            return new HtmlString(html.Encode(name));
        }
    }
}
