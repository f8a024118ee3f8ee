#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SellaVik.Web.CAT.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="FunctionalLimitationsTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class FunctionalLimitationsTypes : EntityObject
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

        #region Scalar Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("FunctionalLimitationTypeId");
                    _FunctionalLimitationTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("FunctionalLimitationTypeId");
                }
            }
        }
        private global::System.Guid _FunctionalLimitationTypeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String FunctionalLimitationTypeName
        {
            get
            {
                return _FunctionalLimitationTypeName;
            }
            set
            {
                ReportPropertyChanging("FunctionalLimitationTypeName");
                _FunctionalLimitationTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("FunctionalLimitationTypeName");
            }
        }
        private global::System.String _FunctionalLimitationTypeName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        /// No Metadata Documentation available.
        /// </summary>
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
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("Modified");
                _Modified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientFunctionalStatus_FunctionalStatusTypes", "RecipientFunctionalLimitations")]
        public EntityCollection<RecipientFunctionalLimitations> RecipientFunctionalLimitations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecipientFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "RecipientFunctionalLimitations");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecipientFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "RecipientFunctionalLimitations", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestFunctionalStatus_FunctionalStatusTypes", "RequestFunctionalLimitations")]
        public EntityCollection<RequestFunctionalLimitations> RequestFunctionalLimitations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_FunctionalStatusTypes", "RequestFunctionalLimitations");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_FunctionalStatusTypes", "RequestFunctionalLimitations", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="InterventionDemands")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class InterventionDemands : EntityObject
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

        #region Scalar Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("RefDemandTypeId");
                    _RefDemandTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefDemandTypeId");
                }
            }
        }
        private global::System.Guid _RefDemandTypeId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("RefInterventionId");
                    _RefInterventionId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefInterventionId");
                }
            }
        }
        private global::System.Guid _RefInterventionId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
        /// No Metadata Documentation available.
        /// </summary>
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
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("Modified");
                _Modified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_InterventionDemands_Interventions", "Interventions")]
        public Interventions Interventions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_InterventionDemands_Interventions", "Interventions").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_InterventionDemands_Interventions", "Interventions").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Interventions> InterventionsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_InterventionDemands_Interventions", "Interventions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_InterventionDemands_Interventions", "Interventions", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_InterventionDemands_DemandTypes", "DemandTypes")]
        public DemandTypes DemandTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "DemandTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "DemandTypes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DemandTypes> DemandTypesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "DemandTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "DemandTypes", value);
                }
            }
        }

        #endregion

    }

    #endregion

    
}
#pragma warning restore 1591
