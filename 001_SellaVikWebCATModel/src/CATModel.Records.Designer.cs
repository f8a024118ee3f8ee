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
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RecordDocuments")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class RecordDocuments : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new RecordDocuments object.
        /// </summary>
        /// <param name="docId">Initial value of the DocId property.</param>
        /// <param name="refRecordId">Initial value of the RefRecordId property.</param>
        /// <param name="docName">Initial value of the DocName property.</param>
        /// <param name="docExtension">Initial value of the DocExtension property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static RecordDocuments CreateRecordDocuments(global::System.Guid docId, global::System.Guid refRecordId, global::System.String docName, global::System.String docExtension, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            RecordDocuments recordDocuments = new RecordDocuments();
            recordDocuments.DocId = docId;
            recordDocuments.RefRecordId = refRecordId;
            recordDocuments.DocName = docName;
            recordDocuments.DocExtension = docExtension;
            recordDocuments.Deleted = deleted;
            recordDocuments.Author = author;
            recordDocuments.Editor = editor;
            recordDocuments.Created = created;
            recordDocuments.Modified = modified;
            return recordDocuments;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                if (_DocId != value)
                {
                    ReportPropertyChanging("DocId");
                    _DocId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DocId");
                }
            }
        }
        private global::System.Guid _DocId;
        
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
                ReportPropertyChanging("RefRecordId");
                _RefRecordId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRecordId");
            }
        }
        private global::System.Guid _RefRecordId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefInterventionId
        {
            get
            {
                return _RefInterventionId;
            }
            set
            {
                ReportPropertyChanging("RefInterventionId");
                _RefInterventionId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefInterventionId");
            }
        }
        private Nullable<global::System.Guid> _RefInterventionId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("DocName");
                _DocName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocName");
            }
        }
        private global::System.String _DocName;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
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
                ReportPropertyChanging("DocExtension");
                _DocExtension = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocExtension");
            }
        }
        private global::System.String _DocExtension;
        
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
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecordDocuments_Records", "Records")]
        public Records Records
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Records>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Records", "Records").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Records>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Records", "Records").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Records>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Records", "Records");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Records>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Records", "Records", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecordDocs_UserProfile", "UserProfile")]
        public UserProfile UserProfile
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserProfile>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile", "UserProfile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserProfile>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile", "UserProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UserProfile> UserProfileReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserProfile>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile", "UserProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserProfile>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile", "UserProfile", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecordDocs_UserProfile2", "UserProfile")]
        public UserProfile UserProfile1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserProfile>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile2", "UserProfile").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserProfile>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile2", "UserProfile").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<UserProfile> UserProfile1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<UserProfile>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile2", "UserProfile");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserProfile>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile2", "UserProfile", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecordDocuments_Interventions", "Interventions")]
        public Interventions Interventions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Interventions", "Interventions").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Interventions", "Interventions").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Interventions", "Interventions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Interventions>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Interventions", "Interventions", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Records")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Records : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Records object.
        /// </summary>
        /// <param name="recordId">Initial value of the RecordId property.</param>
        /// <param name="refRequestId">Initial value of the RefRequestId property.</param>
        /// <param name="recordCode">Initial value of the RecordCode property.</param>
        /// <param name="recordState">Initial value of the RecordState property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static Records CreateRecords(global::System.Guid recordId, global::System.Guid refRequestId, global::System.String recordCode, global::System.Int32 recordState, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            Records records = new Records();
            records.RecordId = recordId;
            records.RefRequestId = refRequestId;
            records.RecordCode = recordCode;
            records.RecordState = recordState;
            records.Deleted = deleted;
            records.Author = author;
            records.Editor = editor;
            records.Created = created;
            records.Modified = modified;
            return records;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecordId
        {
            get
            {
                return _RecordId;
            }
            set
            {
                if (_RecordId != value)
                {
                    ReportPropertyChanging("RecordId");
                    _RecordId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RecordId");
                }
            }
        }
        private global::System.Guid _RecordId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefRequestId
        {
            get
            {
                return _RefRequestId;
            }
            set
            {
                ReportPropertyChanging("RefRequestId");
                _RefRequestId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRequestId");
            }
        }
        private global::System.Guid _RefRequestId;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RecordCode
        {
            get
            {
                return _RecordCode;
            }
            set
            {
                ReportPropertyChanging("RecordCode");
                _RecordCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecordCode");
            }
        }
        private global::System.String _RecordCode;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefRecordTechnician
        {
            get
            {
                return _RefRecordTechnician;
            }
            set
            {
                ReportPropertyChanging("RefRecordTechnician");
                _RefRecordTechnician = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRecordTechnician");
            }
        }
        private Nullable<global::System.Guid> _RefRecordTechnician;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefRecordJob
        {
            get
            {
                return _RefRecordJob;
            }
            set
            {
                ReportPropertyChanging("RefRecordJob");
                _RefRecordJob = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRecordJob");
            }
        }
        private Nullable<global::System.Guid> _RefRecordJob;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RecordState
        {
            get
            {
                return _RecordState;
            }
            set
            {
                ReportPropertyChanging("RecordState");
                _RecordState = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordState");
            }
        }
        private global::System.Int32 _RecordState;
        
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
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Records_JobTypes", "JobTypes")]
        public JobTypes JobTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JobTypes>("SellaVik.Web.CAT.Model.FK_Records_JobTypes", "JobTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JobTypes>("SellaVik.Web.CAT.Model.FK_Records_JobTypes", "JobTypes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<JobTypes> JobTypesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<JobTypes>("SellaVik.Web.CAT.Model.FK_Records_JobTypes", "JobTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<JobTypes>("SellaVik.Web.CAT.Model.FK_Records_JobTypes", "JobTypes", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Records_Technicians", "Technicians")]
        public Technicians Technicians
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Technicians>("SellaVik.Web.CAT.Model.FK_Records_Technicians", "Technicians").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Technicians>("SellaVik.Web.CAT.Model.FK_Records_Technicians", "Technicians").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Technicians>("SellaVik.Web.CAT.Model.FK_Records_Technicians", "Technicians");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Technicians>("SellaVik.Web.CAT.Model.FK_Records_Technicians", "Technicians", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecordDocuments_Records", "RecordDocuments")]
        public EntityCollection<RecordDocuments> RecordDocuments
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecordDocuments>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Records", "RecordDocuments");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecordDocuments>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Records", "RecordDocuments", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Records_Requests", "Requests")]
        public Requests Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_Records_Requests", "Requests").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_Records_Requests", "Requests").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_Records_Requests", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_Records_Requests", "Requests", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Interventions_Records", "Interventions")]
        public EntityCollection<Interventions> Interventions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_Records", "Interventions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_Records", "Interventions", value);
                }
            }
        }

        #endregion

    }

    #endregion
    
}
