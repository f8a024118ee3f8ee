/*
 * Defines an Entity Framework entity that links one recipient to one disability type. The two Guid
 * properties together form the entity key, so each recipient and disability type pair can be
 * tracked only once. The entity also carries a Deleted flag and author, editor, created and
 * modified audit values. Every scalar setter goes through the change-tracking notifications
 * inherited from EntityObject. The two navigation properties resolve the linked DisabilityTypes
 * and Recipients rows through the entity's RelationshipManager, using the association names
 * declared in the model.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace SellaVik.Web.CAT.Model
{
    /// <summary>
    /// IsReference=true makes DataContractSerializer keep object identity, so a graph that points
    /// back here through Recipients or DisabilityTypes serializes without looping forever.
    /// </summary>
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RecipientDisabilities")]
    public class RecipientDisabilities : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Fills in both key parts and every non-nullable column, so an entity built here can be
        /// added without leaving a required scalar at its type default. The navigation properties
        /// are not set, so DisabilityTypes and Recipients stay unassigned until the caller sets
        /// them or sets their references.
        /// </summary>
        public static RecipientDisabilities CreateRecipientDisabilities(global::System.Guid refRecipienttId, global::System.Guid refDisabilityTypeId, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            RecipientDisabilities recipientDisabilities = new RecipientDisabilities();
            recipientDisabilities.RefRecipienttId = refRecipienttId;
            recipientDisabilities.RefDisabilityTypeId = refDisabilityTypeId;
            recipientDisabilities.Deleted = deleted;
            recipientDisabilities.Author = author;
            recipientDisabilities.Editor = editor;
            recipientDisabilities.Created = created;
            recipientDisabilities.Modified = modified;
            return recipientDisabilities;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// This property and RefDisabilityTypeId are both marked as key properties, so the entity
        /// key is the pair of them and neither one alone identifies a row.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefRecipienttId
        {
            get
            {
                return _RefRecipienttId;
            }
            set
            {
                // The equality check means assigning the value the key already holds raises no
                // ReportPropertyChanging or ReportPropertyChanged call.
                if (_RefRecipienttId != value)
                {
                    ReportPropertyChanging("RefRecipienttId");
                    // For a value type such as Guid, SetValidValue returns the value unchanged, so
                    // the notifications around it are the only reason this line differs from a
                    // plain field write.
                    _RefRecipienttId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefRecipienttId");
                }
            }
        }
        private global::System.Guid _RefRecipienttId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
                // Unlike the key setters there is no equality guard, so assigning the same value
                // still raises both change notifications.
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
            }
        }
        private global::System.Boolean _Deleted;
    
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
        /// XmlIgnore and SoapIgnore keep the related entity out of XML and SOAP serialization,
        /// while DataMember still includes it when DataContractSerializer is used.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientDisabilities_DisabilityTypes", "DisabilityTypes")]
        public DisabilityTypes DisabilityTypes
        {
            get
            {
                // Returns the Value of the EntityReference for this association, which is null
                // when no related DisabilityTypes entity is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "DisabilityTypes").Value;
            }
            // Writing Value, null included, changes the relationship itself, which is different
            // from the DisabilityTypesReference setter below.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "DisabilityTypes").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, so callers can load the related row or read its key
        /// without going through Value.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<DisabilityTypes> DisabilityTypesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "DisabilityTypes");
            }
            set
            {
                // A null assignment is ignored, so this setter can only hand a reference object to
                // the RelationshipManager and never clears one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "DisabilityTypes", value);
                }
            }
        }
    
        /// <summary>
        /// Works the same way as DisabilityTypes, but for the association that points to the owning
        /// recipient.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientDisabilities_Recipients", "Recipients")]
        public Recipients Recipients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "Recipients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "Recipients").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Recipients> RecipientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "Recipients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "Recipients", value);
                }
            }
        }

        #endregion
    }
}
