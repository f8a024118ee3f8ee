/*
 * Defines the Recipients entity of an Entity Framework ObjectContext model: a recipient's
 * identity, personal and contact data, audit fields, and links to disabilities, functional
 * limitations, requests, addresses and a recipient type. Every scalar setter wraps its write in
 * ReportPropertyChanging and ReportPropertyChanged, which is how the base EntityObject tells the
 * context's change tracker that a value moved, so a later SaveChanges writes it. Members the model
 * marks non-nullable go through StructuralObject.SetValidValue with a null check. Navigation
 * properties keep no fields of their own and delegate to the RelationshipManager by relationship
 * and role name. CreateRecipients builds an instance with every required member filled, but adding
 * it to a context is left to the caller.
 */
using System;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;

namespace SellaVik.Web.CAT.Model
{
    /// <summary>
    /// MetadataType makes DataAnnotations rules declared on same-named properties of
    /// RecipientsValidation apply to this entity. DataContract with IsReference=true makes the data
    /// contract serializer write each object once and refer back to it afterwards, so a graph that
    /// reaches this recipient again through a navigation property can serialize. The namespace and
    /// name in EdmEntityType must match the conceptual model for the mapping to hold.
    /// </summary>
    [MetadataType( typeof ( RecipientsValidation ))]
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Recipients")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Recipients : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new Recipients object.
        /// </summary>
        /// <param name="recipientId">Initial value of the RecipientId property.</param>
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
        public static Recipients CreateRecipients(global::System.Guid recipientId, global::System.Guid refRecipientType, global::System.Int32 recipientType, global::System.String recipientName, global::System.String recipientLastName, global::System.String recipientFullName, global::System.Guid refSexType, global::System.Int32 sexType, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            // Fills the thirteen members the model marks IsNullable=false and leaves the optional
            // ones null (identifier, birth date, age, contact and address strings, the three
            // descriptive texts and RefDependenceGradeId). Each value goes through the public
            // setter, so a null recipientName, recipientLastName or recipientFullName throws a
            // ConstraintException right here. The object is not attached anywhere; AddObject on
            // the Recipients set is still needed before SaveChanges.
            Recipients recipients = new Recipients();
            recipients.RecipientId = recipientId;
            recipients.RefRecipientType = refRecipientType;
            recipients.RecipientType = recipientType;
            recipients.RecipientName = recipientName;
            recipients.RecipientLastName = recipientLastName;
            recipients.RecipientFullName = recipientFullName;
            recipients.RefSexType = refSexType;
            recipients.SexType = sexType;
            recipients.Deleted = deleted;
            recipients.Author = author;
            recipients.Editor = editor;
            recipients.Created = created;
            recipients.Modified = modified;
            return recipients;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Entity key (EntityKeyProperty=true), the value the context uses to identify and track
        /// this object. Only this setter compares before reporting: assigning the current key again
        /// raises no change events, whereas every other scalar setter here reports a change even
        /// when the new value equals the old one.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecipientId
        {
            get
            {
                return _RecipientId;
            }
            set
            {
                if (_RecipientId != value)
                {
                    // The change tracker captures the original value at ReportPropertyChanging and
                    // marks the property modified at ReportPropertyChanged, so both calls must
                    // bracket the field write; a write that skips them is not seen as a change.
                    ReportPropertyChanging("RecipientId");
                    _RecipientId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RecipientId");
                }
            }
        }
        private global::System.Guid _RecipientId;
    
        /// <summary>
        /// Required Guid; being a value type it cannot be null, so SetValidValue only passes it
        /// through.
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
                ReportPropertyChanging("RefRecipientType");
                _RefRecipientType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRecipientType");
            }
        }
        private global::System.Guid _RefRecipientType;
    
        /// <summary>
        /// Int32 scalar that shares its name with the RecipientType entity class; the navigation to
        /// that entity is exposed separately as RecipientType1.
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
                ReportPropertyChanging("RecipientType");
                _RecipientType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecipientType");
            }
        }
        private global::System.Int32 _RecipientType;
    
        /// <summary>
        /// Required string: SetValidValue(value, false) throws ConstraintException on null after
        /// ReportPropertyChanging has run but before the field or ReportPropertyChanged is reached,
        /// so the old name is kept. An empty string passes here; the required and 50-character
        /// rules live in RecipientsValidation.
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
                ReportPropertyChanging("RecipientName");
                _RecipientName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecipientName");
            }
        }
        private global::System.String _RecipientName;
    
        /// <summary>
        /// Same required-string rule as RecipientName; RecipientsValidation caps it at 50
        /// characters.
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
                ReportPropertyChanging("RecipientLastName");
                _RecipientLastName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecipientLastName");
            }
        }
        private global::System.String _RecipientLastName;
    
        /// <summary>
        /// Required string kept apart from RecipientName and RecipientLastName: nothing in this
        /// class builds it from them, and RecipientsValidation declares no rule for it.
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
                ReportPropertyChanging("RecipientFullName");
                _RecipientFullName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecipientFullName");
            }
        }
        private global::System.String _RecipientFullName;
    
        /// <summary>
        /// Optional string: SetValidValue(value, true) accepts null, unlike the three name
        /// properties above.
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
                ReportPropertyChanging("RecipientIdentifier");
                _RecipientIdentifier = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientIdentifier");
            }
        }
        private global::System.String _RecipientIdentifier;
    
        /// <summary>
        /// Nullable DateTime, so null passes through SetValidValue unchanged and simply means no
        /// value is stored.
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
                ReportPropertyChanging("RecipientBirthDate");
                _RecipientBirthDate = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecipientBirthDate");
            }
        }
        private Nullable<global::System.DateTime> _RecipientBirthDate;
    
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
                ReportPropertyChanging("RecipientAge");
                _RecipientAge = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RecipientAge");
            }
        }
        private Nullable<global::System.DateTime> _RecipientAge;
    
        /// <summary>
        /// Required Guid; the required-selection message for this member comes from
        /// RecipientsValidation.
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
                ReportPropertyChanging("RefSexType");
                _RefSexType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefSexType");
            }
        }
        private global::System.Guid _RefSexType;
    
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
                ReportPropertyChanging("SexType");
                _SexType = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("SexType");
            }
        }
        private global::System.Int32 _SexType;
    
        /// <summary>
        /// The optional strings from here through RecipientRegion all use SetValidValue(value,
        /// true), so assigning null clears the value and the entity makes no length or format
        /// check; of these, only RecipientAddress has a length rule, in RecipientsValidation.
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
                ReportPropertyChanging("RecipientPhone");
                _RecipientPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientPhone");
            }
        }
        private global::System.String _RecipientPhone;
    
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
                ReportPropertyChanging("RecipientEmail");
                _RecipientEmail = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientEmail");
            }
        }
        private global::System.String _RecipientEmail;
    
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
                ReportPropertyChanging("RecipientAddress");
                _RecipientAddress = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientAddress");
            }
        }
        private global::System.String _RecipientAddress;
    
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
                ReportPropertyChanging("RecipientPostalCode");
                _RecipientPostalCode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientPostalCode");
            }
        }
        private global::System.String _RecipientPostalCode;
    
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
                ReportPropertyChanging("RecipientCity");
                _RecipientCity = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientCity");
            }
        }
        private global::System.String _RecipientCity;
    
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
                ReportPropertyChanging("RecipientRegion");
                _RecipientRegion = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientRegion");
            }
        }
        private global::System.String _RecipientRegion;
    
        /// <summary>
        /// Optional free text, like RecipientActualSituation and RecipientDisabilityDescription
        /// below; null is accepted.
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
                ReportPropertyChanging("RecipientDiagnostic");
                _RecipientDiagnostic = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientDiagnostic");
            }
        }
        private global::System.String _RecipientDiagnostic;
    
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
                ReportPropertyChanging("RecipientActualSituation");
                _RecipientActualSituation = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientActualSituation");
            }
        }
        private global::System.String _RecipientActualSituation;
    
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
                ReportPropertyChanging("RecipientDisabilityDescription");
                _RecipientDisabilityDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientDisabilityDescription");
            }
        }
        private global::System.String _RecipientDisabilityDescription;
    
        /// <summary>
        /// Optional Guid where null means no grade is recorded; this class declares no navigation
        /// property that follows it.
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
                ReportPropertyChanging("RefDependenceGradeId");
                _RefDependenceGradeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefDependenceGradeId");
            }
        }
        private Nullable<global::System.Guid> _RefDependenceGradeId;
    
        /// <summary>
        /// Required boolean column; nothing in this class reads or filters on it.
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
        /// Author and Editor are required Int32 values; an object built with new rather than
        /// CreateRecipients holds 0 in both until they are set.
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
        /// Created and Modified are required; neither setter stamps the time itself, so callers
        /// supply both, and an object built with new holds DateTime.MinValue until they do.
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
        /// One-to-many link over FK_RecipientDisabilities_Recipients: the getter asks the
        /// RelationshipManager for the collection by the fully qualified relationship name and the
        /// target role. Items added to it become related to this recipient, and its contents come
        /// from the context, through Load(), Include or lazy loading. XmlIgnore and SoapIgnore
        /// leave the collection out of XML and SOAP serialization, while DataMember keeps it in
        /// data contract serialization, where IsReference on the class handles the back references.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientDisabilities_Recipients", "RecipientDisabilities")]
        public EntityCollection<RecipientDisabilities> RecipientDisabilities
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecipientDisabilities>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "RecipientDisabilities");
            }
            set
            {
                // Null is ignored and the current collection stays. A non-null collection goes to
                // InitializeRelatedCollection, which is how a deserialized collection gets
                // attached to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecipientDisabilities>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "RecipientDisabilities", value);
                }
            }
        }
        
        /// <summary>
        /// The relationship string here is FK_RecipientFunctionalStatus_Recipients, which is not
        /// built from the property name. These strings are looked up at run time, so a mismatch
        /// with the model's association or end names fails only when the property is used.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientFunctionalStatus_Recipients", "RecipientFunctionalLimitations")]
        public EntityCollection<RecipientFunctionalLimitations> RecipientFunctionalLimitations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecipientFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "RecipientFunctionalLimitations");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecipientFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "RecipientFunctionalLimitations", value);
                }
            }
        }
        
        /// <summary>
        /// Many-to-one link over FK_Recipients_RecipientType. The getter returns the
        /// EntityReference's Value, which is null when no RecipientType is related or it has not
        /// been loaded. The setter writes Value with no null guard, so assigning null removes the
        /// link.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Recipients_RecipientType", "RecipientType")]
        public RecipientType RecipientType1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecipientType>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "RecipientType").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecipientType>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "RecipientType").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for calling Load() or reading its EntityKey without
        /// going through Value; Browsable(false) hides it from designer property lists. The setter
        /// ignores null and passes other values to InitializeRelatedReference, in the same way as
        /// the collection setters.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<RecipientType> RecipientType1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecipientType>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "RecipientType");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RecipientType>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "RecipientType", value);
                }
            }
        }
        
        /// <summary>
        /// Requests tied to this recipient through FK_Requests_Recipients, with the same get and
        /// set pattern as RecipientDisabilities.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_Recipients", "Requests")]
        public EntityCollection<Requests> Requests
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_Recipients", "Requests");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_Recipients", "Requests", value);
                }
            }
        }
        
        /// <summary>
        /// Addresses entities linked through FK_Addresses_Recipients are held apart from the scalar
        /// RecipientAddress, RecipientPostalCode, RecipientCity and RecipientRegion columns;
        /// nothing in this class keeps the two in step.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Addresses_Recipients", "Addresses")]
        public EntityCollection<Addresses> Addresses
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Addresses>("SellaVik.Web.CAT.Model.FK_Addresses_Recipients", "Addresses");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Addresses>("SellaVik.Web.CAT.Model.FK_Addresses_Recipients", "Addresses", value);
                }
            }
        }

        #endregion
    }
}
