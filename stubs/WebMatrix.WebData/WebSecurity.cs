namespace WebMatrix.WebData
{
    public static class WebSecurity
    {
        public static int CurrentUserId { get { return -1; } }
        public static string CreateUserAndAccount(string userName, string password, object propertyValues = null, bool requireConfirmationToken = false) { return null; }
    }
}
