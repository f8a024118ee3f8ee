using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace SellaVik.Web.CAT.Model
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Requests")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Requests : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Requests object.
        /// </summary>
        /// <param name="requestId">Initial value of the RequestId property.</param>
        /// <param name="requestCode">Initial value of the RequestCode property.</param>
        /// <param name="refSourceTypeId">Initial value of the RefSourceTypeId property.</param>
        /// <param name="requestDate">Initial value of the RequestDate property.</param>
        /// <param name="applicantName">Initial value of the ApplicantName property.</param>
        /// <param name="applicantLastName">Initial value of the ApplicantLastName property.</param>
        /// <param name="applicantFullName">Initial value of the ApplicantFullName property.</param>
        /// <param name="refApplicantType">Initial value of the RefApplicantType property.</param>
        /// <param name="refRecipientType">Initial value of the RefRecipientType property.</param>
        /// <param name="recipientType">Initial value of the RecipientType property.</param>
        /// <param name="recipientName">Initial value of the RecipientName property.</param>
        /// <param name="recipientLastName">Initial value of the RecipientLastName property.</param>
        /// <param name="recipientFullName">Initial value of the RecipientFullName property.</param>
        /// <param name="refSexType">Initial value of the RefSexType property.</param>
        /// <param name="sexType">Initial value of the SexType property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static Requests CreateRequests(global::System.Guid requestId, global::System.String requestCode, global::System.Guid refSourceTypeId, global::System.DateTime requestDate, global::System.String applicantName, global::System.String applicantLastName, global::System.String applicantFullName, global::System.Guid refApplicantType, global::System.Guid refRecipientType, global::System.Int32 recipientType, global::System.String recipientName, global::System.String recipientLastName, global::System.String recipientFullName, global::System.Guid refSexType, global::System.Int32 sexType, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            Requests requests = new Requests();
            requests.RequestId = requestId;
            requests.RequestCode = requestCode;
            requests.RefSourceTypeId = refSourceTypeId;
            requests.RequestDate = requestDate;
            requests.ApplicantName = applicantName;
            requests.ApplicantLastName = applicantLastName;
            requests.ApplicantFullName = applicantFullName;
            requests.RefApplicantType = refApplicantType;
            requests.RefRecipientType = refRecipientType;
            requests.RecipientType = recipientType;
            requests.RecipientName = recipientName;
            requests.RecipientLastName = recipientLastName;
            requests.RecipientFullName = recipientFullName;
            requests.RefSexType = refSexType;
            requests.SexType = sexType;
            requests.Deleted = deleted;
            requests.Author = author;
            requests.Editor = editor;
            requests.Created = created;
            requests.Modified = modified;
            return requests;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RequestId
        {
            get
            {
                return _RequestId;
            }
            set
            {
                if (_RequestId != value)
                {
                    OnRequestIdChanging(value);
                    ReportPropertyChanging("RequestId");
                    _RequestId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RequestId");
                    OnRequestIdChanged();
                }
            }
        }
        private global::System.Guid _RequestId;
        partial void OnRequestIdChanging(global::System.Guid value);
        partial void OnRequestIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RequestCode
        {
            get
            {
                return _RequestCode;
            }
            set
            {
                OnRequestCodeChanging(value);
                ReportPropertyChanging("RequestCode");
                _RequestCode = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RequestCode");
                OnRequestCodeChanged();
            }
        }
        private global::System.String _RequestCode;
        partial void OnRequestCodeChanging(global::System.String value);
        partial void OnRequestCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefSourceTypeId
        {
            get
            {
                return _RefSourceTypeId;
            }
            set
            {
                OnRefSourceTypeIdChanging(value);
                ReportPropertyChanging("RefSourceTypeId");
                _RefSourceTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefSourceTypeId");
                OnRefSourceTypeIdChanged();
            }
        }
        private global::System.Guid _RefSourceTypeId;
        partial void OnRefSourceTypeIdChanging(global::System.Guid value);
        partial void OnRefSourceTypeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RequestDate
        {
            get
            {
                return _RequestDate;
            }
            set
            {
                OnRequestDateChanging(value);
                ReportPropertyChanging("RequestDate");
                _RequestDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestDate");
                OnRequestDateChanged();
            }
        }
        private global::System.DateTime _RequestDate;
        partial void OnRequestDateChanging(global::System.DateTime value);
        partial void OnRequestDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefApplicantId
        {
            get
            {
                return _RefApplicantId;
            }
            set
            {
                OnRefApplicantIdChanging(value);
                ReportPropertyChanging("RefApplicantId");
                _RefApplicantId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefApplicantId");
                OnRefApplicantIdChanged();
            }
        }
        private Nullable<global::System.Guid> _RefApplicantId;
        partial void OnRefApplicantIdChanging(Nullable<global::System.Guid> value);
        partial void OnRefApplicantIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicantName
        {
            get
            {
                return _ApplicantName;
            }
            set
            {
                OnApplicantNameChanging(value);
                ReportPropertyChanging("ApplicantName");
                _ApplicantName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicantName");
                OnApplicantNameChanged();
            }
        }
        private global::System.String _ApplicantName;
        partial void OnApplicantNameChanging(global::System.String value);
        partial void OnApplicantNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicantLastName
        {
            get
            {
                return _ApplicantLastName;
            }
            set
            {
                OnApplicantLastNameChanging(value);
                ReportPropertyChanging("ApplicantLastName");
                _ApplicantLastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("ApplicantLastName");
                OnApplicantLastNameChanged();
            }
        }
        private global::System.String _ApplicantLastName;
        partial void OnApplicantLastNameChanging(global::System.String value);
        partial void OnApplicantLastNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicantFullName
        {
            get
            {
                return _ApplicantFullName;
            }
            set
            {
                OnApplicantFullNameChanging(value);
                ReportPropertyChanging("ApplicantFullName");
                _ApplicantFullName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantFullName");
                OnApplicantFullNameChanged();
            }
        }
        private global::System.String _ApplicantFullName;
        partial void OnApplicantFullNameChanging(global::System.String value);
        partial void OnApplicantFullNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantPhone
        {
            get
            {
                return _ApplicantPhone;
            }
            set
            {
                OnApplicantPhoneChanging(value);
                ReportPropertyChanging("ApplicantPhone");
                _ApplicantPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantPhone");
                OnApplicantPhoneChanged();
            }
        }
        private global::System.String _ApplicantPhone;
        partial void OnApplicantPhoneChanging(global::System.String value);
        partial void OnApplicantPhoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantEMail
        {
            get
            {
                return _ApplicantEMail;
            }
            set
            {
                OnApplicantEMailChanging(value);
                ReportPropertyChanging("ApplicantEMail");
                _ApplicantEMail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantEMail");
                OnApplicantEMailChanged();
            }
        }
        private global::System.String _ApplicantEMail;
        partial void OnApplicantEMailChanging(global::System.String value);
        partial void OnApplicantEMailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantAddress
        {
            get
            {
                return _ApplicantAddress;
            }
            set
            {
                OnApplicantAddressChanging(value);
                ReportPropertyChanging("ApplicantAddress");
                _ApplicantAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantAddress");
                OnApplicantAddressChanged();
            }
        }
        private global::System.String _ApplicantAddress;
        partial void OnApplicantAddressChanging(global::System.String value);
        partial void OnApplicantAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantPostalCode
        {
            get
            {
                return _ApplicantPostalCode;
            }
            set
            {
                OnApplicantPostalCodeChanging(value);
                ReportPropertyChanging("ApplicantPostalCode");
                _ApplicantPostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantPostalCode");
                OnApplicantPostalCodeChanged();
            }
        }
        private global::System.String _ApplicantPostalCode;
        partial void OnApplicantPostalCodeChanging(global::System.String value);
        partial void OnApplicantPostalCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantCity
        {
            get
            {
                return _ApplicantCity;
            }
            set
            {
                OnApplicantCityChanging(value);
                ReportPropertyChanging("ApplicantCity");
                _ApplicantCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantCity");
                OnApplicantCityChanged();
            }
        }
        private global::System.String _ApplicantCity;
        partial void OnApplicantCityChanging(global::System.String value);
        partial void OnApplicantCityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantRegion
        {
            get
            {
                return _ApplicantRegion;
            }
            set
            {
                OnApplicantRegionChanging(value);
                ReportPropertyChanging("ApplicantRegion");
                _ApplicantRegion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("ApplicantRegion");
                OnApplicantRegionChanged();
            }
        }
        private global::System.String _ApplicantRegion;
        partial void OnApplicantRegionChanging(global::System.String value);
        partial void OnApplicantRegionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefRecipientRelation
        {
            get
            {
                return _RefRecipientRelation;
            }
            set
            {
                OnRefRecipientRelationChanging(value);
                ReportPropertyChanging("RefRecipientRelation");
                _RefRecipientRelation = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRecipientRelation");
                OnRefRecipientRelationChanged();
            }
        }
        private Nullable<global::System.Guid> _RefRecipientRelation;
        partial void OnRefRecipientRelationChanging(Nullable<global::System.Guid> value);
        partial void OnRefRecipientRelationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefRecipientId
        {
            get
            {
                return _RefRecipientId;
            }
            set
            {
                OnRefRecipientIdChanging(value);
                ReportPropertyChanging("RefRecipientId");
                _RefRecipientId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRecipientId");
                OnRefRecipientIdChanged();
            }
        }
        private Nullable<global::System.Guid> _RefRecipientId;
        partial void OnRefRecipientIdChanging(Nullable<global::System.Guid> value);
        partial void OnRefRecipientIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefApplicantType
        {
            get
            {
                return _RefApplicantType;
            }
            set
            {
                OnRefApplicantTypeChanging(value);
                ReportPropertyChanging("RefApplicantType");
                _RefApplicantType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefApplicantType");
                OnRefApplicantTypeChanged();
            }
        }
        private global::System.Guid _RefApplicantType;
        partial void OnRefApplicantTypeChanging(global::System.Guid value);
        partial void OnRefApplicantTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefRecipientType
        {
            get
            {
                return _RefRecipientType;
            }
            set
            {
                OnRefRecipientTypeChanging(value);
                ReportPropertyChanging("RefRecipientType");
                _RefRecipientType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRecipientType");
                OnRefRecipientTypeChanged();
            }
        }
        private global::System.Guid _RefRecipientType;
        partial void OnRefRecipientTypeChanging(global::System.Guid value);
        partial void OnRefRecipientTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RecipientType
        {
            get
            {
                return _RecipientType;
            }
            set
            {
                OnRecipientTypeChanging(value);
                ReportPropertyChanging("RecipientType");
                _RecipientType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecipientType");
                OnRecipientTypeChanged();
            }
        }
        private global::System.Int32 _RecipientType;
        partial void OnRecipientTypeChanging(global::System.Int32 value);
        partial void OnRecipientTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RecipientName
        {
            get
            {
                return _RecipientName;
            }
            set
            {
                OnRecipientNameChanging(value);
                ReportPropertyChanging("RecipientName");
                _RecipientName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecipientName");
                OnRecipientNameChanged();
            }
        }
        private global::System.String _RecipientName;
        partial void OnRecipientNameChanging(global::System.String value);
        partial void OnRecipientNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RecipientLastName
        {
            get
            {
                return _RecipientLastName;
            }
            set
            {
                OnRecipientLastNameChanging(value);
                ReportPropertyChanging("RecipientLastName");
                _RecipientLastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecipientLastName");
                OnRecipientLastNameChanged();
            }
        }
        private global::System.String _RecipientLastName;
        partial void OnRecipientLastNameChanging(global::System.String value);
        partial void OnRecipientLastNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RecipientFullName
        {
            get
            {
                return _RecipientFullName;
            }
            set
            {
                OnRecipientFullNameChanging(value);
                ReportPropertyChanging("RecipientFullName");
                _RecipientFullName = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientFullName");
                OnRecipientFullNameChanged();
            }
        }
        private global::System.String _RecipientFullName;
        partial void OnRecipientFullNameChanging(global::System.String value);
        partial void OnRecipientFullNameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientIdentifier
        {
            get
            {
                return _RecipientIdentifier;
            }
            set
            {
                OnRecipientIdentifierChanging(value);
                ReportPropertyChanging("RecipientIdentifier");
                _RecipientIdentifier = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientIdentifier");
                OnRecipientIdentifierChanged();
            }
        }
        private global::System.String _RecipientIdentifier;
        partial void OnRecipientIdentifierChanging(global::System.String value);
        partial void OnRecipientIdentifierChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecipientBirthDate
        {
            get
            {
                return _RecipientBirthDate;
            }
            set
            {
                OnRecipientBirthDateChanging(value);
                ReportPropertyChanging("RecipientBirthDate");
                _RecipientBirthDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecipientBirthDate");
                OnRecipientBirthDateChanged();
            }
        }
        private Nullable<global::System.DateTime> _RecipientBirthDate;
        partial void OnRecipientBirthDateChanging(Nullable<global::System.DateTime> value);
        partial void OnRecipientBirthDateChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecipientAge
        {
            get
            {
                return _RecipientAge;
            }
            set
            {
                OnRecipientAgeChanging(value);
                ReportPropertyChanging("RecipientAge");
                _RecipientAge = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecipientAge");
                OnRecipientAgeChanged();
            }
        }
        private Nullable<global::System.DateTime> _RecipientAge;
        partial void OnRecipientAgeChanging(Nullable<global::System.DateTime> value);
        partial void OnRecipientAgeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefSexType
        {
            get
            {
                return _RefSexType;
            }
            set
            {
                OnRefSexTypeChanging(value);
                ReportPropertyChanging("RefSexType");
                _RefSexType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefSexType");
                OnRefSexTypeChanged();
            }
        }
        private global::System.Guid _RefSexType;
        partial void OnRefSexTypeChanging(global::System.Guid value);
        partial void OnRefSexTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SexType
        {
            get
            {
                return _SexType;
            }
            set
            {
                OnSexTypeChanging(value);
                ReportPropertyChanging("SexType");
                _SexType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SexType");
                OnSexTypeChanged();
            }
        }
        private global::System.Int32 _SexType;
        partial void OnSexTypeChanging(global::System.Int32 value);
        partial void OnSexTypeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientPhone
        {
            get
            {
                return _RecipientPhone;
            }
            set
            {
                OnRecipientPhoneChanging(value);
                ReportPropertyChanging("RecipientPhone");
                _RecipientPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientPhone");
                OnRecipientPhoneChanged();
            }
        }
        private global::System.String _RecipientPhone;
        partial void OnRecipientPhoneChanging(global::System.String value);
        partial void OnRecipientPhoneChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientEmail
        {
            get
            {
                return _RecipientEmail;
            }
            set
            {
                OnRecipientEmailChanging(value);
                ReportPropertyChanging("RecipientEmail");
                _RecipientEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientEmail");
                OnRecipientEmailChanged();
            }
        }
        private global::System.String _RecipientEmail;
        partial void OnRecipientEmailChanging(global::System.String value);
        partial void OnRecipientEmailChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientAddress
        {
            get
            {
                return _RecipientAddress;
            }
            set
            {
                OnRecipientAddressChanging(value);
                ReportPropertyChanging("RecipientAddress");
                _RecipientAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientAddress");
                OnRecipientAddressChanged();
            }
        }
        private global::System.String _RecipientAddress;
        partial void OnRecipientAddressChanging(global::System.String value);
        partial void OnRecipientAddressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientPostalCode
        {
            get
            {
                return _RecipientPostalCode;
            }
            set
            {
                OnRecipientPostalCodeChanging(value);
                ReportPropertyChanging("RecipientPostalCode");
                _RecipientPostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientPostalCode");
                OnRecipientPostalCodeChanged();
            }
        }
        private global::System.String _RecipientPostalCode;
        partial void OnRecipientPostalCodeChanging(global::System.String value);
        partial void OnRecipientPostalCodeChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientCity
        {
            get
            {
                return _RecipientCity;
            }
            set
            {
                OnRecipientCityChanging(value);
                ReportPropertyChanging("RecipientCity");
                _RecipientCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientCity");
                OnRecipientCityChanged();
            }
        }
        private global::System.String _RecipientCity;
        partial void OnRecipientCityChanging(global::System.String value);
        partial void OnRecipientCityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientRegion
        {
            get
            {
                return _RecipientRegion;
            }
            set
            {
                OnRecipientRegionChanging(value);
                ReportPropertyChanging("RecipientRegion");
                _RecipientRegion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientRegion");
                OnRecipientRegionChanged();
            }
        }
        private global::System.String _RecipientRegion;
        partial void OnRecipientRegionChanging(global::System.String value);
        partial void OnRecipientRegionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientDiagnostic
        {
            get
            {
                return _RecipientDiagnostic;
            }
            set
            {
                OnRecipientDiagnosticChanging(value);
                ReportPropertyChanging("RecipientDiagnostic");
                _RecipientDiagnostic = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientDiagnostic");
                OnRecipientDiagnosticChanged();
            }
        }
        private global::System.String _RecipientDiagnostic;
        partial void OnRecipientDiagnosticChanging(global::System.String value);
        partial void OnRecipientDiagnosticChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientActualSituation
        {
            get
            {
                return _RecipientActualSituation;
            }
            set
            {
                OnRecipientActualSituationChanging(value);
                ReportPropertyChanging("RecipientActualSituation");
                _RecipientActualSituation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientActualSituation");
                OnRecipientActualSituationChanged();
            }
        }
        private global::System.String _RecipientActualSituation;
        partial void OnRecipientActualSituationChanging(global::System.String value);
        partial void OnRecipientActualSituationChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientDisabilityDescription
        {
            get
            {
                return _RecipientDisabilityDescription;
            }
            set
            {
                OnRecipientDisabilityDescriptionChanging(value);
                ReportPropertyChanging("RecipientDisabilityDescription");
                _RecipientDisabilityDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientDisabilityDescription");
                OnRecipientDisabilityDescriptionChanged();
            }
        }
        private global::System.String _RecipientDisabilityDescription;
        partial void OnRecipientDisabilityDescriptionChanging(global::System.String value);
        partial void OnRecipientDisabilityDescriptionChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefDependenceGradeId
        {
            get
            {
                return _RefDependenceGradeId;
            }
            set
            {
                OnRefDependenceGradeIdChanging(value);
                ReportPropertyChanging("RefDependenceGradeId");
                _RefDependenceGradeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefDependenceGradeId");
                OnRefDependenceGradeIdChanged();
            }
        }
        private Nullable<global::System.Guid> _RefDependenceGradeId;
        partial void OnRefDependenceGradeIdChanging(Nullable<global::System.Guid> value);
        partial void OnRefDependenceGradeIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> RequestPercentageDisability
        {
            get
            {
                return _RequestPercentageDisability;
            }
            set
            {
                OnRequestPercentageDisabilityChanging(value);
                ReportPropertyChanging("RequestPercentageDisability");
                _RequestPercentageDisability = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RequestPercentageDisability");
                OnRequestPercentageDisabilityChanged();
            }
        }
        private Nullable<global::System.Decimal> _RequestPercentageDisability;
        partial void OnRequestPercentageDisabilityChanging(Nullable<global::System.Decimal> value);
        partial void OnRequestPercentageDisabilityChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefRecordId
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
        private Nullable<global::System.Guid> _RefRecordId;
        partial void OnRefRecordIdChanging(Nullable<global::System.Guid> value);
        partial void OnRefRecordIdChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RequestComments
        {
            get
            {
                return _RequestComments;
            }
            set
            {
                OnRequestCommentsChanging(value);
                ReportPropertyChanging("RequestComments");
                _RequestComments = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RequestComments");
                OnRequestCommentsChanged();
            }
        }
        private global::System.String _RequestComments;
        partial void OnRequestCommentsChanging(global::System.String value);
        partial void OnRequestCommentsChanged();
    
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

        #endregion

        #region Navigation Properties
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_Applicants", "Applicants")]
        public Applicants Applicants
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Applicants>("SellaVik.Web.CAT.Model.FK_Requests_Applicants", "Applicants").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Applicants>("SellaVik.Web.CAT.Model.FK_Requests_Applicants", "Applicants").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Applicants> ApplicantsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Applicants>("SellaVik.Web.CAT.Model.FK_Requests_Applicants", "Applicants");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Applicants>("SellaVik.Web.CAT.Model.FK_Requests_Applicants", "Applicants", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_DependenceGradeTypes", "DependenceGradeTypes")]
        public DependenceGradeTypes DependenceGradeTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DependenceGradeTypes>("SellaVik.Web.CAT.Model.FK_Requests_DependenceGradeTypes", "DependenceGradeTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DependenceGradeTypes>("SellaVik.Web.CAT.Model.FK_Requests_DependenceGradeTypes", "DependenceGradeTypes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DependenceGradeTypes> DependenceGradeTypesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DependenceGradeTypes>("SellaVik.Web.CAT.Model.FK_Requests_DependenceGradeTypes", "DependenceGradeTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DependenceGradeTypes>("SellaVik.Web.CAT.Model.FK_Requests_DependenceGradeTypes", "DependenceGradeTypes", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_RecipientRelations", "RecipientRelations")]
        public RecipientRelations RecipientRelations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecipientRelations>("SellaVik.Web.CAT.Model.FK_Requests_RecipientRelations", "RecipientRelations").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecipientRelations>("SellaVik.Web.CAT.Model.FK_Requests_RecipientRelations", "RecipientRelations").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RecipientRelations> RecipientRelationsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecipientRelations>("SellaVik.Web.CAT.Model.FK_Requests_RecipientRelations", "RecipientRelations");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RecipientRelations>("SellaVik.Web.CAT.Model.FK_Requests_RecipientRelations", "RecipientRelations", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_Recipients", "Recipients")]
        public Recipients Recipients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_Requests_Recipients", "Recipients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_Requests_Recipients", "Recipients").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Recipients> RecipientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_Requests_Recipients", "Recipients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_Requests_Recipients", "Recipients", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Records_Requests", "Records")]
        public EntityCollection<Records> Records
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Records>("SellaVik.Web.CAT.Model.FK_Records_Requests", "Records");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Records>("SellaVik.Web.CAT.Model.FK_Records_Requests", "Records", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDemands_Requests", "RequestDemands")]
        public EntityCollection<RequestDemands> RequestDemands
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestDemands>("SellaVik.Web.CAT.Model.FK_RequestDemands_Requests", "RequestDemands");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestDemands>("SellaVik.Web.CAT.Model.FK_RequestDemands_Requests", "RequestDemands", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDisabilities_Requests", "RequestDisabilities")]
        public EntityCollection<RequestDisabilities> RequestDisabilities
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestDisabilities>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_Requests", "RequestDisabilities");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestDisabilities>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_Requests", "RequestDisabilities", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDocuments_Requests", "RequestDocuments")]
        public EntityCollection<RequestDocuments> RequestDocuments
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestDocuments>("SellaVik.Web.CAT.Model.FK_RequestDocuments_Requests", "RequestDocuments");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestDocuments>("SellaVik.Web.CAT.Model.FK_RequestDocuments_Requests", "RequestDocuments", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestFunctionalStatus_Requests", "RequestFunctionalLimitations")]
        public EntityCollection<RequestFunctionalLimitations> RequestFunctionalLimitations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_Requests", "RequestFunctionalLimitations");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_Requests", "RequestFunctionalLimitations", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_SourceTypes", "SourceTypes")]
        public SourceTypes SourceTypes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SourceTypes>("SellaVik.Web.CAT.Model.FK_Requests_SourceTypes", "SourceTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SourceTypes>("SellaVik.Web.CAT.Model.FK_Requests_SourceTypes", "SourceTypes").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<SourceTypes> SourceTypesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SourceTypes>("SellaVik.Web.CAT.Model.FK_Requests_SourceTypes", "SourceTypes");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SourceTypes>("SellaVik.Web.CAT.Model.FK_Requests_SourceTypes", "SourceTypes", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Interventions_Requests", "Interventions")]
        public EntityCollection<Interventions> Interventions
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_Requests", "Interventions");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_Requests", "Interventions", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
