/*
 * Maps a Technicians row to an Entity Framework EntityObject with a Guid key and three separate
 * required strings for first name, last name and full name. It also holds Author and Editor
 * integers, Created and Modified timestamps and a Deleted flag. Two related collections, Records
 * and Interventions, are reached through the FK_Records_Technicians and
 * FK_Interventions_Technicians associations. Every scalar setter runs the partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and the partial Changed hook, with
 * an equality guard only on the key. CreateTechnicians fills all nine columns through those
 * setters, so a null in any of its three string arguments throws before an object is returned.
 */
namespace SellaVik.Web.CAT.Model
{
    #region Enumerations
    #endregion
    
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Technicians")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Technicians : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Technicians object.
        /// </summary>
        /// <param name="technicianId">Initial value of the TechnicianId property.</param>
        /// <param name="technicianName">Initial value of the TechnicianName property.</param>
        /// <param name="technicianLastName">Initial value of the TechnicianLastName property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="technicianFullName">Initial value of the TechnicianFullName property.</param>
        public static Technicians CreateTechnicians(global::System.Guid technicianId, string technicianName, string technicianLastName, int author, int editor, global::System.DateTime created, global::System.DateTime modified, bool deleted, string technicianFullName)
        {
            // The object starts detached, so the key below can be assigned without the change
            // tracker's refusal of key edits.
            Technicians technicians = new Technicians();
            // Nothing checks technicianId against existing rows; the factory stores whatever Guid
            // it is given.
            technicians.TechnicianId = technicianId;
            // Each of the three string parameters must be non-null. The setters call SetValidValue
            // with isNullable false, so the first null one throws ConstraintException and the
            // later assignments never run.
            technicians.TechnicianName = technicianName;
            // The last name is stored exactly as passed. Nothing trims it or compares it with the
            // first name.
            technicians.TechnicianLastName = technicianLastName;
            // Author and Editor pass through unchanged, so zero and negative numbers are accepted.
            technicians.Author = author;
            technicians.Editor = editor;
            // The factory does not generate timestamps. Created and Modified hold what the caller
            // passes.
            technicians.Created = created;
            technicians.Modified = modified;
            // deleted sits eighth, just before technicianFullName, so positional calls must follow
            // this parameter list and not the order used by the other factories in this model.
            technicians.Deleted = deleted;
            // technicianFullName is a separate required argument and is stored as passed, subject
            // to the same null check as the two name parts.
            technicians.TechnicianFullName = technicianFullName;
            return technicians;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for TechnicianId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid TechnicianId
        {
            get
            {
                return _TechnicianId;
            }
            set
            {
                // Re-assigning the same Guid raises nothing. A different one goes through the
                // notifications below, where a key edit on an entity tracked as unchanged or
                // modified is refused.
                if (_TechnicianId != value)
                {
                    OnTechnicianIdChanging(value);
                    // This must come before the field write so a tracker can capture the original
                    // key. If it throws, _TechnicianId keeps its old value.
                    ReportPropertyChanging("TechnicianId");
                    _TechnicianId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("TechnicianId");
                    OnTechnicianIdChanged();
                }
            }
        }
        /// <summary>
        /// This backing field is written only through the TechnicianId setter, after the equality
        /// guard.
        /// </summary>
        private global::System.Guid _TechnicianId;
        partial void OnTechnicianIdChanging(global::System.Guid value);
        /// <summary>
        /// These partial hooks do nothing unless another part of this partial class implements
        /// them. A Changing implementation can throw to cancel the key change.
        /// </summary>
        partial void OnTechnicianIdChanged();
    
        /// <summary>
        /// There are no comments for TechnicianName in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicianName
        {
            get
            {
                return _TechnicianName;
            }
            set
            {
                // The name setters have no equality check, so re-assigning the same first name
                // still fires both hooks and both notifications.
                OnTechnicianNameChanging(value);
                ReportPropertyChanging("TechnicianName");
                // With isNullable false, null throws ConstraintException here, after the changing
                // notification but before the field is written.
                _TechnicianName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TechnicianName");
                OnTechnicianNameChanged();
            }
        }
        private string _TechnicianName;
        partial void OnTechnicianNameChanging(string value);
        partial void OnTechnicianNameChanged();
    
        /// <summary>
        /// There are no comments for TechnicianLastName in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicianLastName
        {
            get
            {
                return _TechnicianLastName;
            }
            set
            {
                OnTechnicianLastNameChanging(value);
                ReportPropertyChanging("TechnicianLastName");
                // The last name is checked the same way: null throws and the previous last name is
                // kept.
                _TechnicianLastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TechnicianLastName");
                OnTechnicianLastNameChanged();
            }
        }
        private string _TechnicianLastName;
        partial void OnTechnicianLastNameChanging(string value);
        partial void OnTechnicianLastNameChanged();
    
        /// <summary>
        /// There are no comments for Author in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Author
        {
            get
            {
                return _Author;
            }
            set
            {
                OnAuthorChanging(value);
                ReportPropertyChanging("Author");
                // For an int, SetValidValue returns the value unchanged, with no range check.
                _Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Author");
                OnAuthorChanged();
            }
        }
        private int _Author;
        partial void OnAuthorChanging(int value);
        partial void OnAuthorChanged();
    
        /// <summary>
        /// There are no comments for Editor in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Editor
        {
            get
            {
                return _Editor;
            }
            set
            {
                OnEditorChanging(value);
                ReportPropertyChanging("Editor");
                // Editor is stored as given; setting it does not touch Modified.
                _Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Editor");
                OnEditorChanged();
            }
        }
        private int _Editor;
        partial void OnEditorChanging(int value);
        partial void OnEditorChanged();
    
        /// <summary>
        /// There are no comments for Created in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Created
        {
            get
            {
                return _Created;
            }
            set
            {
                OnCreatedChanging(value);
                ReportPropertyChanging("Created");
                // The DateTime is stored with its Kind and without conversion.
                _Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
                OnCreatedChanged();
            }
        }
        private global::System.DateTime _Created;
        partial void OnCreatedChanging(global::System.DateTime value);
        partial void OnCreatedChanged();
    
        /// <summary>
        /// There are no comments for Modified in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime Modified
        {
            get
            {
                return _Modified;
            }
            set
            {
                OnModifiedChanging(value);
                ReportPropertyChanging("Modified");
                // Modified is not refreshed by any other setter in this class; it changes only
                // when assigned here.
                _Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
                OnModifiedChanged();
            }
        }
        private global::System.DateTime _Modified;
        partial void OnModifiedChanging(global::System.DateTime value);
        partial void OnModifiedChanged();
    
        /// <summary>
        /// There are no comments for Deleted in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Deleted
        {
            get
            {
                return _Deleted;
            }
            set
            {
                OnDeletedChanging(value);
                ReportPropertyChanging("Deleted");
                // Deleted is a plain column. Setting it leaves the entity in its context and
                // leaves the Records and Interventions collections untouched.
                _Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
                OnDeletedChanged();
            }
        }
        private bool _Deleted;
        partial void OnDeletedChanging(bool value);
        partial void OnDeletedChanged();
    
        /// <summary>
        /// There are no comments for TechnicianFullName in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TechnicianFullName
        {
            get
            {
                return _TechnicianFullName;
            }
            set
            {
                // Code that reacts to name changes has to watch this property's own hooks too,
                // because the first-name and last-name setters raise no notification for
                // TechnicianFullName.
                OnTechnicianFullNameChanging(value);
                ReportPropertyChanging("TechnicianFullName");
                // Nothing in this class builds the full name from the other two parts; the database
                // computes it.
                _TechnicianFullName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("TechnicianFullName");
                OnTechnicianFullNameChanged();
            }
        }
        private string _TechnicianFullName;
        partial void OnTechnicianFullNameChanging(string value);
        partial void OnTechnicianFullNameChanged();
    
        #endregion

        #region Navigation Properties
        /// <summary>
        /// There are no comments for Records in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Records_Technicians", "Records")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Records> Records
        {
            get
            {
                // Each read asks the RelationshipManager for the Records end of
                // FK_Records_Technicians, and later reads return the same EntityCollection. It
                // holds only what the context has loaded or what was added to it, and Load fetches
                // the rest.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Records>("SellaVik.Web.CAT.Model.FK_Records_Technicians", "Records");
            }
            set
            {
                // Assigning null is ignored instead of clearing the relationship. A non-null
                // collection is handed to InitializeRelatedCollection so a deserializer can supply
                // the collection for this DataMember property.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Records>("SellaVik.Web.CAT.Model.FK_Records_Technicians", "Records", value);
                }
            }
        }
        /// <summary>
        /// There are no comments for Interventions in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Interventions_Technicians", "Interventions")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Interventions> Interventions
        {
            get
            {
                // Interventions uses its own association, FK_Interventions_Technicians. Loading or
                // changing Records has no effect on this collection.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_Technicians", "Interventions");
            }
            set
            {
                // As with Records, a null assignment is ignored and a non-null collection is
                // handed to the relationship manager for this association.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_Technicians", "Interventions", value);
                }
            }
        }

        #endregion

    }
}
