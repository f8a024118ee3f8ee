/*
 * Defines the Entity Framework entity ApplicantTypes: a Guid key, a required ApplicantTypeName, a
 * Deleted flag, two integers Author and Editor, two timestamps Created and Modified, and the
 * collection of Applicants linked through FK_Applicants_ApplicantTypes. Objects come from
 * CreateApplicantTypes or from setting properties directly. Each setter passes its value through
 * StructuralObject.SetValidValue between ReportPropertyChanging and ReportPropertyChanged, so a
 * context the object is attached to sees every edit. The Applicants collection has no field of its
 * own; it is fetched from the relationship manager on each access, by relationship and role name.
 * The Applicants entity exposes the matching single-valued end of that relationship.
 */
using System.Data.Objects.DataClasses;

namespace SellaVik.Web.CAT.Model
{
    #region METADATA
    /// <summary>
    /// EdmEntityType binds this class to the model type ApplicantTypes by namespace and name, so
    /// both strings must match the model. IsReference=true makes the data contract serializer write
    /// a shared object once and refer to it afterwards. That lets an ApplicantTypes and its
    /// Applicants, whose ApplicantTypes property points back here, serialize without endless
    /// recursion.
    /// </summary>
    [System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="SellaVik.Web.CAT.Model", Name="ApplicantTypes")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public class ApplicantTypes : System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Objekt "ApplicantTypes" mit dem Standardkonstruktor erstellen.
        /// </summary>
        /// <param name="applicantTypeId">Wert der Eigenschaft "ApplicantTypeId".</param>
        /// <param name="applicantTypeName">Wert der Eigenschaft "ApplicantTypeName".</param>
        /// <param name="deleted">Wert der Eigenschaft "Deleted".</param>
        /// <param name="author">Wert der Eigenschaft "Author".</param>
        /// <param name="editor">Wert der Eigenschaft "Editor".</param>
        /// <param name="created">Wert der Eigenschaft "Created".</param>
        /// <param name="modified">Wert der Eigenschaft "Modified".</param>
        public static ApplicantTypes CreateApplicantTypes(global::System.Guid applicantTypeId, global::System.String applicantTypeName, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            // The object initializer runs each public setter in turn, so the factory gets the same
            // null checks and change notifications as later edits. Passing null for
            // applicantTypeName throws from SetValidValue before any object is returned. The
            // Applicants collection is not touched and starts empty.
            return new ApplicantTypes()
            {
                ApplicantTypeId = applicantTypeId,
                ApplicantTypeName = applicantTypeName,
                Deleted = deleted,
                Author = author,
                Editor = editor,
                Created = created,
                Modified = modified
            };
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Der Wert für die Eigenschaft "ApplicantTypeId"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid ApplicantTypeId
        {
            get
            {
                return _ApplicantTypeId;
            }
            set
            {
                // Only the key setter compares before reporting, so assigning the Guid it already
                // holds does nothing and no change is reported on the key. Assigning a different
                // key to an entity that a context already tracks is rejected by the framework, so
                // the key has to be set before the object is attached.
                if (_ApplicantTypeId != value)
                {
                    ReportPropertyChanging("ApplicantTypeId");
                    _ApplicantTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ApplicantTypeId");
                }
            }
        }
        private global::System.Guid _ApplicantTypeId;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "ApplicantTypeName"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ApplicantTypeName
        {
            get
            {
                return _ApplicantTypeName;
            }
            set
            {
                ReportPropertyChanging("ApplicantTypeName");
                // The false argument marks the name as required. A null value makes SetValidValue
                // throw a ConstraintException after ReportPropertyChanging has already run, and
                // the field keeps its old value. An empty string is accepted.
                _ApplicantTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicantTypeName");
            }
        }
        private global::System.String _ApplicantTypeName;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "Deleted"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean Deleted
        {
            get
            {
                return _Deleted;
            }
            set
            {
                // Non-key setters report a change on every assignment, even when the new value
                // equals the old one. Writing Deleted = false over false therefore still goes
                // through the change tracker.
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
            }
        }
        private global::System.Boolean _Deleted;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "Author"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Author
        {
            get
            {
                return _Author;
            }
            set
            {
                ReportPropertyChanging("Author");
                _Author = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Author");
            }
        }
        private global::System.Int32 _Author;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "Editor"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Int32 Editor
        {
            get
            {
                return _Editor;
            }
            set
            {
                ReportPropertyChanging("Editor");
                _Editor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Editor");
            }
        }
        private global::System.Int32 _Editor;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "Created"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Created
        {
            get
            {
                return _Created;
            }
            set
            {
                ReportPropertyChanging("Created");
                _Created = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "Modified"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Modified
        {
            get
            {
                return _Modified;
            }
            set
            {
                ReportPropertyChanging("Modified");
                _Modified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;

        #endregion


        #region Navigation Properties
    
        /// <summary>
        /// Die zugeordnete Auflistung von ".Applicants" erhalten Sie, indem Sie auf die Eigenschaft "Applicants" zugreifen.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("SellaVik.Web.CAT.Model", "FK_Applicants_ApplicantTypes", "Applicants")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SellaVik.Web.CAT.Model.Applicants> Applicants
        {
            get
            {
                // The collection is looked up by relationship name and role name on every get, and
                // both strings must match the model or the lookup fails at run time. The result is
                // the collection the relationship manager keeps, so adding an Applicants object to
                // it links that applicant to this type.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellaVik.Web.CAT.Model.Applicants>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "Applicants");
            }
            set
            {
                // Assigning null is ignored rather than clearing the link. A non-null collection
                // is handed to InitializeRelatedCollection, which is the path the data contract
                // serializer takes when it restores this DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellaVik.Web.CAT.Model.Applicants>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "Applicants", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
