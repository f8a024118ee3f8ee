#pragma warning disable 1591

using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SellaVik.Web.CAT.Model {
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Applicants")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Applicants : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new Applicants object.
        /// </summary>
        /// <param name="applicantId">Initial value of the ApplicantId property.</param>
        /// <param name="applicantName">Initial value of the ApplicantName property.</param>
        /// <param name="applicantLastName">Initial value of the ApplicantLastName property.</param>
        /// <param name="applicantFullName">Initial value of the ApplicantFullName property.</param>
        /// <param name="refApplicantType">Initial value of the RefApplicantType property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static Applicants CreateApplicants(global::System.Guid applicantId, global::System.String applicantName, global::System.String applicantLastName, global::System.String applicantFullName, global::System.Guid refApplicantType, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified) {
            Applicants applicants = new Applicants();
            applicants.ApplicantId = applicantId;
            applicants.ApplicantName = applicantName;
            applicants.ApplicantLastName = applicantLastName;
            applicants.ApplicantFullName = applicantFullName;
            applicants.RefApplicantType = refApplicantType;
            applicants.Deleted = deleted;
            applicants.Author = author;
            applicants.Editor = editor;
            applicants.Created = created;
            applicants.Modified = modified;
            return applicants;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ApplicantId {
            get {
                return _ApplicantId;
            }
            set {
                if (_ApplicantId != value) {
                    ReportPropertyChanging("ApplicantId");
                    _ApplicantId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ApplicantId");
                }
            }
        }
        private global::System.Guid _ApplicantId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicantName {
            get {
                return _ApplicantName;
            }
            set {
                ReportPropertyChanging("ApplicantName");
                _ApplicantName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicantName");
            }
        }
        private global::System.String _ApplicantName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicantLastName {
            get {
                return _ApplicantLastName;
            }
            set {
                ReportPropertyChanging("ApplicantLastName");
                _ApplicantLastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicantLastName");
            }
        }
        private global::System.String _ApplicantLastName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicantFullName {
            get {
                return _ApplicantFullName;
            }
            set {
                ReportPropertyChanging("ApplicantFullName");
                _ApplicantFullName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicantFullName");
            }
        }
        private global::System.String _ApplicantFullName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantPhone {
            get {
                return _ApplicantPhone;
            }
            set {
                ReportPropertyChanging("ApplicantPhone");
                _ApplicantPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantPhone");
            }
        }
        private global::System.String _ApplicantPhone;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantEMail {
            get {
                return _ApplicantEMail;
            }
            set {
                ReportPropertyChanging("ApplicantEMail");
                _ApplicantEMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantEMail");
            }
        }
        private global::System.String _ApplicantEMail;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantAddress {
            get {
                return _ApplicantAddress;
            }
            set {
                ReportPropertyChanging("ApplicantAddress");
                _ApplicantAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantAddress");
            }
        }
        private global::System.String _ApplicantAddress;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantPostalCode {
            get {
                return _ApplicantPostalCode;
            }
            set {
                ReportPropertyChanging("ApplicantPostalCode");
                _ApplicantPostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantPostalCode");
            }
        }
        private global::System.String _ApplicantPostalCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantCity {
            get {
                return _ApplicantCity;
            }
            set {
                ReportPropertyChanging("ApplicantCity");
                _ApplicantCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantCity");
            }
        }
        private global::System.String _ApplicantCity;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantRegion {
            get {
                return _ApplicantRegion;
            }
            set {
                ReportPropertyChanging("ApplicantRegion");
                _ApplicantRegion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantRegion");
            }
        }
        private global::System.String _ApplicantRegion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefApplicantType {
            get {
                return _RefApplicantType;
            }
            set {
                ReportPropertyChanging("RefApplicantType");
                _RefApplicantType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefApplicantType");
            }
        }
        private global::System.Guid _RefApplicantType;
    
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
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Applicants_ApplicantTypes", "ApplicantTypes")]
        public ApplicantTypes ApplicantTypes {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApplicantTypes>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "ApplicantTypes").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApplicantTypes>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "ApplicantTypes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<ApplicantTypes> ApplicantTypesReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<ApplicantTypes>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "ApplicantTypes");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<ApplicantTypes>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "ApplicantTypes", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_Applicants", "Requests")]
        public EntityCollection<Requests> Requests {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_Applicants", "Requests");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_Applicants", "Requests", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="ApplicantTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class ApplicantTypes : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new ApplicantTypes object.
        /// </summary>
        /// <param name="applicantTypeId">Initial value of the ApplicantTypeId property.</param>
        /// <param name="applicantTypeName">Initial value of the ApplicantTypeName property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static ApplicantTypes CreateApplicantTypes(global::System.Guid applicantTypeId, global::System.String applicantTypeName, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified) {
            ApplicantTypes applicantTypes = new ApplicantTypes();
            applicantTypes.ApplicantTypeId = applicantTypeId;
            applicantTypes.ApplicantTypeName = applicantTypeName;
            applicantTypes.Deleted = deleted;
            applicantTypes.Author = author;
            applicantTypes.Editor = editor;
            applicantTypes.Created = created;
            applicantTypes.Modified = modified;
            return applicantTypes;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid ApplicantTypeId {
            get {
                return _ApplicantTypeId;
            }
            set {
                if (_ApplicantTypeId != value) {
                    ReportPropertyChanging("ApplicantTypeId");
                    _ApplicantTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("ApplicantTypeId");
                }
            }
        }
        private global::System.Guid _ApplicantTypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicantTypeName {
            get {
                return _ApplicantTypeName;
            }
            set {
                ReportPropertyChanging("ApplicantTypeName");
                _ApplicantTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicantTypeName");
            }
        }
        private global::System.String _ApplicantTypeName;
    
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
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Applicants_ApplicantTypes", "Applicants")]
        public EntityCollection<Applicants> Applicants {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Applicants>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "Applicants");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Applicants>("SellaVik.Web.CAT.Model.FK_Applicants_ApplicantTypes", "Applicants", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="DemandTypes")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DemandTypes : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new DemandTypes object.
        /// </summary>
        /// <param name="demandTypeId">Initial value of the DemandTypeId property.</param>
        /// <param name="demandTypeName">Initial value of the DemandTypeName property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static DemandTypes CreateDemandTypes(global::System.Guid demandTypeId, global::System.String demandTypeName, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified) {
            DemandTypes demandTypes = new DemandTypes();
            demandTypes.DemandTypeId = demandTypeId;
            demandTypes.DemandTypeName = demandTypeName;
            demandTypes.Deleted = deleted;
            demandTypes.Author = author;
            demandTypes.Editor = editor;
            demandTypes.Created = created;
            demandTypes.Modified = modified;
            return demandTypes;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid DemandTypeId {
            get {
                return _DemandTypeId;
            }
            set {
                if (_DemandTypeId != value) {
                    ReportPropertyChanging("DemandTypeId");
                    _DemandTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DemandTypeId");
                }
            }
        }
        private global::System.Guid _DemandTypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefDemandTypeId {
            get {
                return _RefDemandTypeId;
            }
            set {
                ReportPropertyChanging("RefDemandTypeId");
                _RefDemandTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefDemandTypeId");
            }
        }
        private Nullable<global::System.Guid> _RefDemandTypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DemandTypeName {
            get {
                return _DemandTypeName;
            }
            set {
                ReportPropertyChanging("DemandTypeName");
                _DemandTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DemandTypeName");
            }
        }
        private global::System.String _DemandTypeName;
    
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
        #endregion
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_DemandTypes_DemandTypes", "DemandTypes1")]
        public EntityCollection<DemandTypes> DemandTypes1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes1");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes1", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_DemandTypes_DemandTypes", "DemandTypes")]
        public DemandTypes DemandTypes2 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<DemandTypes> DemandTypes2Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDemands_DemandTypes", "RequestDemands")]
        public EntityCollection<RequestDemands> RequestDemands {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestDemands>("SellaVik.Web.CAT.Model.FK_RequestDemands_DemandTypes", "RequestDemands");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestDemands>("SellaVik.Web.CAT.Model.FK_RequestDemands_DemandTypes", "RequestDemands", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Interventions_DemandTypes", "Interventions")]
        public EntityCollection<Interventions> Interventions {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_DemandTypes", "Interventions");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_DemandTypes", "Interventions", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_InterventionDemands_DemandTypes", "InterventionDemands")]
        public EntityCollection<InterventionDemands> InterventionDemands {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<InterventionDemands>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "InterventionDemands");
            }
            set {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<InterventionDemands>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "InterventionDemands", value);
                }
            }
        }
        #endregion
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="DemandTypesTreeView")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class DemandTypesTreeView : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new DemandTypesTreeView object.
        /// </summary>
        /// <param name="demandTypeId">Initial value of the DemandTypeId property.</param>
        /// <param name="demandTypeName">Initial value of the DemandTypeName property.</param>
        public static DemandTypesTreeView CreateDemandTypesTreeView(global::System.Guid demandTypeId, global::System.String demandTypeName) {
            DemandTypesTreeView demandTypesTreeView = new DemandTypesTreeView();
            demandTypesTreeView.DemandTypeId = demandTypeId;
            demandTypesTreeView.DemandTypeName = demandTypeName;
            return demandTypesTreeView;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> row {
            get {
                return _row;
            }
            set {
                ReportPropertyChanging("row");
                _row = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("row");
            }
        }
        private Nullable<global::System.Int64> _row;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid DemandTypeId {
            get {
                return _DemandTypeId;
            }
            set {
                if (_DemandTypeId != value) {
                    ReportPropertyChanging("DemandTypeId");
                    _DemandTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DemandTypeId");
                }
            }
        }
        private global::System.Guid _DemandTypeId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String DemandTypeName {
            get {
                return _DemandTypeName;
            }
            set {
                if (_DemandTypeName != value) {
                    ReportPropertyChanging("DemandTypeName");
                    _DemandTypeName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DemandTypeName");
                }
            }
        }
        private global::System.String _DemandTypeName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String DemandTypeNode {
            get {
                return _DemandTypeNode;
            }
            set {
                ReportPropertyChanging("DemandTypeNode");
                _DemandTypeNode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DemandTypeNode");
            }
        }
        private global::System.String _DemandTypeNode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int16> DemandTypeLevel {
            get {
                return _DemandTypeLevel;
            }
            set {
                ReportPropertyChanging("DemandTypeLevel");
                _DemandTypeLevel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DemandTypeLevel");
            }
        }
        private Nullable<global::System.Int16> _DemandTypeLevel;
        #endregion
    
    }

    #endregion

    
}
