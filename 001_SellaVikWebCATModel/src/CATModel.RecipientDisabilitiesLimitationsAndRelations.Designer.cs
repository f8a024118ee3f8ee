namespace SellaVik.Web.CAT.Model {
    using System.Data.Objects.DataClasses;
    
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RecipientDisabilities")]
    public class RecipientDisabilities : EntityObject {
        
        private global::System.Guid _RefRecipienttId;
        
        private global::System.Guid _RefDisabilityTypeId;
        
        private bool _Deleted;
        
        private int _Author;
        
        private int _Editor;
        
        private global::System.DateTime _Created;
        
        private global::System.DateTime _Modified;
        
        public static RecipientDisabilities CreateRecipientDisabilities(global::System.Guid refRecipienttId, global::System.Guid refDisabilityTypeId, bool deleted, int author, int editor, global::System.DateTime created, global::System.DateTime modified) {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid RefRecipienttId {
            get {
                return this._RefRecipienttId;
            }
            set {
                if ((this._RefRecipienttId != value)) {
                    this.ReportPropertyChanging("RefRecipienttId");
                    this._RefRecipienttId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RefRecipienttId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid RefDisabilityTypeId {
            get {
                return this._RefDisabilityTypeId;
            }
            set {
                if ((this._RefDisabilityTypeId != value)) {
                    this.ReportPropertyChanging("RefDisabilityTypeId");
                    this._RefDisabilityTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RefDisabilityTypeId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Deleted {
            get {
                return this._Deleted;
            }
            set {
                this.ReportPropertyChanging("Deleted");
                this._Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Deleted");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Author {
            get {
                return this._Author;
            }
            set {
                this.ReportPropertyChanging("Author");
                this._Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Author");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Editor {
            get {
                return this._Editor;
            }
            set {
                this.ReportPropertyChanging("Editor");
                this._Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Editor");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Created {
            get {
                return this._Created;
            }
            set {
                this.ReportPropertyChanging("Created");
                this._Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Created");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Modified {
            get {
                return this._Modified;
            }
            set {
                this.ReportPropertyChanging("Modified");
                this._Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Modified");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientDisabilities_DisabilityTypes", "DisabilityTypes")]
        public DisabilityTypes DisabilityTypes {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "DisabilityTypes").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "DisabilityTypes").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<DisabilityTypes> DisabilityTypesReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "DisabilityTypes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<DisabilityTypes>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_DisabilityTypes", "DisabilityTypes", value);
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientDisabilities_Recipients", "Recipients")]
        public Recipients Recipients {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "Recipients").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "Recipients").Value = value;
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<Recipients> RecipientsReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "Recipients");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "Recipients", value);
                }
            }
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RecipientFunctionalLimitations")]
    public class RecipientFunctionalLimitations : EntityObject {
        
        private global::System.Guid _RefRecipientId;
        
        private global::System.Guid _RefFunctionalLimitationTypeId;
        
        private string _RFSDescription;
        private bool _Deleted;

        private int _Author;
        
        private int _Editor;
        
        private global::System.DateTime _Created;
        
        private global::System.DateTime _Modified;
        
        public static RecipientFunctionalLimitations CreateRecipientFunctionalLimitations(global::System.Guid refRecipientId, global::System.Guid refFunctionalLimitationTypeId, bool deleted, int author, int editor, global::System.DateTime created, global::System.DateTime modified) {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid RefRecipientId {
            get {
                return this._RefRecipientId;
            }
            set {
                if ((this._RefRecipientId != value)) {
                    this.ReportPropertyChanging("RefRecipientId");
                    this._RefRecipientId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RefRecipientId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid RefFunctionalLimitationTypeId {
            get {
                return this._RefFunctionalLimitationTypeId;
            }
            set {
                if ((this._RefFunctionalLimitationTypeId != value)) {
                    this.ReportPropertyChanging("RefFunctionalLimitationTypeId");
                    this._RefFunctionalLimitationTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RefFunctionalLimitationTypeId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public string RFSDescription {
            get {
                return this._RFSDescription;
            }
            set {
                this.ReportPropertyChanging("RFSDescription");
                this._RFSDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("RFSDescription");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Deleted {
            get {
                return this._Deleted;
            }
            set {
                this.ReportPropertyChanging("Deleted");
                this._Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Deleted");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Author {
            get {
                return this._Author;
            }
            set {
                this.ReportPropertyChanging("Author");
                this._Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Author");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Editor {
            get {
                return this._Editor;
            }
            set {
                this.ReportPropertyChanging("Editor");
                this._Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Editor");
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Created {
            get {
                return this._Created;
            }
            set {
                this.ReportPropertyChanging("Created");
                this._Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Created");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Modified {
            get {
                return this._Modified;
            }
            set {
                this.ReportPropertyChanging("Modified");
                this._Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Modified");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes")]
        public FunctionalLimitationsTypes FunctionalLimitationsTypes {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes").Value = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<FunctionalLimitationsTypes> FunctionalLimitationsTypesReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<FunctionalLimitationsTypes>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_FunctionalStatusTypes", "FunctionalLimitationsTypes", value);
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientFunctionalStatus_Recipients", "Recipients")]
        public Recipients Recipients {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "Recipients").Value;
            }
            set {
                ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "Recipients").Value = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public EntityReference<Recipients> RecipientsReference {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "Recipients");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedReference<Recipients>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "Recipients", value);
                }
            }
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(IsReference = true)]
    [global::System.Serializable()]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RecipientRelations")]
    public class RecipientRelations : EntityObject {
        
        private global::System.Guid _RecipientRelationId;
        
        private string _RecipientRelationName;
        
        private bool _Deleted;
        
        private int _Author;
        
        private int _Editor;
        
        private global::System.DateTime _Created;
        
        private global::System.DateTime _Modified;
        
        public static RecipientRelations CreateRecipientRelations(global::System.Guid recipientRelationId, string recipientRelationName, bool deleted, int author, int editor, global::System.DateTime created, global::System.DateTime modified) {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public global::System.Guid RecipientRelationId {
            get {
                return this._RecipientRelationId;
            }
            set {
                if ((this._RecipientRelationId != value)) {
                    this.ReportPropertyChanging("RecipientRelationId");
                    this._RecipientRelationId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("RecipientRelationId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public string RecipientRelationName {
            get {
                return this._RecipientRelationName;
            }
            set {
                this.ReportPropertyChanging("RecipientRelationName");
                this._RecipientRelationName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("RecipientRelationName");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public bool Deleted {
            get {
                return this._Deleted;
            }
            set {
                this.ReportPropertyChanging("Deleted");
                this._Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Deleted");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Author {
            get {
                return this._Author;
            }
            set {
                this.ReportPropertyChanging("Author");
                this._Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Author");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int Editor {
            get {
                return this._Editor;
            }
            set {
                this.ReportPropertyChanging("Editor");
                this._Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Editor");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Created {
            get {
                return this._Created;
            }
            set {
                this.ReportPropertyChanging("Created");
                this._Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Created");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public global::System.DateTime Modified {
            get {
                return this._Modified;
            }
            set {
                this.ReportPropertyChanging("Modified");
                this._Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("Modified");
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnore()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_RecipientRelations", "Requests")]
        public EntityCollection<Requests> Requests {
            get {
                return ((IEntityWithRelationships)(this)).RelationshipManager.GetRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_RecipientRelations", "Requests");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)(this)).RelationshipManager.InitializeRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_RecipientRelations", "Requests", value);
                }
            }
        }
    }
}
