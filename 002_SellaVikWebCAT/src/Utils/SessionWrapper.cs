/*
 * Stores and reads the current user's id in the ASP.NET session of the current request, through a
 * generic getter that turns any failed read into the type's default value.
 */
using System;
using System.Collections.Generic;
using System.Web;

namespace SellaVik.Web.CAT.Utils {
    public static class SessionWrapper {
        private const string USER_ID = "UserID";

        public static int UserID {
            set { SetItemInSession(value, USER_ID); }
            get { return GetItemFromSession<int>(USER_ID); }
        }

        private static T GetItemFromSession<T>(string key) {
            try {
                // An absent key yields null, and unboxing null to int throws, so an unset UserID
                // reads as 0.
                return (T) HttpContext.Current.Session[key];
            }
            catch (Exception) {
                return default(T);
            }
        }

        private static void SetItemInSession(object elemento, string clave) {
            // Session.Add overwrites an existing entry with the same key.
            HttpContext.Current.Session.Add(clave, elemento);
        }

        private static void ClearItemFromSession(string clave) {
            HttpContext.Current.Session.Remove(clave);
        }
    }
}
