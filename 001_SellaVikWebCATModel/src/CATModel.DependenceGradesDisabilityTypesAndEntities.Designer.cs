using System;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SellaVik.Web.CAT.Model {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="DependenceGrade")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DependenceGrade : EntityObject {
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
        public static DependenceGrade CreateDependenceGrade(global::System.Guid refDependenceGradeTypeId, global::System.Guid refRequestId, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified) {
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
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefDependenceGradeTypeId {
            get {
                return _RefDependenceGradeTypeId;
            }
            set {
                if ((_RefDependenceGradeTypeId != value)) {
                    ReportPropertyChanging("RefDependenceGradeTypeId");
                    _RefDependenceGradeTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefDependenceGradeTypeId");
                }
            }
        }
        private global::System.Guid _RefDependenceGradeTypeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefRequestId {
            get {
                return _RefRequestId;
            }
            set {
                if ((_RefRequestId != value)) {
                    ReportPropertyChanging("RefRequestId");
                    _RefRequestId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefRequestId");
                }
            }
        }
        private global::System.Guid _RefRequestId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> Percentage {
            get {
                return _Percentage;
            }
            set {
                ReportPropertyChanging("Percentage");
                _Percentage = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Percentage");
            }
        }
        private Nullable<global::System.Double> _Percentage;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Deleted {
            get {
                return _Deleted;
            }
            set {
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
            }
        }
        private global::System.Boolean _Deleted;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Author {
            get {
                return _Author;
            }
            set {
                ReportPropertyChanging("Author");
                _Author = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Author");
            }
        }
        private global::System.Int32 _Author;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Editor {
            get {
                return _Editor;
            }
            set {
                ReportPropertyChanging("Editor");
                _Editor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Editor");
            }
        }
        private global::System.Int32 _Editor;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Created {
            get {
                return _Created;
            }
            set {
                ReportPropertyChanging("Created");
                _Created = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Modified {
            get {
                return _Modified;
            }
            set {
                ReportPropertyChanging("Modified");
                _Modified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="DependenceGradeTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DependenceGradeTypes : EntityObject {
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
        public static DependenceGradeTypes CreateDependenceGradeTypes(global::System.Guid dependenceGradeId, global::System.String dependenceGradeTypeName, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified) {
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
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid DependenceGradeId {
            get {
                return _DependenceGradeId;
            }
            set {
                if ((_DependenceGradeId != value)) {
                    ReportPropertyChanging("DependenceGradeId");
                    _DependenceGradeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DependenceGradeId");
                }
            }
        }
        private global::System.Guid _DependenceGradeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DependenceGradeTypeName {
            get {
                return _DependenceGradeTypeName;
            }
            set {
                ReportPropertyChanging("DependenceGradeTypeName");
                _DependenceGradeTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DependenceGradeTypeName");
            }
        }
        private global::System.String _DependenceGradeTypeName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Deleted {
            get {
                return _Deleted;
            }
            set {
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
            }
        }
        private global::System.Boolean _Deleted;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Author {
            get {
                return _Author;
            }
            set {
                ReportPropertyChanging("Author");
                _Author = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Author");
            }
        }
        private global::System.Int32 _Author;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Editor {
            get {
                return _Editor;
            }
            set {
                ReportPropertyChanging("Editor");
                _Editor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Editor");
            }
        }
        private global::System.Int32 _Editor;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Created {
            get {
                return _Created;
            }
            set {
                ReportPropertyChanging("Created");
                _Created = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Modified {
            get {
                return _Modified;
            }
            set {
                ReportPropertyChanging("Modified");
                _Modified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_DependenceGradeTypes", "Requests")]
        public EntityCollection<Requests> Requests {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_DependenceGradeTypes", "Requests");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_DependenceGradeTypes", "Requests", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="DisabilityTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DisabilityTypes : EntityObject {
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
        public static DisabilityTypes CreateDisabilityTypes(global::System.Guid disabilityTypeId, global::System.String disabilityTypeName, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified) {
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
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid DisabilityTypeId {
            get {
                return _DisabilityTypeId;
            }
            set {
                if ((_DisabilityTypeId != value)) {
                    ReportPropertyChanging("DisabilityTypeId");
                    _DisabilityTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DisabilityTypeId");
                }
            }
        }
        private global::System.Guid _DisabilityTypeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DisabilityTypeName {
            get {
                return _DisabilityTypeName;
            }
            set {
                ReportPropertyChanging("DisabilityTypeName");
                _DisabilityTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DisabilityTypeName");
            }
        }
        private global::System.String _DisabilityTypeName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Deleted {
            get {
                return _Deleted;
            }
            set {
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
            }
        }
        private global::System.Boolean _Deleted;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Author {
            get {
                return _Author;
            }
            set {
                ReportPropertyChanging("Author");
                _Author = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Author");
            }
        }
        private global::System.Int32 _Author;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Editor {
            get {
                return _Editor;
            }
            set {
                ReportPropertyChanging("Editor");
                _Editor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Editor");
            }
        }
        private global::System.Int32 _Editor;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Created {
            get {
                return _Created;
            }
            set {
                ReportPropertyChanging("Created");
                _Created = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Modified {
            get {
                return _Modified;
            }
            set {
                ReportPropertyChanging("Modified");
                _Modified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientDisabilities_DisabilityTypes", "RecipientDisabilities")]
        public EntityCollection<RecipientDisabilities> RecipientDisabilities {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecipientDisabilities>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "RecipientDisabilities");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecipientDisabilities>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "RecipientDisabilities", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDisabilities_DisabilityTypes", "RequestDisabilities")]
        public EntityCollection<RequestDisabilities> RequestDisabilities {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestDisabilities>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_DisabilityTypes", "RequestDisabilities");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestDisabilities>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_DisabilityTypes", "RequestDisabilities", value);
                }
            }
        }
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Entities")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Entities : EntityObject {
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
        public static Entities CreateEntities(global::System.Guid entityTypeId, global::System.Guid refRecipientId, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified, global::System.Boolean deleted) {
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
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid EntityTypeId {
            get {
                return _EntityTypeId;
            }
            set {
                if ((_EntityTypeId != value)) {
                    ReportPropertyChanging("EntityTypeId");
                    _EntityTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EntityTypeId");
                }
            }
        }
        private global::System.Guid _EntityTypeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefRecipientId {
            get {
                return _RefRecipientId;
            }
            set {
                if ((_RefRecipientId != value)) {
                    ReportPropertyChanging("RefRecipientId");
                    _RefRecipientId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefRecipientId");
                }
            }
        }
        private global::System.Guid _RefRecipientId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Author {
            get {
                return _Author;
            }
            set {
                ReportPropertyChanging("Author");
                _Author = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Author");
            }
        }
        private global::System.Int32 _Author;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Editor {
            get {
                return _Editor;
            }
            set {
                ReportPropertyChanging("Editor");
                _Editor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Editor");
            }
        }
        private global::System.Int32 _Editor;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Created {
            get {
                return _Created;
            }
            set {
                ReportPropertyChanging("Created");
                _Created = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Modified {
            get {
                return _Modified;
            }
            set {
                ReportPropertyChanging("Modified");
                _Modified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Deleted {
            get {
                return _Deleted;
            }
            set {
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
            }
        }
        private global::System.Boolean _Deleted;
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="EntityTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class EntityTypes : EntityObject {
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
        public static EntityTypes CreateEntityTypes(global::System.Guid entityTypeId, global::System.String entityTypeName, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified) {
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
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid EntityTypeId {
            get {
                return _EntityTypeId;
            }
            set {
                if ((_EntityTypeId != value)) {
                    ReportPropertyChanging("EntityTypeId");
                    _EntityTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("EntityTypeId");
                }
            }
        }
        private global::System.Guid _EntityTypeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String EntityTypeName {
            get {
                return _EntityTypeName;
            }
            set {
                ReportPropertyChanging("EntityTypeName");
                _EntityTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("EntityTypeName");
            }
        }
        private global::System.String _EntityTypeName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Deleted {
            get {
                return _Deleted;
            }
            set {
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
            }
        }
        private global::System.Boolean _Deleted;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Author {
            get {
                return _Author;
            }
            set {
                ReportPropertyChanging("Author");
                _Author = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Author");
            }
        }
        private global::System.Int32 _Author;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Editor {
            get {
                return _Editor;
            }
            set {
                ReportPropertyChanging("Editor");
                _Editor = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Editor");
            }
        }
        private global::System.Int32 _Editor;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Created {
            get {
                return _Created;
            }
            set {
                ReportPropertyChanging("Created");
                _Created = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Modified {
            get {
                return _Modified;
            }
            set {
                ReportPropertyChanging("Modified");
                _Modified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;
    }
    #endregion
    
}
