/*
 * Defines an Entity Framework entity for a named recipient type, keyed by a single Guid and linked
 * to many Recipients entities. It carries a required name, the author, editor, created and
 * modified values, and a Deleted flag. Setters route every change through the EntityObject
 * notifications, and only the key setter skips them for an unchanged value. The Recipients
 * navigation property exposes the related recipients as a tracked EntityCollection from the
 * RelationshipManager.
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
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RecipientType")]
    public class RecipientType : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// The parameter order differs from the sibling entities, with deleted last, so positional
        /// callers must pass the flag after the modified date. All non-nullable columns and the key
        /// are assigned here.
        /// </summary>
        public static RecipientType CreateRecipientType(global::System.Guid recipientTypeId, global::System.String recipientTypeName, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified, global::System.Boolean deleted)
        {
            RecipientType recipientType = new RecipientType();
            recipientType.RecipientTypeId = recipientTypeId;
            recipientType.RecipientTypeName = recipientTypeName;
            recipientType.Author = author;
            recipientType.Editor = editor;
            recipientType.Created = created;
            recipientType.Modified = modified;
            recipientType.Deleted = deleted;
            return recipientType;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// This is the only key property, so a RecipientType is identified by this Guid alone.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecipientTypeId
        {
            get
            {
                return _RecipientTypeId;
            }
            set
            {
                // Re-assigning the current key is a no-op with no change notifications.
                if (_RecipientTypeId != value)
                {
                    ReportPropertyChanging("RecipientTypeId");
                    _RecipientTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RecipientTypeId");
                }
            }
        }
        private global::System.Guid _RecipientTypeId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RecipientTypeName
        {
            get
            {
                return _RecipientTypeName;
            }
            set
            {
                ReportPropertyChanging("RecipientTypeName");
                // False marks the name as non-nullable, so SetValidValue rejects null with an
                // exception rather than storing it.
                _RecipientTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecipientTypeName");
            }
        }
        private global::System.String _RecipientTypeName;
    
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
                // No equality guard here, so every assignment is reported to the change tracker.
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
            }
        }
        private global::System.Boolean _Deleted;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// A collection because this entity sits on the one side of FK_Recipients_RecipientType and
        /// each related Recipients row points back to a single type.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Recipients_RecipientType", "Recipients")]
        public EntityCollection<Recipients> Recipients
        {
            get
            {
                // The returned EntityCollection is the one the RelationshipManager tracks, so
                // changes made through it become relationship changes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Recipients>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "Recipients");
            }
            set
            {
                // A null value is skipped, so assigning null leaves the existing collection in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Recipients>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "Recipients", value);
                }
            }
        }

        #endregion
    }
}
