namespace SellaVik.Web.CAT.Model
{
    #region Enumerations
    #endregion
    
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="sysdiagrams")]
    public partial class sysdiagrams : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new sysdiagrams object.
        /// </summary>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="principal_id">Initial value of the principal_id property.</param>
        /// <param name="diagram_id">Initial value of the diagram_id property.</param>
        public static sysdiagrams Createsysdiagrams(string name, int principal_id, int diagram_id)
        {
            // Only name, principal_id and diagram_id are required; version and definition are
            // nullable and stay null until set.
            sysdiagrams sysdiagrams = new sysdiagrams();
            sysdiagrams.name = name;
            sysdiagrams.principal_id = principal_id;
            sysdiagrams.diagram_id = diagram_id;
            return sysdiagrams;
        }
        #endregion
        #region Primitive Properties
        /// <summary>
        /// Propiedad escalar name del tipo de entidad sysdiagrams//En SQL Server asocia el nombre del diagrama con el nombre de la tabla. Es la parte del nombre en el nivel del objeto.//Consulte también la EDM.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // name is non-nullable even though it is not the key; a null throws
                // ConstraintException.
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private string _name;
        partial void OnnameChanging(string value);
        partial void OnnameChanged();
    
        /// <summary>
        /// Propiedad escalar principal_id del tipo de entidad sysdiagrams//En SQL Server registra el identificador de entidad de seguridad del usuario del propietario.//Consulte también la EDM.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int principal_id
        {
            get
            {
                return _principal_id;
            }
            set
            {
                Onprincipal_idChanging(value);
                ReportPropertyChanging("principal_id");
                _principal_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("principal_id");
                Onprincipal_idChanged();
            }
        }
        private int _principal_id;
        partial void Onprincipal_idChanging(int value);
        partial void Onprincipal_idChanged();
    
        /// <summary>
        /// Propiedad escalar diagram_id del tipo de entidad sysdiagrams//Consulte también la EDM.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int diagram_id
        {
            get
            {
                return _diagram_id;
            }
            set
            {
                // diagram_id alone is the entity key, so the guard applies to it and not to name
                // or principal_id.
                if (_diagram_id != value)
                {
                    Ondiagram_idChanging(value);
                    ReportPropertyChanging("diagram_id");
                    _diagram_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("diagram_id");
                    Ondiagram_idChanged();
                }
            }
        }
        private int _diagram_id;
        partial void Ondiagram_idChanging(int value);
        partial void Ondiagram_idChanged();
    
        /// <summary>
        /// Propiedad escalar version del tipo de entidad sysdiagrams//En SQL Server registra la versión de la aplicación. Es definida por las aplicaciones para realizar el seguimiento de las versiones redefinidas de los diagramas (de forma similar al #versioning).//Consulte también la EDM.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> version
        {
            get
            {
                return _version;
            }
            set
            {
                OnversionChanging(value);
                ReportPropertyChanging("version");
                // version is Nullable<int>, so null is passed through and stored as a database
                // null.
                _version = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("version");
                OnversionChanged();
            }
        }
        private global::System.Nullable<int> _version;
        partial void OnversionChanging(global::System.Nullable<int> value);
        partial void OnversionChanged();
    
        /// <summary>
        /// Propiedad escalar definition del tipo de entidad sysdiagrams//En SQL Server registra las imágenes del modelo y demás información. Es el nombre de la propiedad oculta diagram1.//Consulte también la EDM.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] definition
        {
            get
            {
                // The getter goes through GetValidValue rather than returning the field directly,
                // unlike the scalar properties above.
                return global::System.Data.Objects.DataClasses.StructuralObject.GetValidValue(_definition);
            }
            set
            {
                OndefinitionChanging(value);
                ReportPropertyChanging("definition");
                // The true argument allows null, so an absent diagram definition is stored as null
                // rather than rejected.
                _definition = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("definition");
                OndefinitionChanged();
            }
        }
        private byte[] _definition;
        partial void OndefinitionChanging(byte[] value);
        partial void OndefinitionChanged();
    
        #endregion
    
    }
}
