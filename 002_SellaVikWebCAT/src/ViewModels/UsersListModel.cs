/*
 * Wraps a DataTable of users so a view can render them.
 */
using System.ComponentModel.DataAnnotations;
using System.Data;
using SellaVik.Web.CAT.Model;

namespace SellaVik.Web.CAT.ViewModels {
    public class UsersListModel {
        public DataTable UsersList {
            get;
            set;
        }
    }
}
