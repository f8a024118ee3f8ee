/*
 * Defines the DemandTypes entity, which links to other DemandTypes through the self-referencing
 * relationship FK_DemandTypes_DemandTypes. DemandTypes1 is that relationship's collection end, and
 * DemandTypes2 with DemandTypes2Reference is its single end. Besides a Guid key and a required
 * name, it holds an optional RefDemandTypeId, a Deleted flag, and the Author, Editor, Created and
 * Modified values. It is also the single side of three more relationships, reached through
 * RequestDemands, Interventions and InterventionDemands. Scalars are stored in private fields
 * behind change-reporting setters, while every navigation property is fetched from the
 * relationship manager by relationship and role name on each access.
 */
using System;
using System.Data.Objects.DataClasses;

namespace SellaVik.Web.CAT.Model
{
    #region METADATA
    /// <summary>
    /// These attributes tie the class to the model type DemandTypes. With IsReference=true, the
    /// data contract serializer can handle the loops this entity forms, including the one back to
    /// its own type through FK_DemandTypes_DemandTypes.
    /// </summary>
    [System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="SellaVik.Web.CAT.Model", Name="DemandTypes")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public class DemandTypes : System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Objekt "DemandTypes" mit dem Standardkonstruktor erstellen.
        /// </summary>
        /// <param name="demandTypeId">Wert der Eigenschaft "DemandTypeId".</param>
        /// <param name="demandTypeName">Wert der Eigenschaft "DemandTypeName".</param>
        /// <param name="deleted">Wert der Eigenschaft "Deleted".</param>
        /// <param name="author">Wert der Eigenschaft "Author".</param>
        /// <param name="editor">Wert der Eigenschaft "Editor".</param>
        /// <param name="created">Wert der Eigenschaft "Created".</param>
        /// <param name="modified">Wert der Eigenschaft "Modified".</param>
        public static DemandTypes CreateDemandTypes(global::System.Guid demandTypeId, global::System.String demandTypeName, global::System.Boolean deleted, global::System.Int32 author, global::System.Int32 editor, global::System.DateTime created, global::System.DateTime modified)
        {
            // Sets only the non-nullable properties; RefDemandTypeId is not a parameter and stays
            // null, and no navigation end is set. A null demandTypeName throws from the
            // DemandTypeName setter before anything is returned.
            return new DemandTypes()
            {
                DemandTypeId = demandTypeId,
                DemandTypeName = demandTypeName,
                Deleted = deleted,
                Author = author,
                Editor = editor,
                Created = created,
                Modified = modified
            };
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Der Wert für die Eigenschaft "DemandTypeId"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid DemandTypeId
        {
            get
            {
                return _DemandTypeId;
            }
            set
            {
                // Only the key compares before reporting, so assigning the current DemandTypeId is
                // a no-op, while every other property reports on each write.
                if (_DemandTypeId != value)
                {
                    ReportPropertyChanging("DemandTypeId");
                    _DemandTypeId = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("DemandTypeId");
                }
            }
        }
        private global::System.Guid _DemandTypeId;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "RefDemandTypeId"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Guid> RefDemandTypeId
        {
            get
            {
                return _RefDemandTypeId;
            }
            set
            {
                ReportPropertyChanging("RefDemandTypeId");
                // RefDemandTypeId is a Nullable Guid, so SetValidValue takes no nullability flag
                // and null is stored as is. No code here checks that the Guid matches an existing
                // DemandTypes or differs from DemandTypeId, and this setter does not itself touch
                // DemandTypes2.
                _RefDemandTypeId = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("RefDemandTypeId");
            }
        }
        private Nullable<global::System.Guid> _RefDemandTypeId;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "DemandTypeName"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.String DemandTypeName
        {
            get
            {
                return _DemandTypeName;
            }
            set
            {
                ReportPropertyChanging("DemandTypeName");
                // DemandTypeName is required: null raises a ConstraintException, while an empty
                // string is stored.
                _DemandTypeName = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("DemandTypeName");
            }
        }
        private global::System.String _DemandTypeName;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "Deleted"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
        public global::System.Boolean Deleted
        {
            get
            {
                return _Deleted;
            }
            set
            {
                // A plain flag that nothing in this class reads; it has no effect on the
                // relationship properties below.
                ReportPropertyChanging("Deleted");
                _Deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("Deleted");
            }
        }
        private global::System.Boolean _Deleted;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "Author"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
    
        /// <summary>
        /// Der Wert für die Eigenschaft "Editor"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// Der Wert für die Eigenschaft "Created"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
    
        /// <summary>
        /// Der Wert für die Eigenschaft "Modified"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=false)]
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
        /// Die zugeordnete Auflistung von ".DemandTypes1" erhalten Sie, indem Sie auf die Eigenschaft "DemandTypes1" zugreifen.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("SellaVik.Web.CAT.Model", "FK_DemandTypes_DemandTypes", "DemandTypes1")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SellaVik.Web.CAT.Model.DemandTypes> DemandTypes1
        {
            get
            {
                // DemandTypes1 is the collection end of the self-referencing relationship,
                // registered under the role name DemandTypes1. Both ends share the same
                // relationship name, so the role string alone decides which end is returned.
                // Swapping it with the DemandTypes role used by DemandTypes2 would read the
                // opposite direction.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellaVik.Web.CAT.Model.DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes1");
            }
            set
            {
                // Null is ignored. A non-null collection is installed through
                // InitializeRelatedCollection, as when the serializer restores this property.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellaVik.Web.CAT.Model.DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes1", value);
                }
            }
        }
    
