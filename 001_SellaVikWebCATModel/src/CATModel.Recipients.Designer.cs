namespace SellaVik.Web.CAT.Model
{
	#region Entities

	#region Recipients
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="Recipients")]
	[global::System.Serializable()]
	public partial class Recipients : global::System.Data.Objects.DataClasses.EntityObject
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
		public static Recipients CreateRecipients(global::System.Guid recipientId, global::System.Guid refRecipientType, int recipientType, string recipientName, string recipientLastName, string recipientFullName, global::System.Guid refSexType, int sexType, bool deleted, int author, int editor, global::System.DateTime created, global::System.DateTime modified)
		{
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
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
					OnRecipientIdChanging(value);
					ReportPropertyChanging("RecipientId");
					_RecipientId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("RecipientId");
					OnRecipientIdChanged();
				}
			}
		}
		private global::System.Guid _RecipientId;
		partial void OnRecipientIdChanging(global::System.Guid value);
		partial void OnRecipientIdChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Guid RefRecipientType
		{
			get
			{
				return _RefRecipientType;
			}
			set
			{
				OnRefRecipientTypeChanging(value);
				ReportPropertyChanging("RefRecipientType");
				_RefRecipientType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RefRecipientType");
				OnRefRecipientTypeChanged();
			}
		}
		private global::System.Guid _RefRecipientType;
		partial void OnRefRecipientTypeChanging(global::System.Guid value);
		partial void OnRefRecipientTypeChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int RecipientType
		{
			get
			{
				return _RecipientType;
			}
			set
			{
				OnRecipientTypeChanging(value);
				ReportPropertyChanging("RecipientType");
				_RecipientType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RecipientType");
				OnRecipientTypeChanged();
			}
		}
		private int _RecipientType;
		partial void OnRecipientTypeChanging(int value);
		partial void OnRecipientTypeChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientName
		{
			get
			{
				return _RecipientName;
			}
			set
			{
				OnRecipientNameChanging(value);
				ReportPropertyChanging("RecipientName");
				_RecipientName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("RecipientName");
				OnRecipientNameChanged();
			}
		}
		private string _RecipientName;
		partial void OnRecipientNameChanging(string value);
		partial void OnRecipientNameChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientLastName
		{
			get
			{
				return _RecipientLastName;
			}
			set
			{
				OnRecipientLastNameChanging(value);
				ReportPropertyChanging("RecipientLastName");
				_RecipientLastName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("RecipientLastName");
				OnRecipientLastNameChanged();
			}
		}
		private string _RecipientLastName;
		partial void OnRecipientLastNameChanging(string value);
		partial void OnRecipientLastNameChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientFullName
		{
			get
			{
				return _RecipientFullName;
			}
			set
			{
				OnRecipientFullNameChanging(value);
				ReportPropertyChanging("RecipientFullName");
				_RecipientFullName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("RecipientFullName");
				OnRecipientFullNameChanged();
			}
		}
		private string _RecipientFullName;
		partial void OnRecipientFullNameChanging(string value);
		partial void OnRecipientFullNameChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientIdentifier
		{
			get
			{
				return _RecipientIdentifier;
			}
			set
			{
				OnRecipientIdentifierChanging(value);
				ReportPropertyChanging("RecipientIdentifier");
				_RecipientIdentifier = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RecipientIdentifier");
				OnRecipientIdentifierChanged();
			}
		}
		private string _RecipientIdentifier;
		partial void OnRecipientIdentifierChanging(string value);
		partial void OnRecipientIdentifierChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> RecipientBirthDate
		{
			get
			{
				return _RecipientBirthDate;
			}
			set
			{
				OnRecipientBirthDateChanging(value);
				ReportPropertyChanging("RecipientBirthDate");
				_RecipientBirthDate = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RecipientBirthDate");
				OnRecipientBirthDateChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _RecipientBirthDate;
		partial void OnRecipientBirthDateChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnRecipientBirthDateChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.DateTime> RecipientAge
		{
			get
			{
				return _RecipientAge;
			}
			set
			{
				OnRecipientAgeChanging(value);
				ReportPropertyChanging("RecipientAge");
				_RecipientAge = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RecipientAge");
				OnRecipientAgeChanged();
			}
		}
		private global::System.Nullable<global::System.DateTime> _RecipientAge;
		partial void OnRecipientAgeChanging(global::System.Nullable<global::System.DateTime> value);
		partial void OnRecipientAgeChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Guid RefSexType
		{
			get
			{
				return _RefSexType;
			}
			set
			{
				OnRefSexTypeChanging(value);
				ReportPropertyChanging("RefSexType");
				_RefSexType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RefSexType");
				OnRefSexTypeChanged();
			}
		}
		private global::System.Guid _RefSexType;
		partial void OnRefSexTypeChanging(global::System.Guid value);
		partial void OnRefSexTypeChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int SexType
		{
			get
			{
				return _SexType;
			}
			set
			{
				OnSexTypeChanging(value);
				ReportPropertyChanging("SexType");
				_SexType = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("SexType");
				OnSexTypeChanged();
			}
		}
		private int _SexType;
		partial void OnSexTypeChanging(int value);
		partial void OnSexTypeChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientPhone
		{
			get
			{
				return _RecipientPhone;
			}
			set
			{
				OnRecipientPhoneChanging(value);
				ReportPropertyChanging("RecipientPhone");
				_RecipientPhone = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RecipientPhone");
				OnRecipientPhoneChanged();
			}
		}
		private string _RecipientPhone;
		partial void OnRecipientPhoneChanging(string value);
		partial void OnRecipientPhoneChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientEmail
		{
			get
			{
				return _RecipientEmail;
			}
			set
			{
				OnRecipientEmailChanging(value);
				ReportPropertyChanging("RecipientEmail");
				_RecipientEmail = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RecipientEmail");
				OnRecipientEmailChanged();
			}
		}
		private string _RecipientEmail;
		partial void OnRecipientEmailChanging(string value);
		partial void OnRecipientEmailChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientAddress
		{
			get
			{
				return _RecipientAddress;
			}
			set
			{
				OnRecipientAddressChanging(value);
				ReportPropertyChanging("RecipientAddress");
				_RecipientAddress = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RecipientAddress");
				OnRecipientAddressChanged();
			}
		}
		private string _RecipientAddress;
		partial void OnRecipientAddressChanging(string value);
		partial void OnRecipientAddressChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientPostalCode
		{
			get
			{
				return _RecipientPostalCode;
			}
			set
			{
				OnRecipientPostalCodeChanging(value);
				ReportPropertyChanging("RecipientPostalCode");
				_RecipientPostalCode = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RecipientPostalCode");
				OnRecipientPostalCodeChanged();
			}
		}
		private string _RecipientPostalCode;
		partial void OnRecipientPostalCodeChanging(string value);
		partial void OnRecipientPostalCodeChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientCity
		{
			get
			{
				return _RecipientCity;
			}
			set
			{
				OnRecipientCityChanging(value);
				ReportPropertyChanging("RecipientCity");
				_RecipientCity = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RecipientCity");
				OnRecipientCityChanged();
			}
		}
		private string _RecipientCity;
		partial void OnRecipientCityChanging(string value);
		partial void OnRecipientCityChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientRegion
		{
			get
			{
				return _RecipientRegion;
			}
			set
			{
				OnRecipientRegionChanging(value);
				ReportPropertyChanging("RecipientRegion");
				_RecipientRegion = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RecipientRegion");
				OnRecipientRegionChanged();
			}
		}
		private string _RecipientRegion;
		partial void OnRecipientRegionChanging(string value);
		partial void OnRecipientRegionChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientDiagnostic
		{
			get
			{
				return _RecipientDiagnostic;
			}
			set
			{
				OnRecipientDiagnosticChanging(value);
				ReportPropertyChanging("RecipientDiagnostic");
				_RecipientDiagnostic = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RecipientDiagnostic");
				OnRecipientDiagnosticChanged();
			}
		}
		private string _RecipientDiagnostic;
		partial void OnRecipientDiagnosticChanging(string value);
		partial void OnRecipientDiagnosticChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientActualSituation
		{
			get
			{
				return _RecipientActualSituation;
			}
			set
			{
				OnRecipientActualSituationChanging(value);
				ReportPropertyChanging("RecipientActualSituation");
				_RecipientActualSituation = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RecipientActualSituation");
				OnRecipientActualSituationChanged();
			}
		}
		private string _RecipientActualSituation;
		partial void OnRecipientActualSituationChanging(string value);
		partial void OnRecipientActualSituationChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientDisabilityDescription
		{
			get
			{
				return _RecipientDisabilityDescription;
			}
			set
			{
				OnRecipientDisabilityDescriptionChanging(value);
				ReportPropertyChanging("RecipientDisabilityDescription");
				_RecipientDisabilityDescription = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
				ReportPropertyChanged("RecipientDisabilityDescription");
				OnRecipientDisabilityDescriptionChanged();
			}
		}
		private string _RecipientDisabilityDescription;
		partial void OnRecipientDisabilityDescriptionChanging(string value);
		partial void OnRecipientDisabilityDescriptionChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Nullable<global::System.Guid> RefDependenceGradeId
		{
			get
			{
				return _RefDependenceGradeId;
			}
			set
			{
				OnRefDependenceGradeIdChanging(value);
				ReportPropertyChanging("RefDependenceGradeId");
				_RefDependenceGradeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("RefDependenceGradeId");
				OnRefDependenceGradeIdChanged();
			}
		}
		private global::System.Nullable<global::System.Guid> _RefDependenceGradeId;
		partial void OnRefDependenceGradeIdChanging(global::System.Nullable<global::System.Guid> value);
		partial void OnRefDependenceGradeIdChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool Deleted
		{
			get
			{
				return _Deleted;
			}
			set
			{
				OnDeletedChanging(value);
				ReportPropertyChanging("Deleted");
				_Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Deleted");
				OnDeletedChanged();
			}
		}
		private bool _Deleted;
		partial void OnDeletedChanging(bool value);
		partial void OnDeletedChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Author
		{
			get
			{
				return _Author;
			}
			set
			{
				OnAuthorChanging(value);
				ReportPropertyChanging("Author");
				_Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Author");
				OnAuthorChanged();
			}
		}
		private int _Author;
		partial void OnAuthorChanging(int value);
		partial void OnAuthorChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Editor
		{
			get
			{
				return _Editor;
			}
			set
			{
				OnEditorChanging(value);
				ReportPropertyChanging("Editor");
				_Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Editor");
				OnEditorChanged();
			}
		}
		private int _Editor;
		partial void OnEditorChanging(int value);
		partial void OnEditorChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
				_Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Created");
				OnCreatedChanged();
			}
		}
		private global::System.DateTime _Created;
		partial void OnCreatedChanging(global::System.DateTime value);
		partial void OnCreatedChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
				_Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Modified");
				OnModifiedChanged();
			}
		}
		private global::System.DateTime _Modified;
		partial void OnModifiedChanging(global::System.DateTime value);
		partial void OnModifiedChanged();

		#endregion

		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientDisabilities_Recipients", "RecipientDisabilities")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityCollection<RecipientDisabilities> RecipientDisabilities
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecipientDisabilities>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "RecipientDisabilities");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecipientDisabilities>("SellaVik.Web.CAT.Model.FK_RecipientDisabilities_Recipients", "RecipientDisabilities", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_RecipientFunctionalStatus_Recipients", "RecipientFunctionalLimitations")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityCollection<RecipientFunctionalLimitations> RecipientFunctionalLimitations
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<RecipientFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "RecipientFunctionalLimitations");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<RecipientFunctionalLimitations>("SellaVik.Web.CAT.Model.FK_RecipientFunctionalStatus_Recipients", "RecipientFunctionalLimitations", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Recipients_RecipientType", "RecipientType")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public RecipientType RecipientType1
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecipientType>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "RecipientType").Value;
			}
			set
			{
				((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecipientType>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "RecipientType").Value = value;
			}
		}
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.ComponentModel.Browsable(false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityReference<RecipientType> RecipientType1Reference
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<RecipientType>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "RecipientType");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<RecipientType>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "RecipientType", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Requests_Recipients", "Requests")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityCollection<Requests> Requests
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_Recipients", "Requests");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Requests>("SellaVik.Web.CAT.Model.FK_Requests_Recipients", "Requests", value);
				}
			}
		}
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Addresses_Recipients", "Addresses")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityCollection<Addresses> Addresses
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Addresses>("SellaVik.Web.CAT.Model.FK_Addresses_Recipients", "Addresses");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Addresses>("SellaVik.Web.CAT.Model.FK_Addresses_Recipients", "Addresses", value);
				}
			}
		}

		#endregion

	}
	
	#endregion
	
	#region RecipientType
	/// <summary>
	/// No Metadata Documentation available.
	/// </summary>
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="SellaVik.Web.CAT.Model", Name="RecipientType")]
	[global::System.Serializable()]
	public partial class RecipientType : global::System.Data.Objects.DataClasses.EntityObject
	{
		#region Factory Method
	
		/// <summary>
		/// Create a new RecipientType object.
		/// </summary>
		/// <param name="recipientTypeId">Initial value of the RecipientTypeId property.</param>
		/// <param name="recipientTypeName">Initial value of the RecipientTypeName property.</param>
		/// <param name="author">Initial value of the Author property.</param>
		/// <param name="editor">Initial value of the Editor property.</param>
		/// <param name="created">Initial value of the Created property.</param>
		/// <param name="modified">Initial value of the Modified property.</param>
		/// <param name="deleted">Initial value of the Deleted property.</param>
		public static RecipientType CreateRecipientType(global::System.Guid recipientTypeId, string recipientTypeName, int author, int editor, global::System.DateTime created, global::System.DateTime modified, bool deleted)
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
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Guid RecipientTypeId
		{
			get
			{
				return _RecipientTypeId;
			}
			set
			{
				if (_RecipientTypeId != value)
				{
					OnRecipientTypeIdChanging(value);
					ReportPropertyChanging("RecipientTypeId");
					_RecipientTypeId = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
					ReportPropertyChanged("RecipientTypeId");
					OnRecipientTypeIdChanged();
				}
			}
		}
		private global::System.Guid _RecipientTypeId;
		partial void OnRecipientTypeIdChanging(global::System.Guid value);
		partial void OnRecipientTypeIdChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public string RecipientTypeName
		{
			get
			{
				return _RecipientTypeName;
			}
			set
			{
				OnRecipientTypeNameChanging(value);
				ReportPropertyChanging("RecipientTypeName");
				_RecipientTypeName = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
				ReportPropertyChanged("RecipientTypeName");
				OnRecipientTypeNameChanged();
			}
		}
		private string _RecipientTypeName;
		partial void OnRecipientTypeNameChanging(string value);
		partial void OnRecipientTypeNameChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Author
		{
			get
			{
				return _Author;
			}
			set
			{
				OnAuthorChanging(value);
				ReportPropertyChanging("Author");
				_Author = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Author");
				OnAuthorChanged();
			}
		}
		private int _Author;
		partial void OnAuthorChanging(int value);
		partial void OnAuthorChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public int Editor
		{
			get
			{
				return _Editor;
			}
			set
			{
				OnEditorChanging(value);
				ReportPropertyChanging("Editor");
				_Editor = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Editor");
				OnEditorChanged();
			}
		}
		private int _Editor;
		partial void OnEditorChanging(int value);
		partial void OnEditorChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
				_Created = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Created");
				OnCreatedChanged();
			}
		}
		private global::System.DateTime _Created;
		partial void OnCreatedChanging(global::System.DateTime value);
		partial void OnCreatedChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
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
				_Modified = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Modified");
				OnModifiedChanged();
			}
		}
		private global::System.DateTime _Modified;
		partial void OnModifiedChanging(global::System.DateTime value);
		partial void OnModifiedChanged();
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public bool Deleted
		{
			get
			{
				return _Deleted;
			}
			set
			{
				OnDeletedChanging(value);
				ReportPropertyChanging("Deleted");
				_Deleted = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
				ReportPropertyChanged("Deleted");
				OnDeletedChanged();
			}
		}
		private bool _Deleted;
		partial void OnDeletedChanging(bool value);
		partial void OnDeletedChanged();

		#endregion

		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore()]
		[global::System.Xml.Serialization.SoapIgnore()]
		[global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("SellaVik.Web.CAT.Model", "FK_Recipients_RecipientType", "Recipients")]
		[global::System.Runtime.Serialization.DataMemberAttribute()]
		public global::System.Data.Objects.DataClasses.EntityCollection<Recipients> Recipients
		{
			get
			{
				return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Recipients>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "Recipients");
			}
			set
			{
				if ((value != null))
				{
					((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Recipients>("SellaVik.Web.CAT.Model.FK_Recipients_RecipientType", "Recipients", value);
				}
			}
		}

		#endregion

	}
	
	#endregion

	#endregion
	
}
