/*
 * Defines an Entity Framework entity that records one functional limitation type for one
 * recipient, with an optional free-text RFSDescription. The entity key is made up of the recipient
 * id and the limitation type id together. Every scalar setter raises the change-tracking
 * notifications from EntityObject, and the two key setters skip them when the value is unchanged.
 * Navigation properties resolve the linked FunctionalLimitationsTypes and Recipients entities
 * through the RelationshipManager, using association names that must match the model exactly. The
 * Deleted flag and the author, editor, created and modified values are plain columns that the
 * factory fills in.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace SellaVik.Web.CAT.Model
{
    [Serializable()]
    [DataContract(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RecipientFunctionalLimitations")]
    public class RecipientFunctionalLimitations : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// RFSDescription is not among the parameters because it is nullable, so an entity created
        /// here starts with a null description. Every non-nullable column and both key parts are
        /// assigned in turn.
        /// </summary>
        public static RecipientFunctionalLimitations CreateRecipientFunctionalLimitations(global::System.Guid refRecipientId, global::System.Guid refFunctionalLimitationTypeId, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            RecipientFunctionalLimitations recipientFunctionalLimitations = new RecipientFunctionalLimitations();
            recipientFunctionalLimitations.RefRecipientId = refRecipientId;
            recipientFunctionalLimitations.RefFunctionalLimitationTypeId = refFunctionalLimitationTypeId;
            recipientFunctionalLimitations.Deleted = deleted;
            recipientFunctionalLimitations.Author = author;
            recipientFunctionalLimitations.Editor = editor;
            recipientFunctionalLimitations.Created = created;
            recipientFunctionalLimitations.Modified = modified;
            return recipientFunctionalLimitations;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Together with RefFunctionalLimitationTypeId this forms the composite entity key, so a
        /// recipient can hold a given limitation type once per tracked entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RefRecipientId
        {
            get
            {
                return _RefRecipientId;
            }
            set
            {
                // Assigning the key its current value returns early without any notification, so
                // re-setting a key to the same Guid has no effect.
                if (_RefRecipientId != value)
                {
                    ReportPropertyChanging("RefRecipientId");
                    _RefRecipientId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RefRecipientId");
                }
            }
        }
        private global::System.Guid _RefRecipientId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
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
    
        /// <summary>
        /// IsNullable=true in the attribute matches the true passed to SetValidValue, so null is an
        /// accepted value here.
        /// </summary>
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
                // Passing true lets SetValidValue accept null, while a non-null string is stored
                // as given.
                _RFSDescription = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("RFSDescription");
            }
        }
        private global::System.String _RFSDescription;
    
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
                // There is no equality check here, so every assignment, even of the current value,
                // goes through ReportPropertyChanging and ReportPropertyChanged.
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
        /// The association and role names in this attribute and in the string literals below must
        /// match the model's association; the property is called FunctionalLimitationsTypes even
        /// though the association name reads differently.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes")]
        public FunctionalLimitationsTypes FunctionalLimitationsTypes
        {
            get
            {
                // Returns null when no related FunctionalLimitationsTypes entity is loaded or
                // attached; the full association name prefixes the model namespace to the name
                // used in the attribute.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<FunctionalLimitationsTypes> FunctionalLimitationsTypesReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes");
            }
            set
            {
                // A null reference is ignored, so this setter only passes an EntityReference to
                // InitializeRelatedReference and never detaches one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes", value);
                }
            }
        }
    
        /// <summary>
        /// Resolves the owning recipient through its own association; setting it to null clears the
        /// relationship through Value.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientFunctionalStatus_Recipients", "Recipients")]
        public Recipients Recipients
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "Recipients").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "Recipients").Value = value;
            }
        }
        /// <summary>
        /// Gives direct access to the recipient EntityReference, with the same rule that assigning
        /// null does nothing.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Recipients> RecipientsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "Recipients");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "Recipients", value);
                }
            }
        }

        #endregion
    }
}
