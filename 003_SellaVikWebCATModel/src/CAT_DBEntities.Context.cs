namespace SellaVik.Web.CAT.Model
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    public partial class CAT_DBEntities : ObjectContext
    {
        #region Private Fields
    
        private ObjectSet<DisabilityTypes> _DisabilityTypes;
        private ObjectSet<Entities> _Entities;
        private ObjectSet<RecipientFunctionalLimitations> _RecipientFunctionalLimitations;
        private ObjectSet<RecipientType> _RecipientType;
        private ObjectSet<RequestDemands> _RequestDemands;
        private ObjectSet<RequestFunctionalLimitations> _RequestFunctionalLimitations;
        private ObjectSet<SexTypes> _SexTypes;
        private ObjectSet<SourceTypes> _SourceTypes;
        private ObjectSet<sysdiagrams> _sysdiagrams;
        private ObjectSet<Technicians> _Technicians;
        private ObjectSet<UserProfile> _UserProfile;
        private ObjectSet<webpages_Membership> _webpages_Membership;
        private ObjectSet<webpages_OAuthMembership> _webpages_OAuthMembership;
        private ObjectSet<webpages_Roles> _webpages_Roles;
        private ObjectSet<DemandTypesTreeView> _DemandTypesTreeView;
        private ObjectSet<DependenceGrade> _DependenceGrade;
        private ObjectSet<EntityTypes> _EntityTypes;
        private ObjectSet<FunctionalLimitationsTypes> _FunctionalLimitationsTypes;
        private ObjectSet<Jobs> _Jobs;
        private ObjectSet<JobTypes> _JobTypes;
        private ObjectSet<RecipientDisabilities> _RecipientDisabilities;
        private ObjectSet<RequestDisabilities> _RequestDisabilities;
        private ObjectSet<Sources> _Sources;
        private ObjectSet<DependenceGradeTypes> _DependenceGradeTypes;
        private ObjectSet<ApplicantTypes> _ApplicantTypes;
        private ObjectSet<DemandTypes> _DemandTypes;
        private ObjectSet<RecipientRelations> _RecipientRelations;
        private ObjectSet<Applicants> _Applicants;
        private ObjectSet<RequestDocuments> _RequestDocuments;
        private ObjectSet<Records> _Records;
        private ObjectSet<RecordDocuments> _RecordDocuments;
        private ObjectSet<Recipients> _Recipients;
        private ObjectSet<Requests> _Requests;
        private ObjectSet<Interventions> _Interventions;
        private ObjectSet<InterventionDemands> _InterventionDemands;
        private ObjectSet<Addresses> _Addresses;
        private ObjectSet<Documents> _Documents;

        #endregion
        #region Constructors
    
        /// <summary>
        /// Initializes a new CAT_DBEntities object using the connection string found in the 'CAT_DBEntities' section of the application configuration file.
        /// </summary>
        public CAT_DBEntities() : 
                base("name=CAT_DBEntities", "CAT_DBEntities")
        {
            // Lazy loading lets navigation properties load on first access. That only works while
            // this context is alive and not disposed, so an entity read after the context is
            // disposed cannot load related rows.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new CAT_DBEntities object.
        /// </summary>
        public CAT_DBEntities(string connectionString) : 
                base(connectionString, "CAT_DBEntities")
        {
            // Every constructor sets the same options before OnContextCreated, so partial code
            // sees a uniform context whichever constructor ran.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }
    
        /// <summary>
        /// Initialize a new CAT_DBEntities object.
        /// </summary>
        public CAT_DBEntities(EntityConnection connection) : 
                base(connection, "CAT_DBEntities")
        {
            // The caller keeps the connection it passes in. The second argument names the default
            // container for the entity set names used below.
            this.ContextOptions.LazyLoadingEnabled = true;
            OnContextCreated();
        }

        #endregion
        #region Partial Methods
    
        /// <summary>
        /// This is only a hook. With no partial implementation, the compiler removes both the
        /// declaration and its calls.
        /// </summary>
        partial void OnContextCreated();

        #endregion
        #region ObjectSet Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DisabilityTypes> DisabilityTypes
        {
            get
            {
                // The ObjectSet is created on first use and cached for the life of this context.
                // No lock guards the check, and one context is meant for a single thread.
                if ((_DisabilityTypes == null))
                {
                    // The string must equal the entity set name in the model's container. A
                    // mismatch fails at run time, not at compile time.
                    _DisabilityTypes = base.CreateObjectSet<DisabilityTypes>("DisabilityTypes");
                }
                return _DisabilityTypes;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Entities> Entities
        {
            get
            {
                if ((_Entities == null))
                {
                    // Same lazy creation and caching as above, keyed by the entity set name.
                    _Entities = base.CreateObjectSet<Entities>("Entities");
                }
                return _Entities;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RecipientFunctionalLimitations> RecipientFunctionalLimitations
        {
            get
            {
                if ((_RecipientFunctionalLimitations == null))
                {
                    _RecipientFunctionalLimitations = base.CreateObjectSet<RecipientFunctionalLimitations>("RecipientFunctionalLimitations");
                }
                return _RecipientFunctionalLimitations;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RecipientType> RecipientType
        {
            get
            {
                if ((_RecipientType == null))
                {
                    _RecipientType = base.CreateObjectSet<RecipientType>("RecipientType");
                }
                return _RecipientType;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RequestDemands> RequestDemands
        {
            get
            {
                if ((_RequestDemands == null))
                {
                    _RequestDemands = base.CreateObjectSet<RequestDemands>("RequestDemands");
                }
                return _RequestDemands;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RequestFunctionalLimitations> RequestFunctionalLimitations
        {
            get
            {
                if ((_RequestFunctionalLimitations == null))
                {
                    _RequestFunctionalLimitations = base.CreateObjectSet<RequestFunctionalLimitations>("RequestFunctionalLimitations");
                }
                return _RequestFunctionalLimitations;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SexTypes> SexTypes
        {
            get
            {
                if ((_SexTypes == null))
                {
                    _SexTypes = base.CreateObjectSet<SexTypes>("SexTypes");
                }
                return _SexTypes;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<SourceTypes> SourceTypes
        {
            get
            {
                if ((_SourceTypes == null))
                {
                    _SourceTypes = base.CreateObjectSet<SourceTypes>("SourceTypes");
                }
                return _SourceTypes;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<sysdiagrams> sysdiagrams
        {
            get
            {
                if ((_sysdiagrams == null))
                {
                    // This set maps the diagram table of the database and is exposed like any
                    // other set.
                    _sysdiagrams = base.CreateObjectSet<sysdiagrams>("sysdiagrams");
                }
                return _sysdiagrams;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Technicians> Technicians
        {
            get
            {
                if ((_Technicians == null))
                {
                    _Technicians = base.CreateObjectSet<Technicians>("Technicians");
                }
                return _Technicians;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<UserProfile> UserProfile
        {
            get
            {
                if ((_UserProfile == null))
                {
                    _UserProfile = base.CreateObjectSet<UserProfile>("UserProfile");
                }
                return _UserProfile;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<webpages_Membership> webpages_Membership
        {
            get
            {
                if ((_webpages_Membership == null))
                {
                    _webpages_Membership = base.CreateObjectSet<webpages_Membership>("webpages_Membership");
                }
                return _webpages_Membership;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<webpages_OAuthMembership> webpages_OAuthMembership
        {
            get
            {
                if ((_webpages_OAuthMembership == null))
                {
                    _webpages_OAuthMembership = base.CreateObjectSet<webpages_OAuthMembership>("webpages_OAuthMembership");
                }
                return _webpages_OAuthMembership;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<webpages_Roles> webpages_Roles
        {
            get
            {
                if ((_webpages_Roles == null))
                {
                    _webpages_Roles = base.CreateObjectSet<webpages_Roles>("webpages_Roles");
                }
                return _webpages_Roles;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DemandTypesTreeView> DemandTypesTreeView
        {
            get
            {
                if ((_DemandTypesTreeView == null))
                {
                    // This set is treated like a table here. Rows added through it are inserted
                    // only if the model maps it to a writable store object.
                    _DemandTypesTreeView = base.CreateObjectSet<DemandTypesTreeView>("DemandTypesTreeView");
                }
                return _DemandTypesTreeView;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DependenceGrade> DependenceGrade
        {
            get
            {
                if ((_DependenceGrade == null))
                {
                    _DependenceGrade = base.CreateObjectSet<DependenceGrade>("DependenceGrade");
                }
                return _DependenceGrade;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<EntityTypes> EntityTypes
        {
            get
            {
                if ((_EntityTypes == null))
                {
                    _EntityTypes = base.CreateObjectSet<EntityTypes>("EntityTypes");
                }
                return _EntityTypes;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<FunctionalLimitationsTypes> FunctionalLimitationsTypes
        {
            get
            {
                if ((_FunctionalLimitationsTypes == null))
                {
                    _FunctionalLimitationsTypes = base.CreateObjectSet<FunctionalLimitationsTypes>("FunctionalLimitationsTypes");
                }
                return _FunctionalLimitationsTypes;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Jobs> Jobs
        {
            get
            {
                if ((_Jobs == null))
                {
                    _Jobs = base.CreateObjectSet<Jobs>("Jobs");
                }
                return _Jobs;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<JobTypes> JobTypes
        {
            get
            {
                if ((_JobTypes == null))
                {
                    _JobTypes = base.CreateObjectSet<JobTypes>("JobTypes");
                }
                return _JobTypes;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RecipientDisabilities> RecipientDisabilities
        {
            get
            {
                if ((_RecipientDisabilities == null))
                {
                    _RecipientDisabilities = base.CreateObjectSet<RecipientDisabilities>("RecipientDisabilities");
                }
                return _RecipientDisabilities;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RequestDisabilities> RequestDisabilities
        {
            get
            {
                if ((_RequestDisabilities == null))
                {
                    _RequestDisabilities = base.CreateObjectSet<RequestDisabilities>("RequestDisabilities");
                }
                return _RequestDisabilities;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Sources> Sources
        {
            get
            {
                if ((_Sources == null))
                {
                    _Sources = base.CreateObjectSet<Sources>("Sources");
                }
                return _Sources;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DependenceGradeTypes> DependenceGradeTypes
        {
            get
            {
                if ((_DependenceGradeTypes == null))
                {
                    _DependenceGradeTypes = base.CreateObjectSet<DependenceGradeTypes>("DependenceGradeTypes");
                }
                return _DependenceGradeTypes;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<ApplicantTypes> ApplicantTypes
        {
            get
            {
                if ((_ApplicantTypes == null))
                {
                    _ApplicantTypes = base.CreateObjectSet<ApplicantTypes>("ApplicantTypes");
                }
                return _ApplicantTypes;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<DemandTypes> DemandTypes
        {
            get
            {
                if ((_DemandTypes == null))
                {
                    _DemandTypes = base.CreateObjectSet<DemandTypes>("DemandTypes");
                }
                return _DemandTypes;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RecipientRelations> RecipientRelations
        {
            get
            {
                if ((_RecipientRelations == null))
                {
                    _RecipientRelations = base.CreateObjectSet<RecipientRelations>("RecipientRelations");
                }
                return _RecipientRelations;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Applicants> Applicants
        {
            get
            {
                if ((_Applicants == null))
                {
                    _Applicants = base.CreateObjectSet<Applicants>("Applicants");
                }
                return _Applicants;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RequestDocuments> RequestDocuments
        {
            get
            {
                if ((_RequestDocuments == null))
                {
                    _RequestDocuments = base.CreateObjectSet<RequestDocuments>("RequestDocuments");
                }
                return _RequestDocuments;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Records> Records
        {
            get
            {
                if ((_Records == null))
                {
                    _Records = base.CreateObjectSet<Records>("Records");
                }
                return _Records;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<RecordDocuments> RecordDocuments
        {
            get
            {
                if ((_RecordDocuments == null))
                {
                    _RecordDocuments = base.CreateObjectSet<RecordDocuments>("RecordDocuments");
                }
                return _RecordDocuments;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Recipients> Recipients
        {
            get
            {
                if ((_Recipients == null))
                {
                    _Recipients = base.CreateObjectSet<Recipients>("Recipients");
                }
                return _Recipients;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Requests> Requests
        {
            get
            {
                if ((_Requests == null))
                {
                    _Requests = base.CreateObjectSet<Requests>("Requests");
                }
                return _Requests;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Interventions> Interventions
        {
            get
            {
                if ((_Interventions == null))
                {
                    _Interventions = base.CreateObjectSet<Interventions>("Interventions");
                }
                return _Interventions;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<InterventionDemands> InterventionDemands
        {
            get
            {
                if ((_InterventionDemands == null))
                {
                    _InterventionDemands = base.CreateObjectSet<InterventionDemands>("InterventionDemands");
                }
                return _InterventionDemands;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Addresses> Addresses
        {
            get
            {
                if ((_Addresses == null))
                {
                    _Addresses = base.CreateObjectSet<Addresses>("Addresses");
                }
                return _Addresses;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<Documents> Documents
        {
            get
            {
                if ((_Documents == null))
                {
                    _Documents = base.CreateObjectSet<Documents>("Documents");
                }
                return _Documents;
            }
        }

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the DisabilityTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDisabilityTypes(DisabilityTypes disabilityTypes)
        {
            // AddObject puts the entity in the Added state. Nothing reaches the database until
            // SaveChanges, and a key that is already tracked makes the call throw.
            base.AddObject("DisabilityTypes", disabilityTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Entities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEntities(Entities entities)
        {
            // The entity set name must match the model. A wrong name throws here, not at
            // SaveChanges.
            base.AddObject("Entities", entities);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RecipientFunctionalLimitations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRecipientFunctionalLimitations(RecipientFunctionalLimitations recipientFunctionalLimitations)
        {
            base.AddObject("RecipientFunctionalLimitations", recipientFunctionalLimitations);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RecipientType EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRecipientType(RecipientType recipientType)
        {
            base.AddObject("RecipientType", recipientType);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RequestDemands EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRequestDemands(RequestDemands requestDemands)
        {
            base.AddObject("RequestDemands", requestDemands);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RequestFunctionalLimitations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRequestFunctionalLimitations(RequestFunctionalLimitations requestFunctionalLimitations)
        {
            base.AddObject("RequestFunctionalLimitations", requestFunctionalLimitations);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SexTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSexTypes(SexTypes sexTypes)
        {
            base.AddObject("SexTypes", sexTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the SourceTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSourceTypes(SourceTypes sourceTypes)
        {
            base.AddObject("SourceTypes", sourceTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the sysdiagrams EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTosysdiagrams(sysdiagrams sysdiagrams)
        {
            base.AddObject("sysdiagrams", sysdiagrams);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Technicians EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToTechnicians(Technicians technicians)
        {
            base.AddObject("Technicians", technicians);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the UserProfile EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToUserProfile(UserProfile userProfile)
        {
            base.AddObject("UserProfile", userProfile);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the webpages_Membership EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTowebpages_Membership(webpages_Membership webpages_Membership)
        {
            base.AddObject("webpages_Membership", webpages_Membership);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the webpages_OAuthMembership EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTowebpages_OAuthMembership(webpages_OAuthMembership webpages_OAuthMembership)
        {
            base.AddObject("webpages_OAuthMembership", webpages_OAuthMembership);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the webpages_Roles EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTowebpages_Roles(webpages_Roles webpages_Roles)
        {
            base.AddObject("webpages_Roles", webpages_Roles);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the DemandTypesTreeView EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDemandTypesTreeView(DemandTypesTreeView demandTypesTreeView)
        {
            base.AddObject("DemandTypesTreeView", demandTypesTreeView);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the DependenceGrade EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDependenceGrade(DependenceGrade dependenceGrade)
        {
            base.AddObject("DependenceGrade", dependenceGrade);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the EntityTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToEntityTypes(EntityTypes entityTypes)
        {
            base.AddObject("EntityTypes", entityTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the FunctionalLimitationsTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToFunctionalLimitationsTypes(FunctionalLimitationsTypes functionalLimitationsTypes)
        {
            base.AddObject("FunctionalLimitationsTypes", functionalLimitationsTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Jobs EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToJobs(Jobs jobs)
        {
            base.AddObject("Jobs", jobs);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the JobTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToJobTypes(JobTypes jobTypes)
        {
            base.AddObject("JobTypes", jobTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RecipientDisabilities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRecipientDisabilities(RecipientDisabilities recipientDisabilities)
        {
            base.AddObject("RecipientDisabilities", recipientDisabilities);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RequestDisabilities EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRequestDisabilities(RequestDisabilities requestDisabilities)
        {
            base.AddObject("RequestDisabilities", requestDisabilities);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Sources EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToSources(Sources sources)
        {
            base.AddObject("Sources", sources);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the DependenceGradeTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDependenceGradeTypes(DependenceGradeTypes dependenceGradeTypes)
        {
            base.AddObject("DependenceGradeTypes", dependenceGradeTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the ApplicantTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplicantTypes(ApplicantTypes applicantTypes)
        {
            base.AddObject("ApplicantTypes", applicantTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the DemandTypes EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToDemandTypes(DemandTypes demandTypes)
        {
            base.AddObject("DemandTypes", demandTypes);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RecipientRelations EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRecipientRelations(RecipientRelations recipientRelations)
        {
            base.AddObject("RecipientRelations", recipientRelations);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Applicants EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToApplicants(Applicants applicants)
        {
            // This is the same as Applicants.AddObject. The name-based call exists alongside the
            // typed set.
            base.AddObject("Applicants", applicants);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the RequestDocuments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRequestDocuments(RequestDocuments requestDocuments)
        {
            base.AddObject("RequestDocuments", requestDocuments);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Records EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRecords(Records records)
        {
            base.AddObject("Records", records);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the RecordDocuments EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRecordDocuments(RecordDocuments recordDocuments)
        {
            base.AddObject("RecordDocuments", recordDocuments);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Recipients EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRecipients(Recipients recipients)
        {
            base.AddObject("Recipients", recipients);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Requests EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToRequests(Requests requests)
        {
            base.AddObject("Requests", requests);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the Interventions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInterventions(Interventions interventions)
        {
            base.AddObject("Interventions", interventions);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the InterventionDemands EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToInterventionDemands(InterventionDemands interventionDemands)
        {
            base.AddObject("InterventionDemands", interventionDemands);
        }

        /// <summary>
        /// Deprecated Method for adding a new object to the Addresses EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToAddresses(Addresses addresses)
        {
            // Related objects reachable from the added entity through navigation properties are
            // added along with it.
            base.AddObject("Addresses", addresses);
        }

        #endregion
        #region Function Imports
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        /// <param name="parentid">No Metadata Documentation available.</param>
        /// <param name="demandTypeName">No Metadata Documentation available.</param>
        /// <param name="author">No Metadata Documentation available.</param>
        /// <param name="editor">No Metadata Documentation available.</param>
        /// <param name="id">No Metadata Documentation available.</param>
        public int AddDemandType(Nullable<global::System.Guid> parentid, string demandTypeName, Nullable<int> author, Nullable<int> editor, ObjectParameter id)
        {
            // Each argument gets an ObjectParameter whether it is null or not. The function import
            // expects every declared parameter to be present, so none can be skipped.
            ObjectParameter parentidParameter;
            if (parentid.HasValue)
            {
                parentidParameter = new ObjectParameter("parentid", parentid);
            }
            else
            {
                // A null parentid is still sent as a Guid-typed parameter, so the procedure gets a
                // database NULL of the right type. A null parentid can therefore create a demand
                // type with no parent.
                parentidParameter = new ObjectParameter("parentid", typeof(global::System.Guid));
            }
    
            ObjectParameter demandTypeNameParameter;
            if (demandTypeName != null)
            {
                demandTypeNameParameter = new ObjectParameter("demandTypeName", demandTypeName);
            }
            else
            {
                // A null name is sent as a typed NULL string. Whether a null name is accepted is
                // up to the procedure.
                demandTypeNameParameter = new ObjectParameter("demandTypeName", typeof(string));
            }
    
            ObjectParameter authorParameter;
            if (author.HasValue)
            {
                authorParameter = new ObjectParameter("author", author);
            }
            else
            {
                // A null author or editor is sent as a database NULL typed as int.
                authorParameter = new ObjectParameter("author", typeof(int));
            }
    
            ObjectParameter editorParameter;
            if (editor.HasValue)
            {
                editorParameter = new ObjectParameter("editor", editor);
            }
            else
            {
                editorParameter = new ObjectParameter("editor", typeof(int));
            }
    
            // ExecuteFunction without a result type returns the number of rows the procedure
            // reports as affected, not the new key. The new id comes back through the caller's id
            // ObjectParameter, which holds its value only after this call returns. The parameter
            // names and the function name must match the function import in the model.
            return base.ExecuteFunction("AddDemandType", parentidParameter, demandTypeNameParameter, authorParameter, editorParameter, id);
        }

        #endregion
    }
}