        /// <summary>
        /// Die damit verbundene beiden ".DemandTypes" erhalten Sie, indem Sie auf die Eigenschaft "DemandTypes2" zugreifen,
        ///         oder die Methode "DemandTypes2Reference" verwenden.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("SellaVik.Web.CAT.Model", "FK_DemandTypes_DemandTypes", "DemandTypes")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public SellaVik.Web.CAT.Model.DemandTypes DemandTypes2
        {
            get
            {
                // DemandTypes2 is the single end of the same relationship, but its role name is
                // DemandTypes, not DemandTypes2. Because the property name and the role differ,
                // the string here must stay DemandTypes. Value is null when no related object is
                // held.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellaVik.Web.CAT.Model.DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes").Value;
            }
            // Assigning a DemandTypes sets this end of the self-relationship, and assigning null
            // clears it. The framework keeps the assigned object's DemandTypes1 collection in step
            // with this reference.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellaVik.Web.CAT.Model.DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes").Value = value;
            }
        }
        /// <summary>
        /// Verweisobjekt für die "DemandTypes2" wird die beide Enden einer Beziehung Substantiv-Eigenschaft dargestellt.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<SellaVik.Web.CAT.Model.DemandTypes> DemandTypes2Reference
        {
            get
            {
                // Returns the EntityReference behind DemandTypes2, which offers Load, IsLoaded and
                // the related EntityKey. It uses the same DemandTypes role as the property above.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<SellaVik.Web.CAT.Model.DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes");
            }
            set
            {
                // Null does nothing; only a non-null reference is handed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<SellaVik.Web.CAT.Model.DemandTypes>("SellaVik.Web.CAT.Model.FK_DemandTypes_DemandTypes", "DemandTypes", value);
                }
            }
        }
        /// <summary>
        /// Die zugeordnete Auflistung von ".RequestDemands" erhalten Sie, indem Sie auf die Eigenschaft "RequestDemands" zugreifen.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("SellaVik.Web.CAT.Model", "FK_RequestDemands_DemandTypes", "RequestDemands")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SellaVik.Web.CAT.Model.RequestDemands> RequestDemands
        {
            get
            {
                // RequestDemands, Interventions and InterventionDemands each use their own
                // relationship name with a role equal to the property name, so each collection is
                // fetched on its own on every get.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellaVik.Web.CAT.Model.RequestDemands>("SellaVik.Web.CAT.Model.FK_RequestDemands_DemandTypes", "RequestDemands");
            }
            set
            {
                // As with the other collection setters, null is skipped and the existing
                // collection is kept.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellaVik.Web.CAT.Model.RequestDemands>("SellaVik.Web.CAT.Model.FK_RequestDemands_DemandTypes", "RequestDemands", value);
                }
            }
        }
        /// <summary>
        /// Die zugeordnete Auflistung von ".Interventions" erhalten Sie, indem Sie auf die Eigenschaft "Interventions" zugreifen.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("SellaVik.Web.CAT.Model", "FK_Interventions_DemandTypes", "Interventions")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SellaVik.Web.CAT.Model.Interventions> Interventions
        {
            get
            {
                // Adding an Interventions object here links it to this demand type through
                // FK_Interventions_DemandTypes. Removing it drops that link without deleting the
                // Interventions object itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellaVik.Web.CAT.Model.Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_DemandTypes", "Interventions");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellaVik.Web.CAT.Model.Interventions>("SellaVik.Web.CAT.Model.FK_Interventions_DemandTypes", "Interventions", value);
                }
            }
        }
        /// <summary>
        /// Die zugeordnete Auflistung von ".InterventionDemands" erhalten Sie, indem Sie auf die Eigenschaft "InterventionDemands" zugreifen.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationProperty("SellaVik.Web.CAT.Model", "FK_InterventionDemands_DemandTypes", "InterventionDemands")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<SellaVik.Web.CAT.Model.InterventionDemands> InterventionDemands
        {
            get
            {
                // Reads the InterventionDemands linked by FK_InterventionDemands_DemandTypes. An
                // empty collection is returned when none are attached, never null.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<SellaVik.Web.CAT.Model.InterventionDemands>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "InterventionDemands");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<SellaVik.Web.CAT.Model.InterventionDemands>("SellaVik.Web.CAT.Model.FK_InterventionDemands_DemandTypes", "InterventionDemands", value);
                }
            }
        }

        #endregion
    }

    #endregion
}
