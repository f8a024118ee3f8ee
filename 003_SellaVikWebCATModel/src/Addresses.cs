/*
 * Represents one row of the Addresses entity set as an Entity Framework EntityObject, which the
 * CAT_DBEntities context tracks through its Addresses property. Every scalar setter runs the same
 * sequence: a partial OnXChanging hook with the incoming value, then ReportPropertyChanging, then
 * StructuralObject.SetValidValue into the private field, then ReportPropertyChanged, then the
 * OnXChanged hook. Change tracking and PropertyChanged notification therefore both go through the
 * base class. CreateAddresses builds a detached instance by passing each required value through
 * those setters. The Recipients and RecipientsReference properties reach the related recipient
 * through the RelationshipManager, using the reference it returns for the FK_Addresses_Recipients
 * association and the Recipients role.
 */
namespace SellaVik.Web.CAT.Model
{
    using System;
    using System.ComponentModel;
    using System.Data.EntityClient;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Addresses")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Addresses : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Addresses object.
        /// </summary>
        /// <param name="addressId">Initial value of the AddressId property.</param>
        /// <param name="refRecipientId">Initial value of the RefRecipientId property.</param>
        /// <param name="address">Initial value of the Address property.</param>
        /// <param name="recipientLasName">Initial value of the RecipientLasName property.</param>
        /// <param name="deleted">Initial value of the Deleted property.</param>
        /// <param name="author">Initial value of the Author property.</param>
        /// <param name="editor">Initial value of the Editor property.</param>
        /// <param name="created">Initial value of the Created property.</param>
        /// <param name="modified">Initial value of the Modified property.</param>
        public static Addresses CreateAddresses(global::System.Guid addressId, global::System.Guid refRecipientId, global::System.String address, global::System.String recipientLasName, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            // Builds a detached object and sets only the nine non-nullable columns, so
            // RecipientPhone, RecipientEmail, RecipientPostalCode, RecipientCity and
            // RecipientRegion stay null until assigned. Add the result to the context's Addresses
            // set to have it inserted on save.
            Addresses addresses = new Addresses();
            addresses.AddressId = addressId;
            addresses.RefRecipientId = refRecipientId;
            // Address and RecipientLasName are non-nullable strings, so passing null for either
            // makes SetValidValue throw a ConstraintException inside the setter, and no object is
            // returned.
            addresses.Address = address;
            addresses.RecipientLasName = recipientLasName;
            addresses.Deleted = deleted;
            // Author and Editor are copied as given, with no range or existence check.
            addresses.Author = author;
            addresses.Editor = editor;
            // Nothing here stamps the current time, so the caller supplies both Created and
            // Modified, for example the same DateTime.Now for a new row.
            addresses.Created = created;
            addresses.Modified = modified;
            return addresses;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid AddressId
        {
            get
            {
                return _AddressId;
            }
            set
            {
                // AddressId is the only setter in this class that skips the update when the value
                // is unchanged. For a key property, the reporting calls on an entity already
                // tracked by a context reject key changes. The check lets code reassign the same
                // Guid without reaching them, while a different value on a tracked entity still
                // fails there.
                if (_AddressId != value)
                {
                    OnAddressIdChanging(value);
                    // ReportPropertyChanging must run before the field is written so the tracker
                    // can record the original value. ReportPropertyChanged afterward marks the
                    // property modified and raises PropertyChanged.
                    ReportPropertyChanging("AddressId");
                    // For value types such as Guid, SetValidValue returns the value as passed.
                    _AddressId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("AddressId");
                    OnAddressIdChanged();
                }
            }
        }
        /// <summary>
        /// The string fields start null, so an object built with new rather than CreateAddresses
        /// holds null in Address and RecipientLasName even though those columns do not allow it.
        /// </summary>
        private global::System.Guid _AddressId;
        private global::System.Guid _RefRecipientId;
        private global::System.String _Address;
        private global::System.String _RecipientLasName;
        private global::System.String _RecipientPhone;
        private global::System.String _RecipientEmail;
        private global::System.String _RecipientPostalCode;
        private global::System.String _RecipientCity;
        private global::System.String _RecipientRegion;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefRecipientId
        {
            get
            {
                return _RefRecipientId;
            }
            set
            {
                // Unlike AddressId, this setter and every setter below it has no equality check.
                // Assigning the current value still calls both hooks and both reports, and on a
                // tracked entity the property is marked modified and included in the next update.
                OnRefRecipientIdChanging(value);
                ReportPropertyChanging("RefRecipientId");
                // This setter stores the recipient id as a plain scalar and does not itself touch
                // the Recipients navigation reference.
                _RefRecipientId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefRecipientId");
                OnRefRecipientIdChanged();
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String Address
        {
            get
            {
                return _Address;
            }
            set
            {
                // OnAddressChanging receives the new value while _Address still holds the old one,
                // so an implementing hook can compare or validate both. Throwing from it stops the
                // assignment before any change is reported.
                OnAddressChanging(value);
                ReportPropertyChanging("Address");
                // With isNullable false, a null value throws here, and the field keeps its
                // previous string.
                _Address = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Address");
                OnAddressChanged();
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RecipientLasName
        {
            get
            {
                return _RecipientLasName;
            }
            set
            {
                OnRecipientLasNameChanging(value);
                ReportPropertyChanging("RecipientLasName");
                // Same rule as Address: null throws, and neither length nor content is checked by
                // this call.
                _RecipientLasName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecipientLasName");
                OnRecipientLasNameChanged();
            }
        }
    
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
                // With isNullable true, null passes through, so the phone is cleared by assigning
                // null. RecipientEmail, RecipientPostalCode, RecipientCity and RecipientRegion
                // follow the same rule.
                _RecipientPhone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RecipientPhone");
                OnRecipientPhoneChanged();
            }
        }
    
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
        private global::System.Boolean _Deleted;
    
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
                // Deleted is only a stored flag. Setting it does not remove the object from the
                // context or the database, so queries over the Addresses set still return flagged
                // rows unless they filter on it.
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
                OnDeletedChanged();
            }
        }
        private global::System.Int32 _Author;
    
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
        private global::System.Int32 _Editor;
    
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
        private global::System.DateTime _Created;
    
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
        private global::System.DateTime _Modified;
    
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
                // Modified is not refreshed when other properties change; it changes only when
                // assigned directly.
                _Modified = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Modified");
                OnModifiedChanged();
            }
        }

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Addresses_Recipients", "Recipients")]
        public Recipients Recipients
        {
            get
            {
                // Reading Value returns the related Recipients, or null when none is attached. The
                // context constructors set LazyLoadingEnabled, so on a tracked entity whose
                // reference is not yet loaded, this read can issue a database query.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_Addresses_Recipients", "Recipients").Value;
            }
            // Assigning through Value changes the relationship on the reference, and assigning
            // null clears it. For a tracked entity, the change is recorded for the next save.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_Addresses_Recipients", "Recipients").Value = value;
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
                // Returns the EntityReference itself, which gives access to Load, IsLoaded and
                // EntityKey without reading Value, and so without triggering a lazy load.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_Addresses_Recipients", "Recipients");
            }
            set
            {
                // Null is ignored, so a serializer or caller assigning null leaves the existing
                // reference in place. A non-null value is installed with
                // InitializeRelatedReference under the same association and role strings the
                // Recipients getter uses, and those strings must stay identical in every place
                // they appear.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_Addresses_Recipients", "Recipients", value);
                }
            }
        }

        #endregion

        #region Partial Methods
    
        /// <summary>
        /// These hooks have no bodies here, and another part of this partial class may implement
        /// any of them. For any hook left unimplemented, C# removes the call along with the
        /// evaluation of its argument, so the setters cost nothing extra.
        /// </summary>
        partial void OnAddressIdChanging(global::System.Guid value);
        partial void OnAddressIdChanged();
        partial void OnRefRecipientIdChanging(global::System.Guid value);
        partial void OnRefRecipientIdChanged();
        partial void OnAddressChanging(global::System.String value);
        partial void OnAddressChanged();
        partial void OnRecipientLasNameChanging(global::System.String value);
        partial void OnRecipientLasNameChanged();
        partial void OnRecipientPhoneChanging(global::System.String value);
        partial void OnRecipientPhoneChanged();
        partial void OnRecipientEmailChanging(global::System.String value);
        partial void OnRecipientEmailChanged();
        partial void OnRecipientPostalCodeChanging(global::System.String value);
        partial void OnRecipientPostalCodeChanged();
        partial void OnRecipientCityChanging(global::System.String value);
        partial void OnRecipientCityChanged();
        partial void OnRecipientRegionChanging(global::System.String value);
        partial void OnRecipientRegionChanged();
        /// <summary>
        /// OnDeletedChanging sees the incoming flag while _Deleted still holds the old one, so an
        /// implementation can detect a change from false to true.
        /// </summary>
        partial void OnDeletedChanging(global::System.Boolean value);
        partial void OnDeletedChanged();
        partial void OnAuthorChanging(global::System.Int32 value);
        partial void OnAuthorChanged();
        partial void OnEditorChanging(global::System.Int32 value);
        partial void OnEditorChanged();
        partial void OnCreatedChanging(global::System.DateTime value);
        partial void OnCreatedChanged();
        /// <summary>
        /// The Modified hooks run on every assignment, including one with the same value, because
        /// that setter has no equality check.
        /// </summary>
        partial void OnModifiedChanging(global::System.DateTime value);
        partial void OnModifiedChanged();

        #endregion
    }
}
