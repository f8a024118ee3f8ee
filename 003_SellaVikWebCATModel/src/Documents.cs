/*
 * Maps one stored document row as an Entity Framework entity: a Guid key, links to a record and an
 * intervention, a name, extension and path, author and editor user ids, creation and modification
 * times, and a deleted flag. Each property setter calls a partial Changing hook, tells the change
 * tracker the property is about to change, stores the value through
 * StructuralObject.SetValidValue, reports the change and then calls a partial Changed hook, in
 * that order. CreateDocuments builds a fully populated instance through these same setters, so
 * each value it sets is validated and tracked. DocumentsRepository reads rows through
 * context.Documents, fetching one by DocId or listing those whose RefInterventionId matches, and
 * it adds new rows whose Author, Editor, Created and Modified it fills in itself.
 */
namespace SellaVik.Web.CAT.Model
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <Summary>
    /// No Metadata Documentation available.
    /// </Summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Documents")]
    [DataContractAttribute(IsReference=true)]
    [Serializable()]
    public partial class Documents : EntityObject
    {
        #region Factory Method
    
        /// <Summary>
        /// Create a new Documents object.
        /// </Summary>
        /// <param name="docId">Initial value of the DocId property.</param>
        /// <param name="refRecordId">Initial value of the RefRecordId property.</param>
        /// <param name="refInterventionId">Initial value of the RefInterventionId property.</param>
        /// <param name="docName">Initial value of the DocName property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        /// <param name="docExtension">Initial value of the DocExtension property.</param>
        /// <param name="docPath">Initial value of the DocPath property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        public static Documents CreateDocuments(global::System.Guid docId, global::System.Guid refRecordId, global::System.Guid refInterventionId, global::System.String docName, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified, global::System.String docExtension, global::System.String docPath, global::System.Boolean deleted)
        {
            // The assignments below go through the public setters rather than the backing fields,
            // so each one runs its hooks, change reporting and validation; a null docName,
            // docExtension or docPath makes the matching setter throw before any object is
            // returned.
            Documents documents = new Documents();
            documents.DocId = docId;
            documents.RefRecordId = refRecordId;
            documents.RefInterventionId = refInterventionId;
            documents.DocName = docName;
            // Author and Editor are plain Int32 user ids; AddDocument in the repository fills both
            // from WebSecurity.CurrentUserId instead of taking them from its argument.
            documents.Author = author;
            documents.Editor = editor;
            // Created and Modified are stored as given, with no ordering check between them; the
            // repository sets both from DateTime.Now at insert time.
            documents.Created = created;
            documents.Modified = modified;
            documents.DocExtension = docExtension;
            documents.DocPath = docPath;
            // Deleted is only a stored flag; GetAllItems, GetDocument and ListDocuments in the
            // repository do not filter on it, so rows marked deleted still come back from them.
            documents.Deleted = deleted;
            // The returned object is not attached to any context; it is persisted only after being
            // added to context.Documents and saved, as AddDocument does with its own instance.
            return documents;
        }
        #endregion

        #region Primitive Properties
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid DocId
        {
            get
            {
                return _DocId;
            }
            set
            {
                // Only the key setter compares before writing, so assigning the current DocId
                // again reports nothing to the change tracker, whereas the other setters report a
                // change even when the value is the same.
                if (_DocId != value)
                {
                    // The Changing hook runs before anything is reported or stored, so an
                    // implementation in another part of this partial class sees the old value in
                    // _DocId and the incoming one as its argument; an exception thrown there
                    // leaves the entity untouched.
                    OnDocIdChanging(value);
                    // Raises the change notification naming the property before the write, which
                    // lets the Entity Framework change tracker record the original value.
                    ReportPropertyChanging("DocId");
                    // For a Guid, SetValidValue passes the value through unchanged; it is called
                    // so that every property stores its value through the same path.
                    _DocId = StructuralObject.SetValidValue(value);
                    // Reported only after the field holds the new value, so listeners and the
                    // tracker read the updated state; swapping this with the line above would
                    // expose the old value.
                    ReportPropertyChanged("DocId");
                    // The Changed hook runs last, after tracking is complete, so an implementation
                    // can react to the committed value.
                    OnDocIdChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; DocumentsRepository.GetDocument matches on it, and
        /// AddDocument returns it after SaveChanges.
        /// </summary>
        private global::System.Guid _DocId;
        /// <summary>
        /// If no part of this partial class implements these hooks, calls to them do nothing; the
        /// same pair of hooks is declared for each property below.
        /// </summary>
        partial void OnDocIdChanging(global::System.Guid value);
        partial void OnDocIdChanged();
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefRecordId
        {
            get
            {
                return _RefRecordId;
            }
            set
            {
                // Unlike DocId, this setter has no equality guard, so each assignment, even of the
                // same Guid, raises both notifications and runs both hooks.
                OnRefRecordIdChanging(value);
                ReportPropertyChanging("RefRecordId");
                _RefRecordId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRecordId");
                OnRefRecordIdChanged();
            }
        }
        private global::System.Guid _RefRecordId;
        partial void OnRefRecordIdChanging(global::System.Guid value);
        partial void OnRefRecordIdChanged();
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefInterventionId
        {
            get
            {
                return _RefInterventionId;
            }
            set
            {
                OnRefInterventionIdChanging(value);
                ReportPropertyChanging("RefInterventionId");
                _RefInterventionId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefInterventionId");
                OnRefInterventionIdChanged();
            }
        }
        /// <summary>
        /// Backing field for the intervention link; DocumentsRepository.ListDocuments returns the
        /// documents whose value equals its InterventionId argument.
        /// </summary>
        private global::System.Guid _RefInterventionId;
        partial void OnRefInterventionIdChanging(global::System.Guid value);
        partial void OnRefInterventionIdChanged();
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DocName
        {
            get
            {
                return _DocName;
            }
            set
            {
                OnDocNameChanging(value);
                ReportPropertyChanging("DocName");
                // Passing false as isNullable makes SetValidValue reject null, so a null name
                // throws here, after ReportPropertyChanging has already run but before the field
                // changes and before ReportPropertyChanged.
                _DocName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocName");
                OnDocNameChanged();
            }
        }
        /// <summary>
        /// No length or character check is made on the name; it is stored as given.
        /// </summary>
        private global::System.String _DocName;
        partial void OnDocNameChanging(global::System.String value);
        partial void OnDocNameChanged();
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Author
        {
            get
            {
                return _Author;
            }
            set
            {
                OnAuthorChanging(value);
                ReportPropertyChanging("Author");
                // For Int32, SetValidValue returns the value unchanged, so any integer is
                // accepted; Editor below behaves the same way.
                _Author = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Author");
                OnAuthorChanged();
            }
        }
        private global::System.Int32 _Author;
        partial void OnAuthorChanging(global::System.Int32 value);
        partial void OnAuthorChanged();
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Editor
        {
            get
            {
                return _Editor;
            }
            set
            {
                OnEditorChanging(value);
                ReportPropertyChanging("Editor");
                _Editor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Editor");
                OnEditorChanged();
            }
        }
        private global::System.Int32 _Editor;
        partial void OnEditorChanging(global::System.Int32 value);
        partial void OnEditorChanged();
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                // DateTime values are stored without checks on Kind or range, so whatever clock or
                // time zone the caller used is kept as is.
                _Created = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
                OnCreatedChanged();
            }
        }
        private global::System.DateTime _Created;
        partial void OnCreatedChanging(global::System.DateTime value);
        partial void OnCreatedChanged();
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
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
                _Modified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
                OnModifiedChanged();
            }
        }
        private global::System.DateTime _Modified;
        partial void OnModifiedChanging(global::System.DateTime value);
        partial void OnModifiedChanged();
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DocExtension
        {
            get
            {
                return _DocExtension;
            }
            set
            {
                OnDocExtensionChanging(value);
                ReportPropertyChanging("DocExtension");
                // Same non-null rule as DocName: a null extension throws here. The extension is
                // kept separate from DocName and is not checked for a leading dot or a format.
                _DocExtension = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocExtension");
                OnDocExtensionChanged();
            }
        }
        private global::System.String _DocExtension;
        partial void OnDocExtensionChanging(global::System.String value);
        partial void OnDocExtensionChanged();
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DocPath
        {
            get
            {
                return _DocPath;
            }
            set
            {
                OnDocPathChanging(value);
                ReportPropertyChanging("DocPath");
                // Also non-nullable; the path is stored as text only, and nothing here checks that
                // a file exists at it.
                _DocPath = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocPath");
                OnDocPathChanged();
            }
        }
        private global::System.String _DocPath;
        partial void OnDocPathChanging(global::System.String value);
        partial void OnDocPathChanged();
    
        /// <Summary>
        /// No Metadata Documentation available.
        /// </Summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Deleted
        {
            get
            {
                return _Deleted;
            }
            set
            {
                OnDeletedChanging(value);
                ReportPropertyChanging("Deleted");
                // A Boolean passes through SetValidValue unchanged; the field is false on a new
                // object unless set, and AddDocument does not assign it.
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
                OnDeletedChanged();
            }
        }
        private global::System.Boolean _Deleted;
        partial void OnDeletedChanging(global::System.Boolean value);
        /// <summary>
        /// Last of the hook pairs; the class adds no behavior beyond storing, validating and
        /// reporting its eleven properties.
        /// </summary>
        partial void OnDeletedChanged();

        #endregion

    
    }
}
