/*
 * Maps a Sources row to an Entity Framework EntityObject whose key is the pair RefSourceTypeId and
 * RefRequestId, both flagged EntityKeyProperty. The entity also holds a Deleted flag, Author and
 * Editor integers and Created and Modified timestamps. Both key setters skip all work when the new
 * Guid equals the stored one. Every other setter always runs the partial Changing hook,
 * ReportPropertyChanging, SetValidValue, ReportPropertyChanged and the partial Changed hook.
 * CreateSources fills both key parts before the remaining columns and returns the object without
 * attaching it to any context.
 */
namespace SellaVik.Web.CAT.Model
{
    #region Enumerations
    #endregion
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Sources")]
    public partial class Sources : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Sources object.
        /// </summary>
        /// <param name="refSourceTypeId">Initial value of the RefSourceTypeId property.</param>
        /// <param name="refRequestId">Initial value of the RefRequestId property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static Sources CreateSources(global::System.Guid refSourceTypeId, global::System.Guid refRequestId, bool deleted, int author, int editor, global::System.DateTime created, global::System.DateTime modified)
        {
            // The object is returned detached, so both key parts can be set freely. Once it is
            // tracked, changing either part meets the same refusal as any other key edit.
            Sources sources = new Sources();
            // Neither Guid alone identifies the row; only the pair does. Two objects that share
            // RefSourceTypeId but differ in RefRequestId are distinct entities.
            sources.RefSourceTypeId = refSourceTypeId;
            // Nothing checks refRequestId against existing rows; the factory stores whatever Guid
            // it is given.
            sources.RefRequestId = refRequestId;
            // The remaining values follow the parameter list. No value depends on another, so this
            // order only sets the sequence of hooks and notifications.
            sources.Deleted = deleted;
            sources.Author = author;
            sources.Editor = editor;
            sources.Created = created;
            // Created and Modified are copied as passed; no timestamp is generated here.
            sources.Modified = modified;
            return sources;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for RefSourceTypeId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RefSourceTypeId
        {
            get
            {
                return _RefSourceTypeId;
            }
            set
            {
                // The equality guard makes re-assigning the same Guid silent. Code can therefore
                // copy a key part back onto a tracked entity without tripping the change tracker.
                if (_RefSourceTypeId != value)
                {
                    OnRefSourceTypeIdChanging(value);
                    // This notifies before the write so the original value can be captured. On an
                    // entity tracked as unchanged or modified, a different Guid is refused here
                    // and the stored key part stays as it was.
                    ReportPropertyChanging("RefSourceTypeId");
                    _RefSourceTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefSourceTypeId");
                    OnRefSourceTypeIdChanged();
                }
            }
        }
        /// <summary>
        /// This is one half of the composite key; together with _RefRequestId it forms the entity's
        /// identity.
        /// </summary>
        private global::System.Guid _RefSourceTypeId;
        partial void OnRefSourceTypeIdChanging(global::System.Guid value);
        /// <summary>
        /// These partial hooks do nothing unless implemented elsewhere in this partial class. A
        /// Changing implementation receives the new Guid first and can throw to cancel.
        /// </summary>
        partial void OnRefSourceTypeIdChanged();
    
        /// <summary>
        /// There are no comments for RefRequestId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RefRequestId
        {
            get
            {
                return _RefRequestId;
            }
            set
            {
                // This guard works like the one on RefSourceTypeId. Each key part is checked on
                // its own, so changing only one of them still counts as a key edit.
                if (_RefRequestId != value)
                {
                    OnRefRequestIdChanging(value);
                    ReportPropertyChanging("RefRequestId");
                    _RefRequestId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefRequestId");
                    OnRefRequestIdChanged();
                }
            }
        }
        /// <summary>
        /// This is the other half of the composite key, and it is compared separately from
        /// _RefSourceTypeId.
        /// </summary>
        private global::System.Guid _RefRequestId;
        partial void OnRefRequestIdChanging(global::System.Guid value);
        partial void OnRefRequestIdChanged();
    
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
                // There is no equality guard here, so assigning the current flag again still runs
                // both hooks and both notifications.
                OnDeletedChanging(value);
                ReportPropertyChanging("Deleted");
                // Deleted is stored as a plain flag. The setter neither removes the entity from
                // its context nor touches the key parts.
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
                // For an int, SetValidValue hands the value back unchanged, so zero and negative
                // numbers pass.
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
                // Editor is stored as given and is independent of Author and of the timestamps.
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
                // The DateTime is stored unchanged, with its Kind; no time-zone conversion
                // happens.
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
                // directly.
                _Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
                OnModifiedChanged();
            }
        }
        private global::System.DateTime _Modified;
        partial void OnModifiedChanging(global::System.DateTime value);
        partial void OnModifiedChanged();
    
        #endregion
    
    }
}
