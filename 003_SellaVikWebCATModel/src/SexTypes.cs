/*
 * Represents one SexTypes row as an Entity Framework EntityObject with a Guid key, a required
 * name, Author and Editor integers, Created and Modified timestamps and a Deleted flag.
 * DataContract with IsReference lets shared instances keep their identity when serialized. Every
 * setter runs the same steps: a partial Changing hook, then ReportPropertyChanging so a change
 * tracker can capture the old value, then StructuralObject.SetValidValue to enforce the column's
 * nullability, then ReportPropertyChanged, then the partial Changed hook. CreateSexTypes sends all
 * seven initial values through those setters, so the nullability checks have already run on the
 * object it returns.
 */
namespace SellaVik.Web.CAT.Model
{
    #region Enumerations
    #endregion
    
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="SexTypes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class SexTypes : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new SexTypes object.
        /// </summary>
        /// <param name="sexId">Initial value of the SexId property.</param>
        /// <param name="sexName">Initial value of the SexName property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        public static SexTypes CreateSexTypes(global::System.Guid sexId, string sexName, int author, int editor, global::System.DateTime created, global::System.DateTime modified, bool deleted)
        {
            // The new object is not attached to any context, so the factory can assign the key
            // without meeting the change tracker's rule against editing a tracked entity's key.
            SexTypes sexTypes = new SexTypes();
            sexTypes.SexId = sexId;
            // sexName must not be null. The SexName setter calls SetValidValue with isNullable
            // false, which throws ConstraintException, so the factory fails instead of returning a
            // half-filled object.
            sexTypes.SexName = sexName;
            // Author and Editor are stored exactly as given. Nothing here checks their range, so
            // zero and negative values pass.
            sexTypes.Author = author;
            sexTypes.Editor = editor;
            // The factory does not stamp the current time. Created and Modified hold exactly what
            // the caller passes.
            sexTypes.Created = created;
            sexTypes.Modified = modified;
            sexTypes.Deleted = deleted;
            // The object is returned detached, and adding it to a context is left to the caller.
            // Until then the notifications raised above reach no change tracker.
            return sexTypes;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// There are no comments for SexId in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid SexId
        {
            get
            {
                return _SexId;
            }
            set
            {
                // Only the key setter compares first. Assigning the current Guid again raises no
                // hooks or notifications, so re-assigning a tracked entity's key to the same value
                // is not refused.
                if (_SexId != value)
                {
                    OnSexIdChanging(value);
                    // This runs before the field is written so a tracker can capture the original
                    // value. On an entity already tracked as unchanged or modified, a different
                    // Guid is refused here and the field keeps its old key.
                    ReportPropertyChanging("SexId");
                    _SexId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("SexId");
                    OnSexIdChanged();
                }
            }
        }
        private global::System.Guid _SexId;
        /// <summary>
        /// These are partial hooks: when no other part of this partial class implements them, their
        /// calls do nothing. An implemented Changing hook sees the incoming value first and can
        /// throw to stop the assignment before any notification.
        /// </summary>
        partial void OnSexIdChanging(global::System.Guid value);
        partial void OnSexIdChanged();
    
        /// <summary>
        /// There are no comments for SexName in the schema.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SexName
        {
            get
            {
                return _SexName;
            }
            set
            {
                // Non-key setters have no equality guard, so assigning the same name again still
                // fires both hooks and both notifications.
                OnSexNameChanging(value);
                ReportPropertyChanging("SexName");
                // With isNullable false, a null name throws ConstraintException here, after
                // ReportPropertyChanging but before the field is written, so the stored name is
                // left unchanged.
                _SexName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("SexName");
                OnSexNameChanged();
            }
        }
        private string _SexName;
        partial void OnSexNameChanging(string value);
        partial void OnSexNameChanged();
    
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
                // numbers are stored as given.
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
                // This passes the value through the same way as Author. The setter keeps no link
                // between Editor and the Modified timestamp.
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
                // SetValidValue returns the DateTime unchanged and keeps its Kind. No conversion
                // between local time and UTC happens in this setter.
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
                // Modified is not refreshed when other properties change. It only moves when this
                // setter is called.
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
                // Setting Deleted changes only a scalar column. The tracker treats it like any
                // other edit, and this setter neither removes the entity from its context nor
                // marks it deleted.
                _Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
                OnDeletedChanged();
            }
        }
        private bool _Deleted;
        partial void OnDeletedChanging(bool value);
        partial void OnDeletedChanged();
    
        #endregion
    
    }
}
