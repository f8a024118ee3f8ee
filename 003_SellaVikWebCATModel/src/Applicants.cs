/*
 * Defines the Applicants entity, which has a Guid key and the required strings ApplicantName,
 * ApplicantLastName and ApplicantFullName. It also holds optional phone, e-mail, address, postal
 * code, city and region texts, a required RefApplicantType Guid, a Deleted flag, and the Author,
 * Editor, Created and Modified values. Each applicant refers to one ApplicantTypes through
 * FK_Applicants_ApplicantTypes, reached through the ApplicantTypes property and its
 * ApplicantTypesReference. Its Requests collection forms the other end of FK_Requests_Applicants.
 * Every scalar setter sends its value through StructuralObject.SetValidValue between the changing
 * and changed notifications, and data-annotation attributes for the properties are taken from
 * ApplicantsValidation.
 */
using System.Data.Objects.DataClasses;

namespace SellaVik.Web.CAT.Model
{
    #region METADATA
    /// <summary>
    /// MetadataTypeAttribute tells data-annotation readers, such as validators and UI frameworks,
    /// to take the attributes for these properties from ApplicantsValidation, so rules can live
    /// there without touching this class. EdmEntityType must match the model's namespace and type
    /// name. IsReference=true lets the back-reference between Applicants and ApplicantTypes
    /// serialize without looping.
    /// </summary>
    [System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="SellaVik.Web.CAT.Model", Name="Applicants")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [System.ComponentModel.DataAnnotations.MetadataTypeAttribute(typeof(ApplicantsValidation))]
    public class Applicants : System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Objekt "Applicants" mit dem Standardkonstruktor erstellen.
        /// </summary>
        /// <param name="applicantId">Wert der Eigenschaft "ApplicantId".</param>
        /// <param name="applicantName">Wert der Eigenschaft "ApplicantName".</param>
        /// <param name="applicantLastName">Wert der Eigenschaft "ApplicantLastName".</param>
        /// <param name="applicantFullName">Wert der Eigenschaft "ApplicantFullName".</param>
        /// <param name="refApplicantType">Wert der Eigenschaft "RefApplicantType".</param>
        /// <param name="deleted">Wert der Eigenschaft "Deleted".</param>
        /// <param name="author">Wert der Eigenschaft "Author".</param>
        /// <param name="editor">Wert der Eigenschaft "Editor".</param>
        /// <param name="created">Wert der Eigenschaft "Created".</param>
        /// <param name="modified">Wert der Eigenschaft "Modified".</param>
        public static Applicants CreateApplicants(global::System.Guid applicantId, global::System.String applicantName, global::System.String applicantLastName, global::System.String applicantFullName, global::System.Guid refApplicantType, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            // Only the properties the model marks as non-nullable are parameters. ApplicantPhone,
            // ApplicantEMail, ApplicantAddress, ApplicantPostalCode, ApplicantCity and
            // ApplicantRegion stay null until set. Each assignment goes through its setter, so a
            // null name, last name or full name throws a ConstraintException and no object is
            // returned. refApplicantType fills only the Guid property; the ApplicantTypes
            // navigation property is not set here.
            return new Applicants()
            {
                ApplicantId = applicantId,
                ApplicantName = applicantName,
                ApplicantLastName = applicantLastName,
                ApplicantFullName = applicantFullName,
                RefApplicantType = refApplicantType,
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
        /// Der Wert für die Eigenschaft "ApplicantId"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid ApplicantId
        {
            get
            {
                return _ApplicantId;
            }
            set
            {
                // The key is the only property guarded by an equality check, so re-assigning the
                // current ApplicantId raises no notifications. A real change to the key of an
                // entity that a context already tracks is rejected by the framework.
                if (_ApplicantId != value)
                {
                    ReportPropertyChanging("ApplicantId");
                    _ApplicantId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ApplicantId");
                }
            }
        }
        private global::System.Guid _ApplicantId;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "ApplicantName"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ApplicantName
        {
            get
            {
                return _ApplicantName;
            }
            set
            {
                ReportPropertyChanging("ApplicantName");
                // The false argument makes a null name throw a ConstraintException after
                // ReportPropertyChanging has run. Empty and whitespace-only strings pass this
                // check.
                _ApplicantName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicantName");
            }
        }
        private global::System.String _ApplicantName;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "ApplicantLastName"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ApplicantLastName
        {
            get
            {
                return _ApplicantLastName;
            }
            set
            {
                ReportPropertyChanging("ApplicantLastName");
                _ApplicantLastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicantLastName");
            }
        }
        private global::System.String _ApplicantLastName;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "ApplicantFullName"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String ApplicantFullName
        {
            get
            {
                return _ApplicantFullName;
            }
            set
            {
                ReportPropertyChanging("ApplicantFullName");
                // ApplicantFullName is stored on its own. Nothing in this class builds it from
                // ApplicantName and ApplicantLastName or updates it when they change, so it can
                // differ from them unless the caller keeps it in step.
                _ApplicantFullName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicantFullName");
            }
        }
        private global::System.String _ApplicantFullName;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "ApplicantPhone"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ApplicantPhone
        {
            get
            {
                return _ApplicantPhone;
            }
            set
            {
                ReportPropertyChanging("ApplicantPhone");
                // Passing true allows null, so clearing the phone stores null instead of throwing.
                // The same holds for the other optional contact and address fields below, and
                // SetValidValue applies no format check to any of them.
                _ApplicantPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantPhone");
            }
        }
        private global::System.String _ApplicantPhone;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "ApplicantEMail"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ApplicantEMail
        {
            get
            {
                return _ApplicantEMail;
            }
            set
            {
                ReportPropertyChanging("ApplicantEMail");
                _ApplicantEMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantEMail");
            }
        }
        private global::System.String _ApplicantEMail;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "ApplicantAddress"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ApplicantAddress
        {
            get
            {
                return _ApplicantAddress;
            }
            set
            {
                ReportPropertyChanging("ApplicantAddress");
                _ApplicantAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantAddress");
            }
        }
        private global::System.String _ApplicantAddress;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "ApplicantPostalCode"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ApplicantPostalCode
        {
            get
            {
                return _ApplicantPostalCode;
            }
            set
            {
                ReportPropertyChanging("ApplicantPostalCode");
                // The postal code is kept as text, so leading zeros, as in 01067, survive
                // unchanged, and no numeric range is enforced here.
                _ApplicantPostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantPostalCode");
            }
        }
        private global::System.String _ApplicantPostalCode;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "ApplicantCity"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ApplicantCity
        {
            get
            {
                return _ApplicantCity;
            }
            set
            {
                ReportPropertyChanging("ApplicantCity");
                _ApplicantCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantCity");
            }
        }
        private global::System.String _ApplicantCity;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "ApplicantRegion"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String ApplicantRegion
        {
            get
            {
                return _ApplicantRegion;
            }
            set
            {
                ReportPropertyChanging("ApplicantRegion");
                _ApplicantRegion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantRegion");
            }
        }
        private global::System.String _ApplicantRegion;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "RefApplicantType"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Guid RefApplicantType
        {
            get
            {
                return _RefApplicantType;
            }
            set
            {
                // A non-nullable Guid; the setter accepts any value, Guid.Empty included, and
                // raises notifications on every assignment. Unlike ApplicantTypes, it is a scalar
                // held in this object's own field rather than fetched from the relationship
                // manager, and this setter does not touch the navigation property.
                ReportPropertyChanging("RefApplicantType");
                _RefApplicantType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefApplicantType");
            }
        }
        private global::System.Guid _RefApplicantType;
    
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
                // Deleted is an ordinary flag and nothing in this class reads it. Setting it
                // neither removes the entity from a context nor hides it from queries.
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
                // Author and Editor are plain integers with no range check, so zero and negative
                // numbers are stored as given.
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
                // Neither Created nor Modified is set automatically when another property changes,
                // and this setter accepts any DateTime, DateTime.MinValue included.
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
        /// Die damit verbundene beiden ".ApplicantTypes" erhalten Sie, indem Sie auf die Eigenschaft "ApplicantTypes" zugreifen,
        ///         oder die Methode "ApplicantTypesReference" verwenden.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("SellaVik.Web.CAT.Model", "FK_Applicants_ApplicantTypes", "ApplicantTypes")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public SellaVik.Web.CAT.Model.ApplicantTypes ApplicantTypes
        {
            get
            {
                // Reads the single related ApplicantTypes through the EntityReference for the role
                // ApplicantTypes. Value is null when the reference currently holds no related
                // object.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellaVik.Web.CAT.Model.ApplicantTypes>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "ApplicantTypes").Value;
            }
            // Setting a type replaces the current link on the reference, and setting null clears
            // it. The setter uses the same relationship and role names as the getter, so those
            // strings must stay identical.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellaVik.Web.CAT.Model.ApplicantTypes>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "ApplicantTypes").Value = value;
            }
        }
        /// <summary>
        /// Verweisobjekt für die "ApplicantTypes" wird die beide Enden einer Beziehung Substantiv-Eigenschaft dargestellt.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SellaVik.Web.CAT.Model.ApplicantTypes> ApplicantTypesReference
        {
            get
            {
                // Exposes the EntityReference itself, which carries what the plain property lacks,
                // such as Load, IsLoaded and the EntityKey of the related type. Browsable(false)
                // keeps it out of property grids and designers.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellaVik.Web.CAT.Model.ApplicantTypes>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "ApplicantTypes");
            }
            set
            {
                // Null is ignored. A non-null reference is passed to InitializeRelatedReference,
                // which the data contract serializer reaches when it restores this DataMember.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellaVik.Web.CAT.Model.ApplicantTypes>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "ApplicantTypes", value);
                }
            }
        }
        /// <summary>
        /// Die zugeordnete Auflistung von ".Requests" erhalten Sie, indem Sie auf die Eigenschaft "Requests" zugreifen.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("SellaVik.Web.CAT.Model", "FK_Requests_Applicants", "Requests")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SellaVik.Web.CAT.Model.Requests> Requests
        {
            get
            {
                // Returns the Requests linked through FK_Requests_Applicants by looking up the
                // collection on each get. Adding or removing items changes which requests are
                // related to this applicant, and an empty collection is returned when none are
                // attached.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellaVik.Web.CAT.Model.Requests>("SellaVik.Web.CAT.Model.FK_Requests_Applicants", "Requests");
            }
            set
            {
                // Null leaves the current collection in place; only a non-null collection is
                // installed.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellaVik.Web.CAT.Model.Requests>("SellaVik.Web.CAT.Model.FK_Requests_Applicants", "Requests", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
