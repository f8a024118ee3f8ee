using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SellaVik.Web.CAT.Model
{
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RecordDocuments")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class RecordDocuments : EntityObject
    {
        /// <summary>
        /// Factory for a new document entity. It sets only the non-nullable properties, so
        /// RefInterventionId starts as null. Passing a null docName or docExtension throws, because
        /// those setters reject null.
        /// </summary>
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
                // Only the key setter skips an assignment that leaves the value unchanged. Without
                // this guard, re-assigning the key of a tracked entity would still report a change
                // to the key, which Entity Framework does not allow once the entity is attached.
                if (_DocId != value)
                {
                    // The order matters. The Changing hook and ReportPropertyChanging run while
                    // the field still holds the old value, and the Changed hook runs after the
                    // change has been reported. Partial implementations that compare the old and
                    // new values depend on this.
                    OnDocIdChanging(value);
                    ReportPropertyChanging("DocId");
                    _DocId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DocId");
                    OnDocIdChanged();
                }
            }
        }
        private global::System.Guid _DocId;
        partial void OnDocIdChanging(global::System.Guid value);
        partial void OnDocIdChanged();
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
                // Unlike the key, this setter has no equality check. Assigning the current value
                // again still raises both notifications and the partial hooks, and can mark the
                // property as modified.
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
                OnRefInterventionIdChanging(value);
                ReportPropertyChanging("RefInterventionId");
                // Null is allowed here and means the document is tied to no intervention. The
                // scalar and the Interventions navigation below describe the same link through the
                // FK_RecordDocuments_Interventions association.
                _RefInterventionId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefInterventionId");
                OnRefInterventionIdChanged();
            }
        }
        private Nullable<global::System.Guid> _RefInterventionId;
        partial void OnRefInterventionIdChanging(Nullable<global::System.Guid> value);
        partial void OnRefInterventionIdChanged();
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
                // The false argument marks the value as non-nullable, so assigning null throws
                // instead of storing it. An empty string is still accepted.
                _DocName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocName");
                OnDocNameChanged();
            }
        }
        private global::System.String _DocName;
        partial void OnDocNameChanging(global::System.String value);
        partial void OnDocNameChanged();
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
                // Non-nullable like DocName: null throws and an empty string passes. There is no
                // check on format or leading dot.
                _DocExtension = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocExtension");
                OnDocExtensionChanged();
            }
        }
        private global::System.String _DocExtension;
        partial void OnDocExtensionChanging(global::System.String value);
        partial void OnDocExtensionChanged();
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
                // This is a flag only. Setting it to true does not remove the row or its
                // relationships; queries must filter on it themselves.
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
                OnDeletedChanged();
            }
        }
        private global::System.Boolean _Deleted;
        partial void OnDeletedChanging(global::System.Boolean value);
        partial void OnDeletedChanged();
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
                // A plain integer with no link enforced in this class. No navigation property here
                // is mapped directly to this scalar.
                _Author = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Author");
                OnAuthorChanged();
            }
        }
        private global::System.Int32 _Author;
        partial void OnAuthorChanging(global::System.Int32 value);
        partial void OnAuthorChanged();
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
                // The setter accepts any value, including default(DateTime). No check ties Created
                // to Modified.
                _Created = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Created");
                OnCreatedChanged();
            }
        }
        private global::System.DateTime _Created;
        partial void OnCreatedChanging(global::System.DateTime value);
        partial void OnCreatedChanged();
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
                // Nothing updates this value automatically; callers must set it on each edit.
                _Modified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
                OnModifiedChanged();
            }
        }
        private global::System.DateTime _Modified;
        partial void OnModifiedChanging(global::System.DateTime value);
        partial void OnModifiedChanged();
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers off the navigation graph, which
        /// is cyclic: this document points to its record, and the record's RecordDocuments
        /// collection points back. DataMember keeps the link for the DataContract serializer, where
        /// IsReference=true on the class preserves shared references and cycles.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecordDocuments_Records", "Records")]
        public Records Records
        {
            get
            {
                // This returns null when the related record is not loaded or not set. Reading it
                // does not load the record; use RecordsReference to load it explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Records>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Records", "Records").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Records>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Records", "Records").Value = value;
            }
        }
        /// <summary>
        /// This exposes the reference object itself, so callers can call Load or check IsLoaded. It
        /// is hidden from designers by Browsable(false).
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
                // Assigning null is ignored, and the existing reference stays in place. The setter
                // exists so deserialization can attach a reference that was serialized with the
                // entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Records>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Records", "Records", value);
                }
            }
        }
        /// <summary>
        /// The two UserProfile navigations point to the same entity type through different
        /// associations. Only the association name, FK_RecordDocs_UserProfile or
        /// FK_RecordDocs_UserProfile2, tells them apart, so renaming one of those strings breaks
        /// the mapping.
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
                // Null is ignored, as in the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<UserProfile>("SellaVik.Web.CAT.Model.FK_RecordDocs_UserProfile", "UserProfile", value);
                }
            }
        }
        /// <summary>
        /// The association name ends in 2 while the property name ends in 1. The association string
        /// is what binds this property, so keep it exactly as the model declares it.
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
        /// This is the navigation counterpart of RefInterventionId. It may be null, because the
        /// scalar is nullable.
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
    }
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Records")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Records : EntityObject
    {
        /// <summary>
        /// Factory for a new record entity. It sets only the non-nullable properties, so
        /// RefRecordTechnician and RefRecordJob start as null. A null recordCode throws, because
        /// that setter rejects null.
        /// </summary>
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
                // The equality guard keeps a same-value assignment from reporting a key change.
                // Entity Framework does not allow the key of an attached entity to change.
                if (_RecordId != value)
                {
                    OnRecordIdChanging(value);
                    ReportPropertyChanging("RecordId");
                    _RecordId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RecordId");
                    OnRecordIdChanged();
                }
            }
        }
        private global::System.Guid _RecordId;
        partial void OnRecordIdChanging(global::System.Guid value);
        partial void OnRecordIdChanged();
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
                // There is no equality check here, so re-assigning the same request id still
                // reports a change.
                OnRefRequestIdChanging(value);
                ReportPropertyChanging("RefRequestId");
                _RefRequestId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRequestId");
                OnRefRequestIdChanged();
            }
        }
        private global::System.Guid _RefRequestId;
        partial void OnRefRequestIdChanging(global::System.Guid value);
        partial void OnRefRequestIdChanged();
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
                OnRecordCodeChanging(value);
                ReportPropertyChanging("RecordCode");
                // Non-nullable: null throws and an empty string passes. The setter does not
                // enforce uniqueness of the code.
                _RecordCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecordCode");
                OnRecordCodeChanged();
            }
        }
        private global::System.String _RecordCode;
        partial void OnRecordCodeChanging(global::System.String value);
        partial void OnRecordCodeChanged();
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
                OnRefRecordTechnicianChanging(value);
                ReportPropertyChanging("RefRecordTechnician");
                // Null is a valid value, matching IsNullable=true.
                _RefRecordTechnician = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRecordTechnician");
                OnRefRecordTechnicianChanged();
            }
        }
        private Nullable<global::System.Guid> _RefRecordTechnician;
        partial void OnRefRecordTechnicianChanging(Nullable<global::System.Guid> value);
        partial void OnRefRecordTechnicianChanged();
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
                OnRefRecordJobChanging(value);
                ReportPropertyChanging("RefRecordJob");
                // Null is a valid value, matching IsNullable=true.
                _RefRecordJob = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRecordJob");
                OnRefRecordJobChanged();
            }
        }
        private Nullable<global::System.Guid> _RefRecordJob;
        partial void OnRefRecordJobChanging(Nullable<global::System.Guid> value);
        partial void OnRefRecordJobChanged();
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
                OnRecordStateChanging(value);
                ReportPropertyChanging("RecordState");
                // Any Int32 is stored. The setter applies no range or enum check, so callers must
                // keep the state within the values the application understands.
                _RecordState = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecordState");
                OnRecordStateChanged();
            }
        }
        private global::System.Int32 _RecordState;
        partial void OnRecordStateChanging(global::System.Int32 value);
        partial void OnRecordStateChanged();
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
                // A soft-delete flag. Setting it to true does not cascade to related documents or
                // interventions.
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
                OnDeletedChanged();
            }
        }
        private global::System.Boolean _Deleted;
        partial void OnDeletedChanging(global::System.Boolean value);
        partial void OnDeletedChanged();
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
        /// This is the navigation counterpart of RefRecordJob, so it is null when no job type is
        /// set.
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
        /// This is the navigation counterpart of RefRecordTechnician, so it may be null.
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
        /// The inverse side of RecordDocuments.Records over FK_RecordDocuments_Records. The getter
        /// never returns null; it yields the tracked collection, which may be empty or not yet
        /// loaded.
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
                // Null is ignored, and the existing collection remains. The setter mainly serves
                // deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecordDocuments>("SellaVik.Web.CAT.Model.FK_RecordDocuments_Records", "RecordDocuments", value);
                }
            }
        }
        /// <summary>
        /// This is the navigation counterpart of the required RefRequestId, so every saved record
        /// belongs to a request.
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
                // Null is ignored, and the existing reference stays.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_Records_Requests", "Requests", value);
                }
            }
        }
        /// <summary>
        /// The getter never returns null; it yields the tracked collection. Documents of an
        /// intervention also link back to a record separately, and nothing here keeps the two links
        /// consistent.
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
    }
}
