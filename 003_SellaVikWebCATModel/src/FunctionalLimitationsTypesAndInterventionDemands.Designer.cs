#pragma warning disable 1591

namespace SellaVik.Web.CAT.Model
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="FunctionalLimitationsTypes")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class FunctionalLimitationsTypes : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new FunctionalLimitationsTypes object.
        /// </summary>
        /// <param name="functionalLimitationTypeId">Initial value of the FunctionalLimitationTypeId property.</param>
        /// <param name="functionalLimitationTypeName">Initial value of the FunctionalLimitationTypeName property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static FunctionalLimitationsTypes CreateFunctionalLimitationsTypes(global::System.Guid functionalLimitationTypeId, global::System.String functionalLimitationTypeName, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            FunctionalLimitationsTypes functionalLimitationsTypes = new FunctionalLimitationsTypes();
            functionalLimitationsTypes.FunctionalLimitationTypeId = functionalLimitationTypeId;
            functionalLimitationsTypes.FunctionalLimitationTypeName = functionalLimitationTypeName;
            functionalLimitationsTypes.Deleted = deleted;
            functionalLimitationsTypes.Author = author;
            functionalLimitationsTypes.Editor = editor;
            functionalLimitationsTypes.Created = created;
            functionalLimitationsTypes.Modified = modified;
            return functionalLimitationsTypes;
        }

 
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid FunctionalLimitationTypeId 
        { 
            get 
            {
                return _FunctionalLimitationTypeId; 
            }
            set 
            {
                if (_FunctionalLimitationTypeId != value)
                {
                    OnFunctionalLimitationTypeIdChanging(value);
                    ReportPropertyChanging("FunctionalLimitationTypeId");
                    _FunctionalLimitationTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FunctionalLimitationTypeId");
                    OnFunctionalLimitationTypeIdChanged();
                }
            }
        }
        private global::System.Guid _FunctionalLimitationTypeId;
        partial void OnFunctionalLimitationTypeIdChanging(global::System.Guid value);
        partial void OnFunctionalLimitationTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String FunctionalLimitationTypeName 
        { 
            get 
            {
                return _FunctionalLimitationTypeName; 
            }
            set 
            {
                OnFunctionalLimitationTypeNameChanging(value);
                ReportPropertyChanging("FunctionalLimitationTypeName");
                _FunctionalLimitationTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FunctionalLimitationTypeName");
                OnFunctionalLimitationTypeNameChanged();
            }
        }
        private global::System.String _FunctionalLimitationTypeName;
        partial void OnFunctionalLimitationTypeNameChanging(global::System.String value);
        partial void OnFunctionalLimitationTypeNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
                OnDeletedChanged();
            }
        }
        private global::System.Boolean _Deleted;
        partial void OnDeletedChanging(global::System.Boolean value);
        partial void OnDeletedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Author");
                OnAuthorChanged();
            }
        }
        private global::System.Int32 _Author;
        partial void OnAuthorChanging(global::System.Int32 value);
        partial void OnAuthorChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Editor");
                OnEditorChanged();
            }
        }
        private global::System.Int32 _Editor;
        partial void OnEditorChanging(global::System.Int32 value);
        partial void OnEditorChanged();
    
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
                OnCreatedChanging(value);
                ReportPropertyChanging("Created");
                _Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
                OnCreatedChanged();
            }
        }
        private global::System.DateTime _Created;
        partial void OnCreatedChanging(global::System.DateTime value);
        partial void OnCreatedChanged();
    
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
                OnModifiedChanging(value);
                ReportPropertyChanging("Modified");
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientFunctionalStatus_FunctionalStatusTypes", "RecipientFunctionalLimitations")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<RecipientFunctionalLimitations> RecipientFunctionalLimitations
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecipientFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "RecipientFunctionalLimitations");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecipientFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "RecipientFunctionalLimitations", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestFunctionalStatus_FunctionalStatusTypes", "RequestFunctionalLimitations")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public global::System.Data.Objects.DataClasses.EntityCollection<RequestFunctionalLimitations> RequestFunctionalLimitations
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_FunctionalStatusTypes", "RequestFunctionalLimitations");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_FunctionalStatusTypes", "RequestFunctionalLimitations", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="InterventionDemands")]
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class InterventionDemands : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new InterventionDemands object.
        /// </summary>
        /// <param name="refDemandTypeId">Initial value of the RefDemandTypeId property.</param>
        /// <param name="refInterventionId">Initial value of the RefInterventionId property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static InterventionDemands CreateInterventionDemands(global::System.Guid refDemandTypeId, global::System.Guid refInterventionId, global::System.Boolean deleted, global::System.Int32 author, global::System.DateTime created, global::System.Int32 editor, global::System.DateTime modified)
        {
            InterventionDemands interventionDemands = new InterventionDemands();
            interventionDemands.RefDemandTypeId = refDemandTypeId;
            interventionDemands.RefInterventionId = refInterventionId;
            interventionDemands.Deleted = deleted;
            interventionDemands.Author = author;
            interventionDemands.Created = created;
            interventionDemands.Editor = editor;
            interventionDemands.Modified = modified;
            return interventionDemands;
        }

 
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RefDemandTypeId 
        { 
            get 
            {
                return _RefDemandTypeId; 
            }
            set 
            {
                if (_RefDemandTypeId != value)
                {
                    OnRefDemandTypeIdChanging(value);
                    ReportPropertyChanging("RefDemandTypeId");
                    _RefDemandTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefDemandTypeId");
                    OnRefDemandTypeIdChanged();
                }
            }
        }
        private global::System.Guid _RefDemandTypeId;
        partial void OnRefDemandTypeIdChanging(global::System.Guid value);
        partial void OnRefDemandTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RefInterventionId 
        { 
            get 
            {
                return _RefInterventionId; 
            }
            set 
            {
                if (_RefInterventionId != value)
                {
                    OnRefInterventionIdChanging(value);
                    ReportPropertyChanging("RefInterventionId");
                    _RefInterventionId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefInterventionId");
                    OnRefInterventionIdChanged();
                }
            }
        }
        private global::System.Guid _RefInterventionId;
        partial void OnRefInterventionIdChanging(global::System.Guid value);
        partial void OnRefInterventionIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
                OnDeletedChanged();
            }
        }
        private global::System.Boolean _Deleted;
        partial void OnDeletedChanging(global::System.Boolean value);
        partial void OnDeletedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Author");
                OnAuthorChanged();
            }
        }
        private global::System.Int32 _Author;
        partial void OnAuthorChanging(global::System.Int32 value);
        partial void OnAuthorChanged();
    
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
                OnCreatedChanging(value);
                ReportPropertyChanging("Created");
                _Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
                OnCreatedChanged();
            }
        }
        private global::System.DateTime _Created;
        partial void OnCreatedChanging(global::System.DateTime value);
        partial void OnCreatedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                _Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Editor");
                OnEditorChanged();
            }
        }
        private global::System.Int32 _Editor;
        partial void OnEditorChanging(global::System.Int32 value);
        partial void OnEditorChanged();
    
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
                OnModifiedChanging(value);
                ReportPropertyChanging("Modified");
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
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_InterventionDemands_Interventions", "Interventions")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Interventions Interventions
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_InterventionDemands_Interventions", "Interventions").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_InterventionDemands_Interventions", "Interventions").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Interventions> InterventionsReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_InterventionDemands_Interventions", "Interventions");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_InterventionDemands_Interventions", "Interventions", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_InterventionDemands_DemandTypes", "DemandTypes")]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public DemandTypes DemandTypes
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "DemandTypes").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "DemandTypes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<DemandTypes> DemandTypesReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "DemandTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "DemandTypes", value);
                }
            }
        }
        #endregion
    }

    #endregion

    
}

#pragma warning restore 1591
