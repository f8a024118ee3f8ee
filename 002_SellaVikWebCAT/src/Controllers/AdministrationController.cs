using System.Linq;
using System.Web.Mvc;
using SellaVik.Web.CAT.Model.Interfaces;
using SellaVik.Web.CAT.ViewModels;

namespace SellaVik.Web.CAT.Controllers
{
    [Authorize(Roles = Constants._ACCESS_USERS_ADMIN_)]
    public class AdministrationController : ICASSBaseController
    {
        #region Declaración de variables

        private readonly IUsers _Users;
        private readonly IRoles _Roles;
        #endregion

        public AdministrationController(IUsers Users, IRoles Roles)
        {
            _Users = Users;
            _Roles = Roles;
        }

        /// <summary>
        /// Acción GET: Se encarga de cargar el listado de usuarios con su rol
        /// </summary>
        /// <returns>Vista Usuarios</returns>
        public ViewResult Index()
        {
            return View(new UsersListModel { UsersList = _Users.GetAllItemsDT() });
        }

        /// <summary>
        /// Acción GET: Se encarga de cargar el formulario de alta de usuario
        /// </summary>
        public ViewResult CreateUser()
        {
            return View(new UserModel { RolesList = RolesList() });
        }

        /// <summary>
        /// Acción POST: Se encarga de crear el usuario y asignarle el rol elegido
        /// </summary>
        [HttpPost]
        public ActionResult CreateUser(UserModel model)
        {
            if (!ModelState.IsValid)
            {
                model.RolesList = RolesList();
                return View(model);
            }
            _Users.AddUser(model.UserName, model.Password);
            _Roles.AddUserToRole(model.UserName, model.RoleId);
            return RedirectToAction("Index");
        }

        /// <summary>
        /// Acción GET: Se encarga de quitar al usuario sus roles y eliminarlo
        /// </summary>
        public ActionResult DeleteUser(int UserId)
        {
            _Roles.DeleteUserFromRoles(_Users.GetUser(UserId).UserName);
            _Users.DeleteUser(UserId);
            return RedirectToAction("Index");
        }

        private SelectList RolesList()
        {
            return new SelectList(_Roles.GetAllItems().ToList(), "RoleId", "RoleName");
        }
    }
}
