/*
 * Represents one request row as an Entity Framework entity. Its scalar properties hold the
 * columns, and its navigation properties reach related applicant, recipient, source type,
 * dependence grade and recipient relation entities, as well as child collections such as records,
 * demands, documents and interventions. Each scalar setter wraps its field write in
 * ReportPropertyChanging and ReportPropertyChanged, so the change tracker and any event
 * subscribers see the edit, and SetValidValue enforces nullability on strings. CreateRequests
 * takes one value for each property whose attribute says IsNullable=false and leaves the optional
 * ones null. Navigation properties keep no fields here; they ask the RelationshipManager on every
 * access, so relationship state lives in that manager and not in this object.
 */
namespace SellaVik.Web.CAT.Model
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// There are no comments for Requests in the schema.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Requests")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [MetadataTypeAttribute(typeof(RequestsValidation))]
    public class Requests : EntityObject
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
            // The new instance starts detached with every field at its default value. The
            // assignments below go through the public setters, not the fields, so each one raises
            // change notifications and each string passes through SetValidValue. Passing null for
            // requestCode, applicantName, applicantLastName, recipientName or recipientLastName
            // throws partway through this sequence, and the half-built object is never returned.
            // Null for applicantFullName or recipientFullName is accepted, because those setters
            // pass true.
            Requests requests = new Requests();
            // The key is assigned first. Because the object is new and detached, the key setter's
            // equality guard passes and no context rejects the change at this point.
            requests.RequestId = requestId;
            requests.RequestCode = requestCode;
            requests.RefSourceTypeId = refSourceTypeId;
            requests.RequestDate = requestDate;
            requests.ApplicantName = applicantName;
            requests.ApplicantLastName = applicantLastName;
            requests.ApplicantFullName = applicantFullName;
            requests.RefApplicantType = refApplicantType;
            // RefRecipientType (a Guid) and recipientType (an Int32) are stored side by side.
            // Nothing in this method checks that they agree with each other.
            requests.RefRecipientType = refRecipientType;
            requests.RecipientType = recipientType;
            requests.RecipientName = recipientName;
            requests.RecipientLastName = recipientLastName;
            requests.RecipientFullName = recipientFullName;
            // RefSexType and SexType follow the same paired pattern. Each is copied as given, with
            // no cross-check.
            requests.RefSexType = refSexType;
            requests.SexType = sexType;
            // Deleted is taken from the caller and has no default, so a new request can be created
            // with the flag already set to true.
            requests.Deleted = deleted;
            requests.Author = author;
            requests.Editor = editor;
            // Created and Modified are filled only from the arguments. This factory never reads
            // the clock, so the caller decides both timestamps.
            requests.Created = created;
            requests.Modified = modified;
            // Properties not listed above come back as null, for example RefApplicantId,
            // ApplicantPhone, RecipientBirthDate and RequestComments. Reference navigations have
            // no related object, and the collections are empty until something is added or loaded.
            return requests;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// There are no comments for RequestId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RequestId
        {
            get
            {
                // Returns the stored key directly. It is not re-read from the context, so it
                // reflects the last value assigned or materialized into this object.
                return this._RequestId;
            }
            set
            {
                // This is the only setter that compares the new value with the current one before
                // writing. Reassigning the same key raises no notifications at all. A different
                // value on an entity a context already tracks is reported as a key change, which
                // Entity Framework refuses for attached entities.
                if (this._RequestId != value)
                {
                    // The order matters. ReportPropertyChanging runs before the field write so the
                    // tracker can record the old value, and ReportPropertyChanged runs after it.
                    // The string names the mapped property and must match it exactly.
                    this.ReportPropertyChanging("RequestId");
                    // The Guid overload of SetValidValue has no null case to reject. The call
                    // keeps this setter in the same shape as the string setters, where the check
                    // does matter.
                    this._RequestId = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RequestId");
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key. The getter reads it directly, and writes reach it only
        /// through the guarded setter above.
        /// </summary>
        private global::System.Guid _RequestId;
    
        /// <summary>
        /// There are no comments for RequestCode in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RequestCode
        {
            get
            {
                // Returns the field as stored. It is null only on an instance that was never
                // assigned a code, because the setter refuses null.
                return this._RequestCode;
            }
            set
            {
                // There is no equality test here, unlike RequestId. Assigning the same string
                // again still raises both the Changing and the Changed notification.
                this.ReportPropertyChanging("RequestCode");
                // Passing false makes SetValidValue throw when the value is null. The field then
                // keeps its previous value, but ReportPropertyChanging has already run, so that
                // Changing notification is not followed by a Changed one.
                this._RequestCode = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RequestCode");
            }
        }
        /// <summary>
        /// Holds the request code. After a successful set it is never null; a freshly constructed
        /// object holds null here until CreateRequests or the setter assigns it.
        /// </summary>
        private global::System.String _RequestCode;
    
        /// <summary>
        /// There are no comments for RefSourceTypeId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefSourceTypeId
        {
            get
            {
                return this._RefSourceTypeId;
            }
            set
            {
                // Changes only the scalar Guid. The SourceTypes navigation property further down
                // is reached through the RelationshipManager, and this setter does not touch it.
                this.ReportPropertyChanging("RefSourceTypeId");
                // As with every value-type property here, the column is non-nullable simply
                // because Guid cannot be null. No extra check is needed.
                this._RefSourceTypeId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RefSourceTypeId");
            }
        }
        private global::System.Guid _RefSourceTypeId;
    
        /// <summary>
        /// There are no comments for RequestDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime RequestDate
        {
            get
            {
                return this._RequestDate;
            }
            set
            {
                // Stores the DateTime with whatever Kind the caller supplied. Nothing in this
                // setter converts between local and universal time.
                this.ReportPropertyChanging("RequestDate");
                this._RequestDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RequestDate");
            }
        }
        private global::System.DateTime _RequestDate;
    
        /// <summary>
        /// There are no comments for RefApplicantId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefApplicantId
        {
            get
            {
                return this._RefApplicantId;
            }
            set
            {
                // This Nullable<Guid> accepts null to clear the value. Its nullable attribute and
                // its nullable field type agree.
                this.ReportPropertyChanging("RefApplicantId");
                this._RefApplicantId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RefApplicantId");
            }
        }
        /// <summary>
        /// Null until assigned. CreateRequests does not set it, so a request built by the factory
        /// has no applicant identifier.
        /// </summary>
        private Nullable<global::System.Guid> _RefApplicantId;
    
        /// <summary>
        /// There are no comments for ApplicantName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicantName
        {
            get
            {
                return this._ApplicantName;
            }
            set
            {
                // Applicant first name, required. The same notification sequence is used as for
                // RequestCode.
                this.ReportPropertyChanging("ApplicantName");
                // False again, so null throws here. An empty string is still accepted, because
                // only null is rejected.
                this._ApplicantName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ApplicantName");
            }
        }
        private global::System.String _ApplicantName;
    
        /// <summary>
        /// There are no comments for ApplicantLastName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicantLastName
        {
            get
            {
                return this._ApplicantLastName;
            }
            set
            {
                this.ReportPropertyChanging("ApplicantLastName");
                // Required last name: null throws, and any non-null string including an empty one
                // is stored.
                this._ApplicantLastName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("ApplicantLastName");
            }
        }
        private global::System.String _ApplicantLastName;
    
        /// <summary>
        /// There are no comments for ApplicantFullName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String ApplicantFullName
        {
            get
            {
                return this._ApplicantFullName;
            }
            set
            {
                this.ReportPropertyChanging("ApplicantFullName");
                // Passes true, so null is accepted. Nothing in this class builds the full name
                // from ApplicantName and ApplicantLastName; changing one of those leaves this
                // value as it was.
                this._ApplicantFullName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicantFullName");
            }
        }
        private global::System.String _ApplicantFullName;
    
        /// <summary>
        /// There are no comments for ApplicantPhone in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantPhone
        {
            get
            {
                return this._ApplicantPhone;
            }
            set
            {
                this.ReportPropertyChanging("ApplicantPhone");
                // Optional contact field. True lets null through, and this setter checks no
                // format, so any string is stored as given.
                this._ApplicantPhone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicantPhone");
            }
        }
        private global::System.String _ApplicantPhone;
    
        /// <summary>
        /// There are no comments for ApplicantEMail in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantEMail
        {
            get
            {
                return this._ApplicantEMail;
            }
            set
            {
                this.ReportPropertyChanging("ApplicantEMail");
                // Optional e-mail. Any validation would come from the metadata type named on the
                // class, not from this setter, which only checks nullability.
                this._ApplicantEMail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicantEMail");
            }
        }
        private global::System.String _ApplicantEMail;
    
        /// <summary>
        /// There are no comments for ApplicantAddress in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantAddress
        {
            get
            {
                return this._ApplicantAddress;
            }
            set
            {
                this.ReportPropertyChanging("ApplicantAddress");
                // Optional address line, treated like the other contact strings: null or any text
                // is stored.
                this._ApplicantAddress = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicantAddress");
            }
        }
        private global::System.String _ApplicantAddress;
    
        /// <summary>
        /// There are no comments for ApplicantPostalCode in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantPostalCode
        {
            get
            {
                return this._ApplicantPostalCode;
            }
            set
            {
                this.ReportPropertyChanging("ApplicantPostalCode");
                // Optional postal code, kept as a string. No length or pattern check happens in
                // this setter.
                this._ApplicantPostalCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicantPostalCode");
            }
        }
        private global::System.String _ApplicantPostalCode;
    
        /// <summary>
        /// There are no comments for ApplicantCity in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantCity
        {
            get
            {
                return this._ApplicantCity;
            }
            set
            {
                this.ReportPropertyChanging("ApplicantCity");
                // Optional city, stored as given. This setter never consults the Applicants
                // navigation.
                this._ApplicantCity = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicantCity");
            }
        }
        private global::System.String _ApplicantCity;
    
        /// <summary>
        /// There are no comments for ApplicantRegion in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String ApplicantRegion
        {
            get
            {
                return this._ApplicantRegion;
            }
            set
            {
                this.ReportPropertyChanging("ApplicantRegion");
                // Optional region. This is the last of the applicant contact fields.
                this._ApplicantRegion = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("ApplicantRegion");
            }
        }
        private global::System.String _ApplicantRegion;
    
        /// <summary>
        /// There are no comments for RefRecipientRelation in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefRecipientRelation
        {
            get
            {
                return this._RefRecipientRelation;
            }
            set
            {
                this.ReportPropertyChanging("RefRecipientRelation");
                // Optional Guid stored beside the RecipientRelations navigation property. This
                // setter changes the scalar only.
                this._RefRecipientRelation = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RefRecipientRelation");
            }
        }
        private Nullable<global::System.Guid> _RefRecipientRelation;
    
        /// <summary>
        /// There are no comments for RefRecipientId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefRecipientId
        {
            get
            {
                return this._RefRecipientId;
            }
            set
            {
                this.ReportPropertyChanging("RefRecipientId");
                // Optional recipient identifier Guid. Like the other scalars, it is independent of
                // the Recipients navigation.
                this._RefRecipientId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RefRecipientId");
            }
        }
        private Nullable<global::System.Guid> _RefRecipientId;
    
        /// <summary>
        /// There are no comments for RefApplicantType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefApplicantType
        {
            get
            {
                return this._RefApplicantType;
            }
            set
            {
                this.ReportPropertyChanging("RefApplicantType");
                // Required Guid. CreateRequests always supplies it, and no lookup against another
                // entity happens here.
                this._RefApplicantType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RefApplicantType");
            }
        }
        private global::System.Guid _RefApplicantType;
    
        /// <summary>
        /// There are no comments for RefRecipientType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefRecipientType
        {
            get
            {
                return this._RefRecipientType;
            }
            set
            {
                this.ReportPropertyChanging("RefRecipientType");
                // Required Guid, which sits alongside the Int32 RecipientType. Each one is written
                // separately.
                this._RefRecipientType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RefRecipientType");
            }
        }
        private global::System.Guid _RefRecipientType;
    
        /// <summary>
        /// There are no comments for RecipientType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 RecipientType
        {
            get
            {
                return this._RecipientType;
            }
            set
            {
                this.ReportPropertyChanging("RecipientType");
                // Required Int32. SetValidValue has no null case for it, so any integer, including
                // zero or negative values, is stored.
                this._RecipientType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecipientType");
            }
        }
        private global::System.Int32 _RecipientType;
    
        /// <summary>
        /// There are no comments for RecipientName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RecipientName
        {
            get
            {
                return this._RecipientName;
            }
            set
            {
                this.ReportPropertyChanging("RecipientName");
                // Required recipient first name. Null throws after ReportPropertyChanging has run,
                // just as in the other non-nullable string setters.
                this._RecipientName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RecipientName");
            }
        }
        private global::System.String _RecipientName;
    
        /// <summary>
        /// There are no comments for RecipientLastName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RecipientLastName
        {
            get
            {
                return this._RecipientLastName;
            }
            set
            {
                this.ReportPropertyChanging("RecipientLastName");
                // Required recipient last name, with the same rule: null is rejected and an empty
                // string is accepted.
                this._RecipientLastName = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RecipientLastName");
            }
        }
        private global::System.String _RecipientLastName;
    
        /// <summary>
        /// There are no comments for RecipientFullName in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RecipientFullName
        {
            get
            {
                return this._RecipientFullName;
            }
            set
            {
                this.ReportPropertyChanging("RecipientFullName");
                // True, so null is accepted here, as with ApplicantFullName. It is not derived
                // from RecipientName and RecipientLastName.
                this._RecipientFullName = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecipientFullName");
            }
        }
        private global::System.String _RecipientFullName;
    
        /// <summary>
        /// There are no comments for RecipientIdentifier in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientIdentifier
        {
            get
            {
                return this._RecipientIdentifier;
            }
            set
            {
                this.ReportPropertyChanging("RecipientIdentifier");
                // Optional free-text identifier. Null or any string is stored without checks.
                this._RecipientIdentifier = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecipientIdentifier");
            }
        }
        private global::System.String _RecipientIdentifier;
    
        /// <summary>
        /// There are no comments for RecipientBirthDate in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecipientBirthDate
        {
            get
            {
                return this._RecipientBirthDate;
            }
            set
            {
                this.ReportPropertyChanging("RecipientBirthDate");
                // Optional date of birth. It is stored independently; nothing here computes
                // RecipientAge from it or the other way round.
                this._RecipientBirthDate = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecipientBirthDate");
            }
        }
        private Nullable<global::System.DateTime> _RecipientBirthDate;
    
        /// <summary>
        /// There are no comments for RecipientAge in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> RecipientAge
        {
            get
            {
                return this._RecipientAge;
            }
            set
            {
                this.ReportPropertyChanging("RecipientAge");
                // RecipientAge is typed as a nullable DateTime and handled exactly like
                // RecipientBirthDate. Setting it does not change any other property.
                this._RecipientAge = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RecipientAge");
            }
        }
        private Nullable<global::System.DateTime> _RecipientAge;
    
        /// <summary>
        /// There are no comments for RefSexType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefSexType
        {
            get
            {
                return this._RefSexType;
            }
            set
            {
                this.ReportPropertyChanging("RefSexType");
                // Required Guid, kept separately from the Int32 SexType that follows.
                this._RefSexType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RefSexType");
            }
        }
        private global::System.Guid _RefSexType;
    
        /// <summary>
        /// There are no comments for SexType in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 SexType
        {
            get
            {
                return this._SexType;
            }
            set
            {
                this.ReportPropertyChanging("SexType");
                // Required Int32, stored as given. No link to RefSexType is enforced.
                this._SexType = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("SexType");
            }
        }
        private global::System.Int32 _SexType;
    
        /// <summary>
        /// There are no comments for RecipientPhone in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientPhone
        {
            get
            {
                return this._RecipientPhone;
            }
            set
            {
                this.ReportPropertyChanging("RecipientPhone");
                // Optional recipient phone. It mirrors ApplicantPhone: nullable, and no format
                // check.
                this._RecipientPhone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecipientPhone");
            }
        }
        private global::System.String _RecipientPhone;
    
        /// <summary>
        /// There are no comments for RecipientEmail in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientEmail
        {
            get
            {
                return this._RecipientEmail;
            }
            set
            {
                this.ReportPropertyChanging("RecipientEmail");
                // Optional recipient e-mail. Null or any text is accepted.
                this._RecipientEmail = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecipientEmail");
            }
        }
        private global::System.String _RecipientEmail;
    
        /// <summary>
        /// There are no comments for RecipientAddress in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientAddress
        {
            get
            {
                return this._RecipientAddress;
            }
            set
            {
                this.ReportPropertyChanging("RecipientAddress");
                // Optional recipient address, accepted as is.
                this._RecipientAddress = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecipientAddress");
            }
        }
        private global::System.String _RecipientAddress;
    
        /// <summary>
        /// There are no comments for RecipientPostalCode in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientPostalCode
        {
            get
            {
                return this._RecipientPostalCode;
            }
            set
            {
                this.ReportPropertyChanging("RecipientPostalCode");
                // Optional recipient postal code, stored as a string with no length or pattern
                // check.
                this._RecipientPostalCode = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecipientPostalCode");
            }
        }
        private global::System.String _RecipientPostalCode;
    
        /// <summary>
        /// There are no comments for RecipientCity in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientCity
        {
            get
            {
                return this._RecipientCity;
            }
            set
            {
                this.ReportPropertyChanging("RecipientCity");
                // Optional recipient city.
                this._RecipientCity = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecipientCity");
            }
        }
        private global::System.String _RecipientCity;
    
        /// <summary>
        /// There are no comments for RecipientRegion in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientRegion
        {
            get
            {
                return this._RecipientRegion;
            }
            set
            {
                this.ReportPropertyChanging("RecipientRegion");
                // Optional recipient region. This closes the recipient contact fields.
                this._RecipientRegion = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecipientRegion");
            }
        }
        private global::System.String _RecipientRegion;
    
        /// <summary>
        /// There are no comments for RecipientDiagnostic in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientDiagnostic
        {
            get
            {
                return this._RecipientDiagnostic;
            }
            set
            {
                this.ReportPropertyChanging("RecipientDiagnostic");
                // Optional free text with no length limit enforced in this setter; any size
                // constraint would come from the store.
                this._RecipientDiagnostic = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecipientDiagnostic");
            }
        }
        private global::System.String _RecipientDiagnostic;
    
        /// <summary>
        /// There are no comments for RecipientActualSituation in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientActualSituation
        {
            get
            {
                return this._RecipientActualSituation;
            }
            set
            {
                this.ReportPropertyChanging("RecipientActualSituation");
                // Optional free text, handled like RecipientDiagnostic.
                this._RecipientActualSituation = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecipientActualSituation");
            }
        }
        private global::System.String _RecipientActualSituation;
    
        /// <summary>
        /// There are no comments for RecipientDisabilityDescription in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RecipientDisabilityDescription
        {
            get
            {
                return this._RecipientDisabilityDescription;
            }
            set
            {
                this.ReportPropertyChanging("RecipientDisabilityDescription");
                // Optional free text. Null clears it.
                this._RecipientDisabilityDescription = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RecipientDisabilityDescription");
            }
        }
        private global::System.String _RecipientDisabilityDescription;
    
        /// <summary>
        /// There are no comments for RefDependenceGradeId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefDependenceGradeId
        {
            get
            {
                return this._RefDependenceGradeId;
            }
            set
            {
                this.ReportPropertyChanging("RefDependenceGradeId");
                // Optional Guid paired with the DependenceGradeTypes navigation. Writing it here
                // does not touch that navigation's RelationshipManager entry.
                this._RefDependenceGradeId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RefDependenceGradeId");
            }
        }
        private Nullable<global::System.Guid> _RefDependenceGradeId;
    
        /// <summary>
        /// There are no comments for RequestPercentageDisability in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> RequestPercentageDisability
        {
            get
            {
                return this._RequestPercentageDisability;
            }
            set
            {
                this.ReportPropertyChanging("RequestPercentageDisability");
                // Nullable decimal. This setter applies no range check, so any decimal value or
                // null is stored. For example, 45.5 and 250 are both accepted here.
                this._RequestPercentageDisability = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RequestPercentageDisability");
            }
        }
        private Nullable<global::System.Decimal> _RequestPercentageDisability;
    
        /// <summary>
        /// There are no comments for RefRecordId in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> RefRecordId
        {
            get
            {
                return this._RefRecordId;
            }
            set
            {
                this.ReportPropertyChanging("RefRecordId");
                // Optional Guid stored as a plain scalar. It is separate from the Records
                // collection, which holds the many side of another association.
                this._RefRecordId = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("RefRecordId");
            }
        }
        private Nullable<global::System.Guid> _RefRecordId;
    
        /// <summary>
        /// There are no comments for RequestComments in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String RequestComments
        {
            get
            {
                return this._RequestComments;
            }
            set
            {
                this.ReportPropertyChanging("RequestComments");
                // Optional comments. Null or any string is accepted.
                this._RequestComments = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RequestComments");
            }
        }
        private global::System.String _RequestComments;
    
        /// <summary>
        /// There are no comments for Deleted in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean Deleted
        {
            get
            {
                return this._Deleted;
            }
            set
            {
                this.ReportPropertyChanging("Deleted");
                // A plain flag. Setting it to true changes only this column value; it does not
                // remove the entity from a context or from the store.
                this._Deleted = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Deleted");
            }
        }
        private global::System.Boolean _Deleted;
    
        /// <summary>
        /// There are no comments for Author in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Author
        {
            get
            {
                return this._Author;
            }
            set
            {
                this.ReportPropertyChanging("Author");
                // Plain Int32, not a navigation property. Nothing here relates it to any other
                // entity.
                this._Author = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Author");
            }
        }
        private global::System.Int32 _Author;
    
        /// <summary>
        /// There are no comments for Editor in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 Editor
        {
            get
            {
                return this._Editor;
            }
            set
            {
                this.ReportPropertyChanging("Editor");
                // Plain Int32, set independently of Author. Changing other properties does not
                // update it.
                this._Editor = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Editor");
            }
        }
        private global::System.Int32 _Editor;
    
        /// <summary>
        /// There are no comments for Created in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Created
        {
            get
            {
                return this._Created;
            }
            set
            {
                this.ReportPropertyChanging("Created");
                // Stores whatever is assigned. Nothing in this class fills it automatically.
                this._Created = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Created");
            }
        }
        private global::System.DateTime _Created;
    
        /// <summary>
        /// There are no comments for Modified in the schema.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime Modified
        {
            get
            {
                return this._Modified;
            }
            set
            {
                this.ReportPropertyChanging("Modified");
                // Not maintained automatically. Editing other properties leaves Modified unchanged
                // unless the caller sets it.
                this._Modified = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Modified");
            }
        }
        private global::System.DateTime _Modified;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_Applicants", "Applicants")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public Applicants Applicants
        {
            // XmlIgnore and SoapIgnore keep XML and SOAP serializers from following this link,
            // while DataMember lets DataContractSerializer include it. IsReference=true on the
            // class preserves object identity, so a path that leads back to this request is
            // written once, not repeated.
            get
            {
                // Looks up the reference end on every call, using the association name and role
                // name. Value is null when no related Applicants object is attached or loaded.
                // Whether it loads on demand depends on the owning context's settings.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Applicants>("SellaVik.Web.CAT.Model.FK_Requests_Applicants", "Applicants").Value;
            }
            // Assigning Value changes the relationship itself. Assigning null removes the link to
            // the current Applicants object; that object is not deleted.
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
                // Returns the EntityReference object itself, so callers can call Load, check
                // IsLoaded or read EntityKey without reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Applicants>("SellaVik.Web.CAT.Model.FK_Requests_Applicants", "Applicants");
            }
            set
            {
                // Null is ignored, so assigning null here does not clear the relationship. A
                // non-null reference is passed to InitializeRelatedReference, which attaches a
                // reference object created elsewhere, such as by a deserializer. Browsable(false)
                // hides it from designers, while DataMember keeps it serialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Applicants>("SellaVik.Web.CAT.Model.FK_Requests_Applicants", "Applicants", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_DependenceGradeTypes", "DependenceGradeTypes")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public DependenceGradeTypes DependenceGradeTypes
        {
            get
            {
                // Same lookup as Applicants, but on the FK_Requests_DependenceGradeTypes
                // association. It is independent of the RefDependenceGradeId scalar above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DependenceGradeTypes>("SellaVik.Web.CAT.Model.FK_Requests_DependenceGradeTypes", "DependenceGradeTypes").Value;
            }
            // Setting Value relinks the dependence grade, and null unlinks it. Both act on the
            // relationship, not on the RefDependenceGradeId field.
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
                // Gives access to the underlying EntityReference, for example to load the grade
                // explicitly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DependenceGradeTypes>("SellaVik.Web.CAT.Model.FK_Requests_DependenceGradeTypes", "DependenceGradeTypes");
            }
            set
            {
                // Null is skipped, just as in ApplicantsReference, so only a non-null reference
                // can be initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DependenceGradeTypes>("SellaVik.Web.CAT.Model.FK_Requests_DependenceGradeTypes", "DependenceGradeTypes", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_RecipientRelations", "RecipientRelations")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public RecipientRelations RecipientRelations
        {
            get
            {
                // Resolves the recipient relation end of FK_Requests_RecipientRelations. It
                // returns null when nothing is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecipientRelations>("SellaVik.Web.CAT.Model.FK_Requests_RecipientRelations", "RecipientRelations").Value;
            }
            // Assigning here moves the request to another relation entity. Assigning null removes
            // the link.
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
                // Exposes the EntityReference for explicit loading or key inspection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecipientRelations>("SellaVik.Web.CAT.Model.FK_Requests_RecipientRelations", "RecipientRelations");
            }
            set
            {
                // Null is ignored, and a non-null reference goes to InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RecipientRelations>("SellaVik.Web.CAT.Model.FK_Requests_RecipientRelations", "RecipientRelations", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_Recipients", "Recipients")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public Recipients Recipients
        {
            get
            {
                // Resolves the Recipients end of FK_Requests_Recipients on each access. The
                // RefRecipientId scalar is a separate field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_Requests_Recipients", "Recipients").Value;
            }
            // Changes the recipient relationship. Null detaches the current recipient without
            // deleting it.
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
                // Returns the EntityReference so the recipient can be loaded or its key read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_Requests_Recipients", "Recipients");
            }
            set
            {
                // The same null guard as the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_Requests_Recipients", "Recipients", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Records_Requests", "Records")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Records> Records
        {
            get
            {
                // Returns the live EntityCollection for the many side of FK_Records_Requests.
                // Adding or removing items changes relationships, and the collection is empty,
                // never null, when nothing is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Records>("SellaVik.Web.CAT.Model.FK_Records_Requests", "Records");
            }
            set
            {
                // Null is ignored. A non-null collection is handed to InitializeRelatedCollection,
                // which is how a collection built elsewhere, such as by a deserializer, is joined
                // to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Records>("SellaVik.Web.CAT.Model.FK_Records_Requests", "Records", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDemands_Requests", "RequestDemands")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<RequestDemands> RequestDemands
        {
            get
            {
                // Live collection of demands on FK_RequestDemands_Requests. Changes to it are
                // relationship edits, tracked by the RelationshipManager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestDemands>("SellaVik.Web.CAT.Model.FK_RequestDemands_Requests", "RequestDemands");
            }
            set
            {
                // Only a non-null collection is initialized, so assigning null leaves the existing
                // collection in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestDemands>("SellaVik.Web.CAT.Model.FK_RequestDemands_Requests", "RequestDemands", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDisabilities_Requests", "RequestDisabilities")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<RequestDisabilities> RequestDisabilities
        {
            get
            {
                // Live collection for FK_RequestDisabilities_Requests. It is empty rather than
                // null when none are loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestDisabilities>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_Requests", "RequestDisabilities");
            }
            set
            {
                // Same null guard and initialization path as the other collection setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestDisabilities>("SellaVik.Web.CAT.Model.FK_RequestDisabilities_Requests", "RequestDisabilities", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestDocuments_Requests", "RequestDocuments")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<RequestDocuments> RequestDocuments
        {
            get
            {
                // Live collection of documents on FK_RequestDocuments_Requests.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestDocuments>("SellaVik.Web.CAT.Model.FK_RequestDocuments_Requests", "RequestDocuments");
            }
            set
            {
                // A null assignment is dropped; a non-null collection is initialized through the
                // RelationshipManager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestDocuments>("SellaVik.Web.CAT.Model.FK_RequestDocuments_Requests", "RequestDocuments", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RequestFunctionalStatus_Requests", "RequestFunctionalLimitations")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<RequestFunctionalLimitations> RequestFunctionalLimitations
        {
            get
            {
                // The association string here is FK_RequestFunctionalStatus_Requests, which
                // differs from the property and role name. The lookup is by string, so it must
                // match the model's association exactly, and a mismatch shows up only at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RequestFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_Requests", "RequestFunctionalLimitations");
            }
            set
            {
                // It initializes with the same association string as the getter. Both places must
                // change together if the association is renamed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RequestFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RequestFunctionalStatus_Requests", "RequestFunctionalLimitations", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_SourceTypes", "SourceTypes")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public SourceTypes SourceTypes
        {
            get
            {
                // Resolves the SourceTypes end of FK_Requests_SourceTypes. It is independent of
                // the required RefSourceTypeId scalar set by CreateRequests.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SourceTypes>("SellaVik.Web.CAT.Model.FK_Requests_SourceTypes", "SourceTypes").Value;
            }
            // Setting Value relinks the source type, and null unlinks it. RefSourceTypeId is not
            // written by this setter.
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
                // Returns the EntityReference for explicit loading or key access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SourceTypes>("SellaVik.Web.CAT.Model.FK_Requests_SourceTypes", "SourceTypes");
            }
            set
            {
                // Null is ignored, and a non-null reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SourceTypes>("SellaVik.Web.CAT.Model.FK_Requests_SourceTypes", "SourceTypes", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Interventions_Requests", "Interventions")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Interventions> Interventions
        {
            get
            {
                // Live collection for FK_Interventions_Requests. It is empty rather than null, and
                // adding to it relates the intervention to this request.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_Requests", "Interventions");
            }
            set
            {
                // As with the other collections, only a non-null value reaches
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_Requests", "Interventions", value);
                }
            }
        }

        #endregion
    
    }
}
