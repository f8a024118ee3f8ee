using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SellaVik.Web.CAT.Model
{
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RequestDemands")]
    public class RequestDemands : EntityObject
    {
        public static RequestDemands CreateRequestDemands(global::System.Guid refDemandTypeId, global::System.Guid refRequestId, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            RequestDemands requestDemands = new RequestDemands();
            requestDemands.RefDemandTypeId = refDemandTypeId;
            requestDemands.RefRequestId = refRequestId;
            requestDemands.Deleted = deleted;
            requestDemands.Author = author;
            requestDemands.Editor = editor;
            requestDemands.Created = created;
            requestDemands.Modified = modified;
            return requestDemands;
        }
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    ReportPropertyChanging("RefRequestId");
                    _RefRequestId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefRequestId");
                }
            }
        }
        private global::System.Guid _RefRequestId;
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMember()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDemands_DemandTypes", "DemandTypes")]
        public DemandTypes DemandTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_RequestDemands_DemandTypes", "DemandTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_RequestDemands_DemandTypes", "DemandTypes").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DemandTypes> DemandTypesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_RequestDemands_DemandTypes", "DemandTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_RequestDemands_DemandTypes", "DemandTypes", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDemands_Requests", "Requests")]
        public Requests Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDemands_Requests", "Requests").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDemands_Requests", "Requests").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Requests> RequestsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDemands_Requests", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDemands_Requests", "Requests", value);
                }
            }
        }
    }
    
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RequestDisabilities")]
    public class RequestDisabilities : EntityObject
    {
        public static RequestDisabilities CreateRequestDisabilities(global::System.Guid refRequestId, global::System.Guid refDisabilityTypeId, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            RequestDisabilities requestDisabilities = new RequestDisabilities();
            requestDisabilities.RefRequestId = refRequestId;
            requestDisabilities.RefDisabilityTypeId = refDisabilityTypeId;
            requestDisabilities.Deleted = deleted;
            requestDisabilities.Author = author;
            requestDisabilities.Editor = editor;
            requestDisabilities.Created = created;
            requestDisabilities.Modified = modified;
            return requestDisabilities;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
                    ReportPropertyChanging("RefRequestId");
                    _RefRequestId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefRequestId");
                }
            }
        }
        private global::System.Guid _RefRequestId;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid RefDisabilityTypeId
        {
            get
            {
                return _RefDisabilityTypeId;
            }
            set
            {
                if (_RefDisabilityTypeId != value)
                {
                    ReportPropertyChanging("RefDisabilityTypeId");
                    _RefDisabilityTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefDisabilityTypeId");
                }
            }
        }
        private global::System.Guid _RefDisabilityTypeId;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDisabilities_DisabilityTypes", "DisabilityTypes")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        public DisabilityTypes DisabilityTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_DisabilityTypes", "DisabilityTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_DisabilityTypes", "DisabilityTypes").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DisabilityTypes> DisabilityTypesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_DisabilityTypes", "DisabilityTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_DisabilityTypes", "DisabilityTypes", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDisabilities_Requests", "Requests")]
        public Requests Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_Requests", "Requests").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_Requests", "Requests").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Requests> RequestsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_Requests", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_Requests", "Requests", value);
                }
            }
        }
    }
    
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RequestDocuments")]
    public class RequestDocuments : EntityObject
    {
        public static RequestDocuments CreateRequestDocuments(global::System.Guid docId, global::System.Guid refRequestId, global::System.String docName, global::System.String docExtension, global::System.String docPath, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            RequestDocuments requestDocuments = new RequestDocuments();
            requestDocuments.DocId = docId;
            requestDocuments.RefRequestId = refRequestId;
            requestDocuments.DocName = docName;
            requestDocuments.DocExtension = docExtension;
            requestDocuments.DocPath = docPath;
            requestDocuments.Deleted = deleted;
            requestDocuments.Author = author;
            requestDocuments.Editor = editor;
            requestDocuments.Created = created;
            requestDocuments.Modified = modified;
            return requestDocuments;
        }
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
                ReportPropertyChanging("DocPath");
                _DocPath = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DocPath");
            }
        }
        private global::System.String _DocPath;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDocuments_Requests", "Requests")]
        public Requests Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDocuments_Requests", "Requests").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDocuments_Requests", "Requests").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Requests> RequestsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDocuments_Requests", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestDocuments_Requests", "Requests", value);
                }
            }
        }
    }
    
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RequestFunctionalLimitations")]
    public class RequestFunctionalLimitations : EntityObject
    {
        public static RequestFunctionalLimitations CreateRequestFunctionalLimitations(global::System.Guid refRequestId, global::System.Guid refFunctionalLimitationTypeId, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            RequestFunctionalLimitations requestFunctionalLimitations = new RequestFunctionalLimitations();
            requestFunctionalLimitations.RefRequestId = refRequestId;
            requestFunctionalLimitations.RefFunctionalLimitationTypeId = refFunctionalLimitationTypeId;
            requestFunctionalLimitations.Deleted = deleted;
            requestFunctionalLimitations.Author = author;
            requestFunctionalLimitations.Editor = editor;
            requestFunctionalLimitations.Created = created;
            requestFunctionalLimitations.Modified = modified;
            return requestFunctionalLimitations;
        }
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                    ReportPropertyChanging("RefRequestId");
                    _RefRequestId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefRequestId");
                }
            }
        }
        private global::System.Guid _RefRequestId;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid RefFunctionalLimitationTypeId
        {
            get
            {
                return _RefFunctionalLimitationTypeId;
            }
            set
            {
                if (_RefFunctionalLimitationTypeId != value)
                {
                    ReportPropertyChanging("RefFunctionalLimitationTypeId");
                    _RefFunctionalLimitationTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefFunctionalLimitationTypeId");
                }
            }
        }
        private global::System.Guid _RefFunctionalLimitationTypeId;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RFSDescription
        {
            get
            {
                return _RFSDescription;
            }
            set
            {
                ReportPropertyChanging("RFSDescription");
                _RFSDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RFSDescription");
            }
        }
        private global::System.String _RFSDescription;
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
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
        
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes")]
        [SoapIgnoreAttribute()]
        public FunctionalLimitationsTypes FunctionalLimitationsTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FunctionalLimitationsTypes> FunctionalLimitationsTypesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes", value);
                }
            }
        }
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestFunctionalStatus_Requests", "Requests")]
        public Requests Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_Requests", "Requests").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_Requests", "Requests").Value = value;
            }
        }
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<Requests> RequestsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_Requests", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Requests>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_Requests", "Requests", value);
                }
            }
        }
    }
}
