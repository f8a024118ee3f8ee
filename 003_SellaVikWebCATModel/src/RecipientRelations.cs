/*
 * Defines an Entity Framework entity for a named recipient relation, keyed by a single Guid, that
 * many Requests entities can point to. The scalar properties hold a required name, a Deleted flag
 * and the author, editor, created and modified values. Each setter reports changes to the change
 * tracker through EntityObject. The Requests navigation property exposes the many side of the
 * association as an EntityCollection obtained from the RelationshipManager.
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
    [EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RecipientRelations")]
    public class RecipientRelations : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Sets the key, the required name and every audit and flag column. The Requests collection
        /// is left empty for the caller to fill.
        /// </summary>
        public static RecipientRelations CreateRecipientRelations(global::System.Guid recipientRelationId, global::System.String recipientRelationName, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            RecipientRelations recipientRelations = new RecipientRelations();
            recipientRelations.RecipientRelationId = recipientRelationId;
            recipientRelations.RecipientRelationName = recipientRelationName;
            recipientRelations.Deleted = deleted;
            recipientRelations.Author = author;
            recipientRelations.Editor = editor;
            recipientRelations.Created = created;
            recipientRelations.Modified = modified;
            return recipientRelations;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// This is the only key property, so unlike the recipient link entities one Guid identifies
        /// the row on its own.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Guid RecipientRelationId
        {
            get
            {
                return _RecipientRelationId;
            }
            set
            {
                // The guard means re-assigning the current key raises no change notifications.
                if (_RecipientRelationId != value)
                {
                    ReportPropertyChanging("RecipientRelationId");
                    _RecipientRelationId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("RecipientRelationId");
                }
            }
        }
        private global::System.Guid _RecipientRelationId;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String RecipientRelationName
        {
            get
            {
                return _RecipientRelationName;
            }
            set
            {
                ReportPropertyChanging("RecipientRelationName");
                // Passing false tells SetValidValue the column is not nullable, so assigning null
                // throws instead of storing it; the factory therefore needs a non-null name.
                _RecipientRelationName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("RecipientRelationName");
            }
        }
        private global::System.String _RecipientRelationName;
    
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
                // There is no equality check, so repeated assignments of the same value still
                // raise both notifications.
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
        /// A collection rather than a single reference because the Requests role is on the many
        /// side of the FK_Requests_RecipientRelations association.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_RecipientRelations", "Requests")]
        public EntityCollection<Requests> Requests
        {
            get
            {
                // Returns the same EntityCollection that the RelationshipManager tracks, so adding
                // to or removing from it changes the relationship directly.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_RecipientRelations", "Requests");
            }
            set
            {
                // Null is ignored, so the collection cannot be replaced with null and is otherwise
                // handed to InitializeRelatedCollection as is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_RecipientRelations", "Requests", value);
                }
            }
        }

        #endregion
    }
}
