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
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Interventions")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Interventions : EntityObject
    {
        /// <summary>
        /// Create a new Interventions object.
        /// </summary>
        /// <param name="interventionId">Initial value of the InterventionId property.</param>
        /// <param name="refRecordId">Initial value of the RefRecordId property.</param>
        /// <param name="refInterventionTechnician">Initial value of the RefInterventionTechnician property.</param>
        /// <param name="refInterventionDemand">Initial value of the RefInterventionDemand property.</param>
        /// <param name="interventionOpeningDate">Initial value of the InterventionOpeningDate property.</param>
        /// <param name="interventionDate">Initial value of the InterventionDate property.</param>
        /// <param name="refInterventionStatus">Initial value of the RefInterventionStatus property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static Interventions CreateInterventions(global::System.Guid interventionId, global::System.Guid refRecordId, global::System.Guid refInterventionTechnician, global::System.Guid refInterventionDemand, global::System.DateTime interventionOpeningDate, global::System.DateTime interventionDate, global::System.Guid refInterventionStatus, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            Interventions interventions = new Interventions();
            interventions.InterventionId = interventionId;
            interventions.RefRecordId = refRecordId;
            interventions.RefInterventionTechnician = refInterventionTechnician;
            interventions.RefInterventionDemand = refInterventionDemand;
            interventions.InterventionOpeningDate = interventionOpeningDate;
            interventions.InterventionDate = interventionDate;
            interventions.RefInterventionStatus = refInterventionStatus;
            interventions.Deleted = deleted;
            interventions.Author = author;
            interventions.Editor = editor;
            interventions.Created = created;
            interventions.Modified = modified;
            return interventions;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid InterventionId
        {
            get
            {
                return _InterventionId;
            }
            set
            {
                if (_InterventionId != value)
                {
                    OnInterventionIdChanging(value);
                    ReportPropertyChanging("InterventionId");
                    _InterventionId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("InterventionId");
                    OnInterventionIdChanged();
                }
            }
        }
        private global::System.Guid _InterventionId;
        partial void OnInterventionIdChanging(global::System.Guid value);
        partial void OnInterventionIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefRequestId
        {
            get
            {
                return _RefRequestId;
            }
            set
            {
                OnRefRequestIdChanging(value);
                ReportPropertyChanging("RefRequestId");
                _RefRequestId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRequestId");
                OnRefRequestIdChanged();
            }
        }
        private Nullable<global::System.Guid> _RefRequestId;
        partial void OnRefRequestIdChanging(Nullable<global::System.Guid> value);
        partial void OnRefRequestIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InterventionCode
        {
            get
            {
                return _InterventionCode;
            }
            set
            {
                OnInterventionCodeChanging(value);
                ReportPropertyChanging("InterventionCode");
                _InterventionCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InterventionCode");
                OnInterventionCodeChanged();
            }
        }
        private global::System.String _InterventionCode;
        partial void OnInterventionCodeChanging(global::System.String value);
        partial void OnInterventionCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefInterventionTechnician
        {
            get
            {
                return _RefInterventionTechnician;
            }
            set
            {
                OnRefInterventionTechnicianChanging(value);
                ReportPropertyChanging("RefInterventionTechnician");
                _RefInterventionTechnician = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefInterventionTechnician");
                OnRefInterventionTechnicianChanged();
            }
        }
        private global::System.Guid _RefInterventionTechnician;
        partial void OnRefInterventionTechnicianChanging(global::System.Guid value);
        partial void OnRefInterventionTechnicianChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefInterventionDemand
        {
            get
            {
                return _RefInterventionDemand;
            }
            set
            {
                OnRefInterventionDemandChanging(value);
                ReportPropertyChanging("RefInterventionDemand");
                _RefInterventionDemand = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefInterventionDemand");
                OnRefInterventionDemandChanged();
            }
        }
        private global::System.Guid _RefInterventionDemand;
        partial void OnRefInterventionDemandChanging(global::System.Guid value);
        partial void OnRefInterventionDemandChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime InterventionOpeningDate
        {
            get
            {
                return _InterventionOpeningDate;
            }
            set
            {
                OnInterventionOpeningDateChanging(value);
                ReportPropertyChanging("InterventionOpeningDate");
                _InterventionOpeningDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InterventionOpeningDate");
                OnInterventionOpeningDateChanged();
            }
        }
        private global::System.DateTime _InterventionOpeningDate;
        partial void OnInterventionOpeningDateChanging(global::System.DateTime value);
        partial void OnInterventionOpeningDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime InterventionDate
        {
            get
            {
                return _InterventionDate;
            }
            set
            {
                OnInterventionDateChanging(value);
                ReportPropertyChanging("InterventionDate");
                _InterventionDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InterventionDate");
                OnInterventionDateChanged();
            }
        }
        private global::System.DateTime _InterventionDate;
        partial void OnInterventionDateChanging(global::System.DateTime value);
        partial void OnInterventionDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> InterventionDeadline
        {
            get
            {
                return _InterventionDeadline;
            }
            set
            {
                OnInterventionDeadlineChanging(value);
                ReportPropertyChanging("InterventionDeadline");
                _InterventionDeadline = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InterventionDeadline");
                OnInterventionDeadlineChanged();
            }
        }
        private Nullable<global::System.DateTime> _InterventionDeadline;
        partial void OnInterventionDeadlineChanging(Nullable<global::System.DateTime> value);
        partial void OnInterventionDeadlineChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> InterventionDateVisit
        {
            get
            {
                return _InterventionDateVisit;
            }
            set
            {
                OnInterventionDateVisitChanging(value);
                ReportPropertyChanging("InterventionDateVisit");
                _InterventionDateVisit = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("InterventionDateVisit");
                OnInterventionDateVisitChanged();
            }
        }
        private Nullable<global::System.DateTime> _InterventionDateVisit;
        partial void OnInterventionDateVisitChanging(Nullable<global::System.DateTime> value);
        partial void OnInterventionDateVisitChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InterventionActions
        {
            get
            {
                return _InterventionActions;
            }
            set
            {
                OnInterventionActionsChanging(value);
                ReportPropertyChanging("InterventionActions");
                _InterventionActions = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InterventionActions");
                OnInterventionActionsChanged();
            }
        }
        private global::System.String _InterventionActions;
        partial void OnInterventionActionsChanging(global::System.String value);
        partial void OnInterventionActionsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String InterventionComments
        {
            get
            {
                return _InterventionComments;
            }
            set
            {
                OnInterventionCommentsChanging(value);
                ReportPropertyChanging("InterventionComments");
                _InterventionComments = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("InterventionComments");
                OnInterventionCommentsChanged();
            }
        }
        private global::System.String _InterventionComments;
        partial void OnInterventionCommentsChanging(global::System.String value);
        partial void OnInterventionCommentsChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefInterventionStatus
        {
            get
            {
                return _RefInterventionStatus;
            }
            set
            {
                OnRefInterventionStatusChanging(value);
                ReportPropertyChanging("RefInterventionStatus");
                _RefInterventionStatus = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefInterventionStatus");
                OnRefInterventionStatusChanged();
            }
        }
        private global::System.Guid _RefInterventionStatus;
        partial void OnRefInterventionStatusChanging(global::System.Guid value);
        partial void OnRefInterventionStatusChanged();
    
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
                OnDeletedChanging(value);
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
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
                _Author = StructuralObject.SetValidValue(value);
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
                OnCreatedChanging(value);
                ReportPropertyChanging("Created");
                _Created = StructuralObject.SetValidValue(value);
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Interventions_DemandTypes", "DemandTypes")]
        public DemandTypes DemandTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_Interventions_DemandTypes", "DemandTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_Interventions_DemandTypes", "DemandTypes").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_Interventions_DemandTypes", "DemandTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_Interventions_DemandTypes", "DemandTypes", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Interventions_Records", "Records")]
        public Records Records
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Records>("SellaVik.Web.CAT.Model.FK_Interventions_Records", "Records").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Records>("SellaVik.Web.CAT.Model.FK_Interventions_Records", "Records").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Records> RecordsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Records>("SellaVik.Web.CAT.Model.FK_Interventions_Records", "Records");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Records>("SellaVik.Web.CAT.Model.FK_Interventions_Records", "Records", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Interventions_Requests", "Requests")]
        public Requests Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_Interventions_Requests", "Requests").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_Interventions_Requests", "Requests").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Requests> RequestsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_Interventions_Requests", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_Interventions_Requests", "Requests", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Interventions_Technicians", "Technicians")]
        public Technicians Technicians
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Technicians>("SellaVik.Web.CAT.Model.FK_Interventions_Technicians", "Technicians").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Technicians>("SellaVik.Web.CAT.Model.FK_Interventions_Technicians", "Technicians").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Technicians> TechniciansReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Technicians>("SellaVik.Web.CAT.Model.FK_Interventions_Technicians", "Technicians");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Technicians>("SellaVik.Web.CAT.Model.FK_Interventions_Technicians", "Technicians", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecordDocuments_Interventions", "RecordDocuments")]
        public EntityCollection<RecordDocuments> RecordDocuments
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecordDocuments>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Interventions", "RecordDocuments");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecordDocuments>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Interventions", "RecordDocuments", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_InterventionDemands_Interventions", "InterventionDemands")]
        public EntityCollection<InterventionDemands> InterventionDemands
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InterventionDemands>("SellaVik.Web.CAT.Model.FK_InterventionDemands_Interventions", "InterventionDemands");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InterventionDemands>("SellaVik.Web.CAT.Model.FK_InterventionDemands_Interventions", "InterventionDemands", value);
                }
            }
        }

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Jobs")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Jobs : EntityObject
    {
        /// <summary>
        /// Create a new Jobs object.
        /// </summary>
        /// <param name="refJobTypeId">Initial value of the RefJobTypeId property.</param>
        /// <param name="refTechnicianId">Initial value of the RefTechnicianId property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static Jobs CreateJobs(global::System.Guid refJobTypeId, global::System.Guid refTechnicianId, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            Jobs jobs = new Jobs();
            jobs.RefJobTypeId = refJobTypeId;
            jobs.RefTechnicianId = refTechnicianId;
            jobs.Deleted = deleted;
            jobs.Author = author;
            jobs.Editor = editor;
            jobs.Created = created;
            jobs.Modified = modified;
            return jobs;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefJobTypeId
        {
            get
            {
                return _RefJobTypeId;
            }
            set
            {
                if (_RefJobTypeId != value)
                {
                    OnRefJobTypeIdChanging(value);
                    ReportPropertyChanging("RefJobTypeId");
                    _RefJobTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefJobTypeId");
                    OnRefJobTypeIdChanged();
                }
            }
        }
        private global::System.Guid _RefJobTypeId;
        partial void OnRefJobTypeIdChanging(global::System.Guid value);
        partial void OnRefJobTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefTechnicianId
        {
            get
            {
                return _RefTechnicianId;
            }
            set
            {
                if (_RefTechnicianId != value)
                {
                    OnRefTechnicianIdChanging(value);
                    ReportPropertyChanging("RefTechnicianId");
                    _RefTechnicianId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefTechnicianId");
                    OnRefTechnicianIdChanged();
                }
            }
        }
        private global::System.Guid _RefTechnicianId;
        partial void OnRefTechnicianIdChanging(global::System.Guid value);
        partial void OnRefTechnicianIdChanged();
    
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
                OnDeletedChanging(value);
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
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
                _Author = StructuralObject.SetValidValue(value);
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
                OnCreatedChanging(value);
                ReportPropertyChanging("Created");
                _Created = StructuralObject.SetValidValue(value);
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
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="JobTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class JobTypes : EntityObject
    {
        /// <summary>
        /// Create a new JobTypes object.
        /// </summary>
        /// <param name="jobTypeId">Initial value of the JobTypeId property.</param>
        /// <param name="jobTypeName">Initial value of the JobTypeName property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static JobTypes CreateJobTypes(global::System.Guid jobTypeId, global::System.String jobTypeName, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            JobTypes jobTypes = new JobTypes();
            jobTypes.JobTypeId = jobTypeId;
            jobTypes.JobTypeName = jobTypeName;
            jobTypes.Author = author;
            jobTypes.Editor = editor;
            jobTypes.Created = created;
            jobTypes.Modified = modified;
            return jobTypes;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid JobTypeId
        {
            get
            {
                return _JobTypeId;
            }
            set
            {
                if (_JobTypeId != value)
                {
                    OnJobTypeIdChanging(value);
                    ReportPropertyChanging("JobTypeId");
                    _JobTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("JobTypeId");
                    OnJobTypeIdChanged();
                }
            }
        }
        private global::System.Guid _JobTypeId;
        partial void OnJobTypeIdChanging(global::System.Guid value);
        partial void OnJobTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String JobTypeName
        {
            get
            {
                return _JobTypeName;
            }
            set
            {
                OnJobTypeNameChanging(value);
                ReportPropertyChanging("JobTypeName");
                _JobTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("JobTypeName");
                OnJobTypeNameChanged();
            }
        }
        private global::System.String _JobTypeName;
        partial void OnJobTypeNameChanging(global::System.String value);
        partial void OnJobTypeNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> Deleted
        {
            get
            {
                return _Deleted;
            }
            set
            {
                OnDeletedChanging(value);
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
                OnDeletedChanged();
            }
        }
        private Nullable<global::System.Boolean> _Deleted;
        partial void OnDeletedChanging(Nullable<global::System.Boolean> value);
        partial void OnDeletedChanged();
    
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
                OnAuthorChanging(value);
                ReportPropertyChanging("Author");
                _Author = StructuralObject.SetValidValue(value);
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
                OnCreatedChanging(value);
                ReportPropertyChanging("Created");
                _Created = StructuralObject.SetValidValue(value);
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Records_JobTypes", "Records")]
        public EntityCollection<Records> Records
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Records>("SellaVik.Web.CAT.Model.FK_Records_JobTypes", "Records");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Records>("SellaVik.Web.CAT.Model.FK_Records_JobTypes", "Records", value);
                }
            }
        }
    }
    #endregion
    
}
