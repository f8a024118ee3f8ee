/*
 * Defines the DemandTypesTreeView entity, which has no navigation properties. It holds a nullable
 * Int64 row, a DemandTypeId and a DemandTypeName that together form the entity key, an optional
 * DemandTypeNode text and an optional Int16 DemandTypeLevel. Instances come from
 * CreateDemandTypesTreeView or from queries, and each setter passes its value through
 * StructuralObject.SetValidValue between change notifications.
 */
using System;
using System.Data.Objects.DataClasses;

namespace SellaVik.Web.CAT.Model
{
    #region METADATA
    /// <summary>
    /// The class attributes match those of the other entities. Because this type has no navigation
    /// properties, IsReference=true matters only when one instance is reachable twice in a
    /// serialized object graph.
    /// </summary>
    [System.Data.Objects.DataClasses.EdmEntityType(NamespaceName="SellaVik.Web.CAT.Model", Name="DemandTypesTreeView")]
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    public class DemandTypesTreeView : System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Objekt "DemandTypesTreeView" mit dem Standardkonstruktor erstellen.
        /// </summary>
        /// <param name="demandTypeId">Wert der Eigenschaft "DemandTypeId".</param>
        /// <param name="demandTypeName">Wert der Eigenschaft "DemandTypeName".</param>
        public static DemandTypesTreeView CreateDemandTypesTreeView(global::System.Guid demandTypeId, global::System.String demandTypeName)
        {
            // Only the two key parts are parameters, so row, DemandTypeNode and DemandTypeLevel
            // stay null. A null demandTypeName throws a ConstraintException.
            return new DemandTypesTreeView()
            {
                DemandTypeId = demandTypeId,
                DemandTypeName = demandTypeName
            };
        }
        #endregion

        #region Primitive Properties
        /// <summary>
        /// Der Wert für die Eigenschaft "row"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int64> row
        {
            get
            {
                return _row;
            }
            set
            {
                // row is a nullable Int64 with no check, so null and any number, negative ones
                // included, are stored as given. It is not part of the key.
                ReportPropertyChanging("row");
                _row = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("row");
            }
        }
        private Nullable<global::System.Int64> _row;
    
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
                // DemandTypeId and DemandTypeName together form the key. Two objects with the same
                // Guid g but the names A and B therefore count as two distinct entities. Both key
                // setters compare before reporting.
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
        /// Der Wert für die Eigenschaft "DemandTypeName"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public global::System.String DemandTypeName
        {
            get
            {
                return _DemandTypeName;
            }
            set
            {
                // String != compares by value, so assigning an equal string from another instance
                // is a no-op. A different name changes the key and falls under the same
                // restriction as any key change on a tracked entity.
                if (_DemandTypeName != value)
                {
                    ReportPropertyChanging("DemandTypeName");
                    _DemandTypeName = StructuralObject.SetValidValue(value, false);
                    ReportPropertyChanged("DemandTypeName");
                }
            }
        }
        private global::System.String _DemandTypeName;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "DemandTypeNode"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.String DemandTypeNode
        {
            get
            {
                return _DemandTypeNode;
            }
            set
            {
                ReportPropertyChanging("DemandTypeNode");
                _DemandTypeNode = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("DemandTypeNode");
            }
        }
        private global::System.String _DemandTypeNode;
    
        /// <summary>
        /// Der Wert für die Eigenschaft "DemandTypeLevel"
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarProperty(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<global::System.Int16> DemandTypeLevel
        {
            get
            {
                return _DemandTypeLevel;
            }
            set
            {
                ReportPropertyChanging("DemandTypeLevel");
                // DemandTypeLevel is a nullable Int16, so only values from -32768 to 32767 can
                // reach this setter, and null is stored as is.
                _DemandTypeLevel = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("DemandTypeLevel");
            }
        }
        private Nullable<global::System.Int16> _DemandTypeLevel;

        #endregion


    }

    #endregion
}
