/*
 * Maps a SourceTypes row to an Entity Framework EntityObject with a Guid key, a required name, a
 * Deleted flag, Author and Editor integers and Created and Modified timestamps. It also exposes
 * the Requests rows tied to it through the FK_Requests_SourceTypes association. Every scalar
 * setter runs the partial Changing hook, ReportPropertyChanging, SetValidValue,
 * ReportPropertyChanged and the partial Changed hook in that order. Only the key setter skips
 * these steps when the value is unchanged. Requests stores no collection itself: each read asks
 * the entity's RelationshipManager, so the collection is the one the context's relationship
 * tracking uses.
 */
namespace SellaVik.Web.CAT.Model
{
    #region Enumerations
    #endregion
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="SourceTypes")]
    public partial class SourceTypes : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new SourceTypes object.
        /// </summary>
        /// <param name="sourceTypeId">Initial value of the SourceTypeId property.</param>
        /// <param name="sourceTypeName">Initial value of the SourceTypeName property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static SourceTypes CreateSourceTypes(global::System.Guid sourceTypeId, string sourceTypeName, bool deleted, int author, int editor, global::System.DateTime created, global::System.DateTime modified)
        {
            // This creates a detached object. None of the notifications raised by the assignments
            // below reach a change tracker until the caller adds or attaches it.
            SourceTypes sourceTypes = new SourceTypes();
            // Nothing here checks sourceTypeId against existing rows; the factory stores whatever
            // Guid it is given.
            sourceTypes.SourceTypeId = sourceTypeId;
            // A null sourceTypeName makes the setter throw ConstraintException, so the factory
            // never returns an object with a missing name.
            sourceTypes.SourceTypeName = sourceTypeName;
            // deleted is the third parameter here but the last one in CreateSexTypes. Because the
            // types at those positions differ, a call written in the other factory's order does
            // not compile.
            sourceTypes.Deleted = deleted;
            sourceTypes.Author = author;
            sourceTypes.Editor = editor;
            // Created and Modified are copied as passed; the factory supplies no timestamps of its
            // own.
            sourceTypes.Created = created;
            sourceTypes.Modified = modified;
            return sourceTypes;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SourceTypeId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid SourceTypeId
        {
            get
            {
                return _SourceTypeId;
            }
            set
            {
                // This guard makes re-assigning the same key fire nothing. A different key on an
                // entity already tracked as unchanged or modified is refused by
                // ReportPropertyChanging below, and the field is left as it was.
                if (_SourceTypeId != value)
                {
                    OnSourceTypeIdChanging(value);
                    ReportPropertyChanging("SourceTypeId");
                    // A Guid has no null to reject, so SetValidValue returns it unchanged.
                    _SourceTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SourceTypeId");
                    OnSourceTypeIdChanged();
                }
            }
        }
        private global::System.Guid _SourceTypeId;
        /// <summary>
        /// These partial hooks do nothing unless another part of this partial class implements
        /// them. A Changing implementation can throw to block the new key before any notification
        /// is raised.
        /// </summary>
        partial void OnSourceTypeIdChanging(global::System.Guid value);
        partial void OnSourceTypeIdChanged();
    
        /// <summary>
        /// There are no comments for SourceTypeName in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SourceTypeName
        {
            get
            {
                return _SourceTypeName;
            }
            set
            {
                // There is no equality check, so assigning the same name twice fires the hooks and
                // notifications twice.
                OnSourceTypeNameChanging(value);
                ReportPropertyChanging("SourceTypeName");
                // With isNullable false, null throws ConstraintException here and the previous
                // name stays in the field.
                _SourceTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SourceTypeName");
                OnSourceTypeNameChanged();
            }
        }
        private string _SourceTypeName;
        partial void OnSourceTypeNameChanging(string value);
        partial void OnSourceTypeNameChanged();
    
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
                // Deleted is an ordinary bool column. Setting it to true does not detach the
                // entity and does not touch its Requests collection.
                _Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
                OnDeletedChanged();
            }
        }
        private bool _Deleted;
        partial void OnDeletedChanging(bool value);
        partial void OnDeletedChanged();
    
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
                // For an int, SetValidValue passes the value through, so zero and negative numbers
                // are stored as given.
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
                // Like Author, this stores the number unchanged. No other property is updated
                // alongside it.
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
                // The DateTime is stored unchanged, with its Kind, and is not converted to UTC or
                // local time.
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
                // Modified is not refreshed by the other setters; it changes only when assigned
                // here.
                _Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
                OnModifiedChanged();
            }
        }
        private global::System.DateTime _Modified;
        partial void OnModifiedChanging(global::System.DateTime value);
        partial void OnModifiedChanged();

        #endregion
    
        #region Navigation Properties
        /// <summary>
        /// There are no comments for Requests in the schema.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_SourceTypes", "Requests")]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Requests> Requests
        {
            get
            {
                // Each read asks the RelationshipManager for the Requests end of
                // FK_Requests_SourceTypes, and later reads return the same EntityCollection. It
                // holds only the rows the context has loaded or that were added to it; calling
                // Load on it fetches the rest from the store.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_SourceTypes", "Requests");
            }
            set
            {
                // Assigning null is ignored and does not clear the relationship. A non-null
                // collection is handed to InitializeRelatedCollection, which lets a deserializer
                // supply the collection it built for this DataMember property.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_SourceTypes", "Requests", value);
                }
            }
        }

        #endregion

    }
}
