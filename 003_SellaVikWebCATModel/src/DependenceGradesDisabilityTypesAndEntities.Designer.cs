namespace SellaVik.Web.CAT.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="DependenceGrade")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class DependenceGrade : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new DependenceGrade object.
        /// </summary>
        /// <param name="refDependenceGradeTypeId">Initial value of the RefDependenceGradeTypeId property.</param>
        /// <param name="refRequestId">Initial value of the RefRequestId property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static DependenceGrade CreateDependenceGrade(global::System.Guid refDependenceGradeTypeId, global::System.Guid refRequestId, bool deleted, int author, int editor, global::System.DateTime created, global::System.DateTime modified)
        {
            DependenceGrade dependenceGrade = new DependenceGrade();
            dependenceGrade.RefDependenceGradeTypeId = refDependenceGradeTypeId;
            dependenceGrade.RefRequestId = refRequestId;
            dependenceGrade.Deleted = deleted;
            dependenceGrade.Author = author;
            dependenceGrade.Editor = editor;
            dependenceGrade.Created = created;
            dependenceGrade.Modified = modified;
            return dependenceGrade;
        }
        #endregion
        #region Primitive Properties
        #region RefDependenceGradeTypeId
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RefDependenceGradeTypeId
        {
            get
            {
                return _RefDependenceGradeTypeId;
            }
            set
            {
                if (_RefDependenceGradeTypeId != value)
                {
                    this.ReportPropertyChanging("RefDependenceGradeTypeId");
                    _RefDependenceGradeTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RefDependenceGradeTypeId");
                }
            }
        }
        private global::System.Guid _RefDependenceGradeTypeId;
    
        #endregion
        #region RefRequestId
        
        /// <summary>
        /// No Metadata Documentation available.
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
                if (_RefRequestId != value)
                {
                    this.ReportPropertyChanging("RefRequestId");
                    _RefRequestId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RefRequestId");
                }
            }
        }
        private global::System.Guid _RefRequestId;
    
        #endregion
        #region Percentage
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<double> Percentage
        {
            get
            {
                return _Percentage;
            }
            set
            {
                this.ReportPropertyChanging("Percentage");
                _Percentage = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Percentage");
            }
        }
        private global::System.Nullable<double> _Percentage;
    
        #endregion
        #region Deleted
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Deleted");
                _Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Deleted");
            }
        }
        private bool _Deleted;
    
        #endregion
        #region Author
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Author");
                _Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Author");
            }
        }
        private int _Author;
    
        #endregion
        #region Editor
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Editor");
                _Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Editor");
            }
        }
        private int _Editor;
    
        #endregion
        #region Created
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Created");
                _Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
    
        #endregion
        #region Modified
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Modified");
                _Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;

        #endregion
    
        #endregion
        
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="DependenceGradeTypes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class DependenceGradeTypes : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new DependenceGradeTypes object.
        /// </summary>
        /// <param name="dependenceGradeId">Initial value of the DependenceGradeId property.</param>
        /// <param name="dependenceGradeTypeName">Initial value of the DependenceGradeTypeName property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static DependenceGradeTypes CreateDependenceGradeTypes(global::System.Guid dependenceGradeId, string dependenceGradeTypeName, bool deleted, int author, int editor, global::System.DateTime created, global::System.DateTime modified)
        {
            DependenceGradeTypes dependenceGradeTypes = new DependenceGradeTypes();
            dependenceGradeTypes.DependenceGradeId = dependenceGradeId;
            dependenceGradeTypes.DependenceGradeTypeName = dependenceGradeTypeName;
            dependenceGradeTypes.Deleted = deleted;
            dependenceGradeTypes.Author = author;
            dependenceGradeTypes.Editor = editor;
            dependenceGradeTypes.Created = created;
            dependenceGradeTypes.Modified = modified;
            return dependenceGradeTypes;
        }
        #endregion
        #region Primitive Properties
        #region DependenceGradeId
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid DependenceGradeId
        {
            get
            {
                return _DependenceGradeId;
            }
            set
            {
                if (_DependenceGradeId != value)
                {
                    this.ReportPropertyChanging("DependenceGradeId");
                    _DependenceGradeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DependenceGradeId");
                }
            }
        }
        private global::System.Guid _DependenceGradeId;
    
        #endregion
        #region DependenceGradeTypeName
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DependenceGradeTypeName
        {
            get
            {
                return _DependenceGradeTypeName;
            }
            set
            {
                this.ReportPropertyChanging("DependenceGradeTypeName");
                _DependenceGradeTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DependenceGradeTypeName");
            }
        }
        private string _DependenceGradeTypeName;
    
        #endregion
        #region Deleted
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Deleted");
                _Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Deleted");
            }
        }
        private bool _Deleted;
    
        #endregion
        #region Author
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Author");
                _Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Author");
            }
        }
        private int _Author;
    
        #endregion
        #region Editor
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Editor");
                _Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Editor");
            }
        }
        private int _Editor;
    
        #endregion
        #region Created
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Created");
                _Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
    
        #endregion
        #region Modified
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Modified");
                _Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;

        #endregion
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_DependenceGradeTypes", "Requests")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<Requests> Requests
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_DependenceGradeTypes", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_DependenceGradeTypes", "Requests", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="DisabilityTypes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class DisabilityTypes : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new DisabilityTypes object.
        /// </summary>
        /// <param name="disabilityTypeId">Initial value of the DisabilityTypeId property.</param>
        /// <param name="disabilityTypeName">Initial value of the DisabilityTypeName property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static DisabilityTypes CreateDisabilityTypes(global::System.Guid disabilityTypeId, string disabilityTypeName, bool deleted, int author, int editor, global::System.DateTime created, global::System.DateTime modified)
        {
            DisabilityTypes disabilityTypes = new DisabilityTypes();
            disabilityTypes.DisabilityTypeId = disabilityTypeId;
            disabilityTypes.DisabilityTypeName = disabilityTypeName;
            disabilityTypes.Deleted = deleted;
            disabilityTypes.Author = author;
            disabilityTypes.Editor = editor;
            disabilityTypes.Created = created;
            disabilityTypes.Modified = modified;
            return disabilityTypes;
        }
        #endregion
        #region Primitive Properties
        #region DisabilityTypeId
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid DisabilityTypeId
        {
            get
            {
                return _DisabilityTypeId;
            }
            set
            {
                if (_DisabilityTypeId != value)
                {
                    this.ReportPropertyChanging("DisabilityTypeId");
                    _DisabilityTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("DisabilityTypeId");
                }
            }
        }
        private global::System.Guid _DisabilityTypeId;
    
        #endregion
        #region DisabilityTypeName
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DisabilityTypeName
        {
            get
            {
                return _DisabilityTypeName;
            }
            set
            {
                this.ReportPropertyChanging("DisabilityTypeName");
                _DisabilityTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("DisabilityTypeName");
            }
        }
        private string _DisabilityTypeName;
    
        #endregion
        #region Deleted
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Deleted");
                _Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Deleted");
            }
        }
        private bool _Deleted;
    
        #endregion
        #region Author
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Author");
                _Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Author");
            }
        }
        private int _Author;
    
        #endregion
        #region Editor
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Editor");
                _Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Editor");
            }
        }
        private int _Editor;
    
        #endregion
        #region Created
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Created");
                _Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
    
        #endregion
        #region Modified
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Modified");
                _Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;

        #endregion
    
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientDisabilities_DisabilityTypes", "RecipientDisabilities")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<RecipientDisabilities> RecipientDisabilities
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecipientDisabilities>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "RecipientDisabilities");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecipientDisabilities>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "RecipientDisabilities", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDisabilities_DisabilityTypes", "RequestDisabilities")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<RequestDisabilities> RequestDisabilities
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestDisabilities>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_DisabilityTypes", "RequestDisabilities");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestDisabilities>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_DisabilityTypes", "RequestDisabilities", value);
                }
            }
        }

        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Entities")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Entities : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Entities object.
        /// </summary>
        /// <param name="entityTypeId">Initial value of the EntityTypeId property.</param>
        /// <param name="refRecipientId">Initial value of the RefRecipientId property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        public static Entities CreateEntities(global::System.Guid entityTypeId, global::System.Guid refRecipientId, int author, int editor, global::System.DateTime created, global::System.DateTime modified, bool deleted)
        {
            Entities entities = new Entities();
            entities.EntityTypeId = entityTypeId;
            entities.RefRecipientId = refRecipientId;
            entities.Author = author;
            entities.Editor = editor;
            entities.Created = created;
            entities.Modified = modified;
            entities.Deleted = deleted;
            return entities;
        }
        #endregion
        #region Primitive Properties
        #region EntityTypeId
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid EntityTypeId
        {
            get
            {
                return _EntityTypeId;
            }
            set
            {
                if (_EntityTypeId != value)
                {
                    this.ReportPropertyChanging("EntityTypeId");
                    _EntityTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EntityTypeId");
                }
            }
        }
        private global::System.Guid _EntityTypeId;
    
        #endregion
        #region RefRecipientId
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RefRecipientId
        {
            get
            {
                return _RefRecipientId;
            }
            set
            {
                if (_RefRecipientId != value)
                {
                    this.ReportPropertyChanging("RefRecipientId");
                    _RefRecipientId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RefRecipientId");
                }
            }
        }
        private global::System.Guid _RefRecipientId;
    
        #endregion
        #region Author
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Author");
                _Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Author");
            }
        }
        private int _Author;
    
        #endregion
        #region Editor
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Editor");
                _Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Editor");
            }
        }
        private int _Editor;
    
        #endregion
        #region Created
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Created");
                _Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
    
        #endregion
        #region Modified
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Modified");
                _Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;
    
        #endregion
        #region Deleted
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Deleted");
                _Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Deleted");
            }
        }
        private bool _Deleted;

        #endregion
    
        #endregion
        
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="EntityTypes")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class EntityTypes : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new EntityTypes object.
        /// </summary>
        /// <param name="entityTypeId">Initial value of the EntityTypeId property.</param>
        /// <param name="entityTypeName">Initial value of the EntityTypeName property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static EntityTypes CreateEntityTypes(global::System.Guid entityTypeId, string entityTypeName, bool deleted, int author, int editor, global::System.DateTime created, global::System.DateTime modified)
        {
            EntityTypes entityTypes = new EntityTypes();
            entityTypes.EntityTypeId = entityTypeId;
            entityTypes.EntityTypeName = entityTypeName;
            entityTypes.Deleted = deleted;
            entityTypes.Author = author;
            entityTypes.Editor = editor;
            entityTypes.Created = created;
            entityTypes.Modified = modified;
            return entityTypes;
        }
        #endregion
        #region Primitive Properties
        #region EntityTypeId
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid EntityTypeId
        {
            get
            {
                return _EntityTypeId;
            }
            set
            {
                if (_EntityTypeId != value)
                {
                    this.ReportPropertyChanging("EntityTypeId");
                    _EntityTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("EntityTypeId");
                }
            }
        }
        private global::System.Guid _EntityTypeId;
    
        #endregion
        #region EntityTypeName
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EntityTypeName
        {
            get
            {
                return _EntityTypeName;
            }
            set
            {
                this.ReportPropertyChanging("EntityTypeName");
                _EntityTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("EntityTypeName");
            }
        }
        private string _EntityTypeName;
    
        #endregion
        #region Deleted
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Deleted");
                _Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Deleted");
            }
        }
        private bool _Deleted;
    
        #endregion
        #region Author
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Author");
                _Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Author");
            }
        }
        private int _Author;
    
        #endregion
        #region Editor
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Editor");
                _Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Editor");
            }
        }
        private int _Editor;
    
        #endregion
        #region Created
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Created");
                _Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
    
        #endregion
        #region Modified
        
        /// <summary>
        /// No Metadata Documentation available.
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
                this.ReportPropertyChanging("Modified");
                _Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;

        #endregion
    
        #endregion
        
    }
    #endregion
}
