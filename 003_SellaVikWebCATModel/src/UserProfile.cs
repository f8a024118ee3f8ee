/*
 * Maps a UserProfile row to an Entity Framework EntityObject with an int key UserId and an
 * optional UserName. It exposes three related collections: roles through the webpages_UsersInRoles
 * association, and RecordDocuments through two distinct associations, FK_RecordDocs_UserProfile
 * and FK_RecordDocs_UserProfile2. The two RecordDocuments properties hold the same entity type on
 * different relationships, so one document can be in either collection, both or neither. Scalar
 * setters run the usual Changing hook, change reporting, SetValidValue and Changed hook. The
 * collection properties keep no state and delegate to the RelationshipManager.
 */
namespace SellaVik.Web.CAT.Model
{
    #region Enumerations
    #endregion
    
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="UserProfile")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class UserProfile : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new UserProfile object.
        /// </summary>
        /// <param name="userId">Initial value of the UserId property.</param>
        public static UserProfile CreateUserProfile(int userId)
        {
            // Only the key is required. UserName stays null, which its setter allows because the
            // column is declared nullable.
            UserProfile userProfile = new UserProfile();
            userProfile.UserId = userId;
            return userProfile;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Propiedad escalar UserId del tipo de entidad UserProfile//Identifica de forma exclusiva un usuario//Consulte también la EDM.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int UserId
        {
            get
            {
                return _UserId;
            }
            set
            {
                // This guard makes re-assigning the same UserId silent. A different value on an
                // entity tracked as unchanged or modified is refused by ReportPropertyChanging
                // below.
                if (_UserId != value)
                {
                    OnUserIdChanging(value);
                    // This runs before the field write so the original key can be captured. If it
                    // throws, _UserId is left unchanged.
                    ReportPropertyChanging("UserId");
                    _UserId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("UserId");
                    OnUserIdChanged();
                }
            }
        }
        private int _UserId;
        partial void OnUserIdChanging(int value);
        /// <summary>
        /// These partial hooks do nothing unless implemented elsewhere in this partial class. A
        /// Changing implementation sees the new id first and can throw to cancel.
        /// </summary>
        partial void OnUserIdChanged();
    
        /// <summary>
        /// Propiedad escalar UserName del tipo de entidad UserProfile//Contiene el nombre de un usuario//Consulte también la EDM.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                // There is no equality check, so assigning the same name, or null again, still
                // fires the hooks and notifications.
                OnUserNameChanging(value);
                ReportPropertyChanging("UserName");
                // With isNullable true, null is accepted and stored, unlike the required string
                // columns of the other entities in this model.
                _UserName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("UserName");
                OnUserNameChanged();
            }
        }
        private string _UserName;
        partial void OnUserNameChanging(string value);
        partial void OnUserNameChanged();

        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// There are no comments for webpages_Roles in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "webpages_UsersInRoles", "webpages_Roles")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<webpages_Roles> webpages_Roles
        {
            get
            {
                // Each read returns the RelationshipManager's collection for the webpages_Roles
                // end of webpages_UsersInRoles. Adding or removing items changes the relationship
                // the context tracks, not the UserProfile columns.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<webpages_Roles>("SellaVik.Web.CAT.Model.webpages_UsersInRoles", "webpages_Roles");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is handed to
                // InitializeRelatedCollection for this association, for use when deserializing.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<webpages_Roles>("SellaVik.Web.CAT.Model.webpages_UsersInRoles", "webpages_Roles", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for RecordDocuments in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecordDocs_UserProfile", "RecordDocuments")]
        public global::System.Data.Objects.DataClasses.EntityCollection<RecordDocuments> RecordDocuments
        {
            get
            {
                // This collection is bound to FK_RecordDocs_UserProfile only. Documents related
                // through FK_RecordDocs_UserProfile2 appear in RecordDocuments1 instead.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecordDocuments>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile", "RecordDocuments");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecordDocuments>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile", "RecordDocuments", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for RecordDocuments1 in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecordDocs_UserProfile2", "RecordDocuments")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<RecordDocuments> RecordDocuments1
        {
            get
            {
                // This holds the same entity type as RecordDocuments but uses a different
                // association. Adding a document here does not add it to RecordDocuments.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecordDocuments>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile2", "RecordDocuments");
            }
            set
            {
                // As with the other collections, null is ignored and a non-null collection is
                // handed to the relationship manager for FK_RecordDocs_UserProfile2.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecordDocuments>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile2", "RecordDocuments", value);
                }
            }
        }

        #endregion

    }
}
