using System.Data;

namespace SellaVik.Web.CAT.ViewModels
{
    /// <summary>
    /// Request grid returned by SearchRequest; each row holds ready HTML links.
    /// </summary>
    public class RequestIndexModel
    {
        public DataTable Requests { get; set; }
    }
}
