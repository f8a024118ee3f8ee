-- CAT_DB schema for SQLite (stands in for the SQL Server database of CAT_DBEntities).
-- Column names are the property names of the entity classes; CAT_DB.ssdl describes the same tables.
-- Guids are lower-case text (BinaryGUID=False), dates ISO8601 text (DateTimeFormat=ISO8601).
-- Create a database with:  sqlite3 cat.db < CAT_DB.sql && sqlite3 cat.db < CAT_DB.seed.sql
--
-- Computed by the database (StoreGeneratedPattern in CAT_DB.ssdl, never written by Entity Framework):
--   *FullName        "Name LastName" (generated columns);
--   Recipients.SexType, Requests.SexType
--                    SexTypes.SexCode of the chosen RefSexType (triggers at the end):
--                    0 undefined, 1 women, 2 men, as the statistics count them;
--   Recipients.RecipientType, Requests.RecipientType
--                    RecipientType.TypeCode of the chosen RefRecipientType (triggers at the end);
--   UserProfile.UserId, webpages_Roles.RoleId, sysdiagrams.diagram_id
--                    INTEGER PRIMARY KEY AUTOINCREMENT;
--   Documents.DocId, DependenceGradeTypes.DependenceGradeId, EntityTypes.EntityTypeId, JobTypes.JobTypeId,
--   SexTypes.SexId, SourceTypes.SourceTypeId, Technicians.TechnicianId
--                    a random Guid when the insert leaves it out (their repositories do not set it).

CREATE TABLE ApplicantTypes (
    ApplicantTypeId uniqueidentifier NOT NULL,
    ApplicantTypeName nvarchar(255) NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (ApplicantTypeId)
);

CREATE TABLE Applicants (
    ApplicantId uniqueidentifier NOT NULL,
    ApplicantName nvarchar(255) NOT NULL,
    ApplicantLastName nvarchar(255) NOT NULL,
    ApplicantFullName nvarchar(255) NOT NULL GENERATED ALWAYS AS (trim(coalesce(ApplicantName, '') || ' ' || coalesce(ApplicantLastName, ''))) STORED,
    ApplicantPhone nvarchar(255) NULL,
    ApplicantEMail nvarchar(255) NULL,
    ApplicantAddress nvarchar(255) NULL,
    ApplicantPostalCode nvarchar(255) NULL,
    ApplicantCity nvarchar(255) NULL,
    ApplicantRegion nvarchar(255) NULL,
    RefApplicantType uniqueidentifier NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (ApplicantId),
    FOREIGN KEY (RefApplicantType) REFERENCES ApplicantTypes (ApplicantTypeId)
);

CREATE TABLE DemandTypes (
    DemandTypeId uniqueidentifier NOT NULL,
    RefDemandTypeId uniqueidentifier NULL,
    DemandTypeName nvarchar(255) NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (DemandTypeId),
    FOREIGN KEY (RefDemandTypeId) REFERENCES DemandTypes (DemandTypeId)
);

CREATE TABLE DependenceGrade (
    RefDependenceGradeTypeId uniqueidentifier NOT NULL,
    RefRequestId uniqueidentifier NOT NULL,
    Percentage float NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RefDependenceGradeTypeId, RefRequestId)
);

CREATE TABLE DependenceGradeTypes (
    DependenceGradeId uniqueidentifier NOT NULL DEFAULT (lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-4' || substr(hex(randomblob(2)), 2) || '-' || substr('89ab', 1 + (abs(random()) % 4), 1) || substr(hex(randomblob(2)), 2) || '-' || hex(randomblob(6)))),
    DependenceGradeTypeName nvarchar(255) NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (DependenceGradeId)
);

CREATE TABLE DisabilityTypes (
    DisabilityTypeId uniqueidentifier NOT NULL,
    DisabilityTypeName nvarchar(255) NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (DisabilityTypeId)
);

CREATE TABLE Documents (
    DocId uniqueidentifier NOT NULL DEFAULT (lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-4' || substr(hex(randomblob(2)), 2) || '-' || substr('89ab', 1 + (abs(random()) % 4), 1) || substr(hex(randomblob(2)), 2) || '-' || hex(randomblob(6)))),
    RefRecordId uniqueidentifier NOT NULL,
    RefInterventionId uniqueidentifier NOT NULL,
    DocName nvarchar(255) NOT NULL,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    DocExtension nvarchar(255) NOT NULL,
    DocPath nvarchar(4000) NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    PRIMARY KEY (DocId)
);

CREATE TABLE Entities (
    EntityTypeId uniqueidentifier NOT NULL,
    RefRecipientId uniqueidentifier NOT NULL,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    PRIMARY KEY (EntityTypeId, RefRecipientId)
);

CREATE TABLE EntityTypes (
    EntityTypeId uniqueidentifier NOT NULL DEFAULT (lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-4' || substr(hex(randomblob(2)), 2) || '-' || substr('89ab', 1 + (abs(random()) % 4), 1) || substr(hex(randomblob(2)), 2) || '-' || hex(randomblob(6)))),
    EntityTypeName nvarchar(255) NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (EntityTypeId)
);

CREATE TABLE FunctionalLimitationsTypes (
    FunctionalLimitationTypeId uniqueidentifier NOT NULL,
    FunctionalLimitationTypeName nvarchar(255) NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (FunctionalLimitationTypeId)
);

CREATE TABLE JobTypes (
    JobTypeId uniqueidentifier NOT NULL DEFAULT (lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-4' || substr(hex(randomblob(2)), 2) || '-' || substr('89ab', 1 + (abs(random()) % 4), 1) || substr(hex(randomblob(2)), 2) || '-' || hex(randomblob(6)))),
    JobTypeName nvarchar(255) NOT NULL,
    Deleted bit NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (JobTypeId)
);

CREATE TABLE Jobs (
    RefJobTypeId uniqueidentifier NOT NULL,
    RefTechnicianId uniqueidentifier NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RefJobTypeId, RefTechnicianId)
);

CREATE TABLE RecipientRelations (
    RecipientRelationId uniqueidentifier NOT NULL,
    RecipientRelationName nvarchar(255) NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RecipientRelationId)
);

CREATE TABLE RecipientType (
    RecipientTypeId uniqueidentifier NOT NULL,
    RecipientTypeName nvarchar(255) NOT NULL,
    TypeCode int NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    PRIMARY KEY (RecipientTypeId)
);

CREATE TABLE Recipients (
    RecipientId uniqueidentifier NOT NULL,
    RefRecipientType uniqueidentifier NOT NULL,
    RecipientType int NOT NULL DEFAULT 0,
    RecipientName nvarchar(255) NOT NULL,
    RecipientLastName nvarchar(255) NOT NULL,
    RecipientFullName nvarchar(255) NOT NULL GENERATED ALWAYS AS (trim(coalesce(RecipientName, '') || ' ' || coalesce(RecipientLastName, ''))) STORED,
    RecipientIdentifier nvarchar(255) NULL,
    RecipientBirthDate datetime NULL,
    RecipientAge datetime NULL,
    RefSexType uniqueidentifier NOT NULL,
    SexType int NOT NULL DEFAULT 0,
    RecipientPhone nvarchar(255) NULL,
    RecipientEmail nvarchar(255) NULL,
    RecipientAddress nvarchar(255) NULL,
    RecipientPostalCode nvarchar(255) NULL,
    RecipientCity nvarchar(255) NULL,
    RecipientRegion nvarchar(255) NULL,
    RecipientDiagnostic nvarchar(4000) NULL,
    RecipientActualSituation nvarchar(4000) NULL,
    RecipientDisabilityDescription nvarchar(4000) NULL,
    RefDependenceGradeId uniqueidentifier NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RecipientId),
    FOREIGN KEY (RefRecipientType) REFERENCES RecipientType (RecipientTypeId)
);

CREATE TABLE Addresses (
    AddressId uniqueidentifier NOT NULL,
    RefRecipientId uniqueidentifier NOT NULL,
    Address nvarchar(255) NOT NULL,
    RecipientLasName nvarchar(255) NOT NULL,
    RecipientPhone nvarchar(255) NULL,
    RecipientEmail nvarchar(255) NULL,
    RecipientPostalCode nvarchar(255) NULL,
    RecipientCity nvarchar(255) NULL,
    RecipientRegion nvarchar(255) NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (AddressId),
    FOREIGN KEY (RefRecipientId) REFERENCES Recipients (RecipientId)
);

CREATE TABLE RecipientDisabilities (
    RefRecipienttId uniqueidentifier NOT NULL,
    RefDisabilityTypeId uniqueidentifier NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RefRecipienttId, RefDisabilityTypeId),
    FOREIGN KEY (RefDisabilityTypeId) REFERENCES DisabilityTypes (DisabilityTypeId),
    FOREIGN KEY (RefRecipienttId) REFERENCES Recipients (RecipientId)
);

CREATE TABLE RecipientFunctionalLimitations (
    RefRecipientId uniqueidentifier NOT NULL,
    RefFunctionalLimitationTypeId uniqueidentifier NOT NULL,
    RFSDescription nvarchar(4000) NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RefRecipientId, RefFunctionalLimitationTypeId),
    FOREIGN KEY (RefFunctionalLimitationTypeId) REFERENCES FunctionalLimitationsTypes (FunctionalLimitationTypeId),
    FOREIGN KEY (RefRecipientId) REFERENCES Recipients (RecipientId)
);

CREATE TABLE SexTypes (
    SexId uniqueidentifier NOT NULL DEFAULT (lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-4' || substr(hex(randomblob(2)), 2) || '-' || substr('89ab', 1 + (abs(random()) % 4), 1) || substr(hex(randomblob(2)), 2) || '-' || hex(randomblob(6)))),
    SexName nvarchar(255) NOT NULL,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    SexCode int NOT NULL DEFAULT 0,
    PRIMARY KEY (SexId)
);

CREATE TABLE SourceTypes (
    SourceTypeId uniqueidentifier NOT NULL DEFAULT (lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-4' || substr(hex(randomblob(2)), 2) || '-' || substr('89ab', 1 + (abs(random()) % 4), 1) || substr(hex(randomblob(2)), 2) || '-' || hex(randomblob(6)))),
    SourceTypeName nvarchar(255) NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (SourceTypeId)
);

CREATE TABLE Requests (
    RequestId uniqueidentifier NOT NULL,
    RequestCode nvarchar(255) NOT NULL,
    RefSourceTypeId uniqueidentifier NOT NULL,
    RequestDate datetime NOT NULL,
    RefApplicantId uniqueidentifier NULL,
    ApplicantName nvarchar(255) NOT NULL,
    ApplicantLastName nvarchar(255) NOT NULL,
    ApplicantFullName nvarchar(255) NOT NULL GENERATED ALWAYS AS (trim(coalesce(ApplicantName, '') || ' ' || coalesce(ApplicantLastName, ''))) STORED,
    ApplicantPhone nvarchar(255) NULL,
    ApplicantEMail nvarchar(255) NULL,
    ApplicantAddress nvarchar(255) NULL,
    ApplicantPostalCode nvarchar(255) NULL,
    ApplicantCity nvarchar(255) NULL,
    ApplicantRegion nvarchar(255) NULL,
    RefRecipientRelation uniqueidentifier NULL,
    RefRecipientId uniqueidentifier NULL,
    RefApplicantType uniqueidentifier NOT NULL,
    RefRecipientType uniqueidentifier NOT NULL,
    RecipientType int NOT NULL DEFAULT 0,
    RecipientName nvarchar(255) NOT NULL,
    RecipientLastName nvarchar(255) NOT NULL,
    RecipientFullName nvarchar(255) NOT NULL GENERATED ALWAYS AS (trim(coalesce(RecipientName, '') || ' ' || coalesce(RecipientLastName, ''))) STORED,
    RecipientIdentifier nvarchar(255) NULL,
    RecipientBirthDate datetime NULL,
    RecipientAge datetime NULL,
    RefSexType uniqueidentifier NOT NULL,
    SexType int NOT NULL DEFAULT 0,
    RecipientPhone nvarchar(255) NULL,
    RecipientEmail nvarchar(255) NULL,
    RecipientAddress nvarchar(255) NULL,
    RecipientPostalCode nvarchar(255) NULL,
    RecipientCity nvarchar(255) NULL,
    RecipientRegion nvarchar(255) NULL,
    RecipientDiagnostic nvarchar(4000) NULL,
    RecipientActualSituation nvarchar(4000) NULL,
    RecipientDisabilityDescription nvarchar(4000) NULL,
    RefDependenceGradeId uniqueidentifier NULL,
    RequestPercentageDisability decimal(18,2) NULL,
    RefRecordId uniqueidentifier NULL,
    RequestComments nvarchar(4000) NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RequestId),
    FOREIGN KEY (RefApplicantId) REFERENCES Applicants (ApplicantId),
    FOREIGN KEY (RefDependenceGradeId) REFERENCES DependenceGradeTypes (DependenceGradeId),
    FOREIGN KEY (RefRecipientId) REFERENCES Recipients (RecipientId),
    FOREIGN KEY (RefRecipientRelation) REFERENCES RecipientRelations (RecipientRelationId),
    FOREIGN KEY (RefSourceTypeId) REFERENCES SourceTypes (SourceTypeId)
);

CREATE TABLE RequestDemands (
    RefDemandTypeId uniqueidentifier NOT NULL,
    RefRequestId uniqueidentifier NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RefDemandTypeId, RefRequestId),
    FOREIGN KEY (RefDemandTypeId) REFERENCES DemandTypes (DemandTypeId),
    FOREIGN KEY (RefRequestId) REFERENCES Requests (RequestId)
);

CREATE TABLE RequestDisabilities (
    RefRequestId uniqueidentifier NOT NULL,
    RefDisabilityTypeId uniqueidentifier NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RefRequestId, RefDisabilityTypeId),
    FOREIGN KEY (RefDisabilityTypeId) REFERENCES DisabilityTypes (DisabilityTypeId),
    FOREIGN KEY (RefRequestId) REFERENCES Requests (RequestId)
);

CREATE TABLE RequestDocuments (
    DocId uniqueidentifier NOT NULL,
    RefRequestId uniqueidentifier NOT NULL,
    DocName nvarchar(255) NOT NULL,
    DocExtension nvarchar(255) NOT NULL,
    DocPath nvarchar(4000) NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (DocId),
    FOREIGN KEY (RefRequestId) REFERENCES Requests (RequestId)
);

CREATE TABLE RequestFunctionalLimitations (
    RefRequestId uniqueidentifier NOT NULL,
    RefFunctionalLimitationTypeId uniqueidentifier NOT NULL,
    RFSDescription nvarchar(4000) NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RefRequestId, RefFunctionalLimitationTypeId),
    FOREIGN KEY (RefFunctionalLimitationTypeId) REFERENCES FunctionalLimitationsTypes (FunctionalLimitationTypeId),
    FOREIGN KEY (RefRequestId) REFERENCES Requests (RequestId)
);

CREATE TABLE Sources (
    RefSourceTypeId uniqueidentifier NOT NULL,
    RefRequestId uniqueidentifier NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RefSourceTypeId, RefRequestId)
);

CREATE TABLE Technicians (
    TechnicianId uniqueidentifier NOT NULL DEFAULT (lower(hex(randomblob(4)) || '-' || hex(randomblob(2)) || '-4' || substr(hex(randomblob(2)), 2) || '-' || substr('89ab', 1 + (abs(random()) % 4), 1) || substr(hex(randomblob(2)), 2) || '-' || hex(randomblob(6)))),
    TechnicianName nvarchar(255) NOT NULL,
    TechnicianLastName nvarchar(255) NOT NULL,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    TechnicianFullName nvarchar(255) NOT NULL GENERATED ALWAYS AS (trim(coalesce(TechnicianName, '') || ' ' || coalesce(TechnicianLastName, ''))) STORED,
    PRIMARY KEY (TechnicianId)
);

CREATE TABLE Records (
    RecordId uniqueidentifier NOT NULL,
    RefRequestId uniqueidentifier NOT NULL,
    RecordCode nvarchar(255) NOT NULL,
    RefRecordTechnician uniqueidentifier NULL,
    RefRecordJob uniqueidentifier NULL,
    RecordState int NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RecordId),
    FOREIGN KEY (RefRecordJob) REFERENCES JobTypes (JobTypeId),
    FOREIGN KEY (RefRecordTechnician) REFERENCES Technicians (TechnicianId),
    FOREIGN KEY (RefRequestId) REFERENCES Requests (RequestId)
);

CREATE TABLE Interventions (
    InterventionId uniqueidentifier NOT NULL,
    RefRecordId uniqueidentifier NOT NULL,
    RefRequestId uniqueidentifier NULL,
    InterventionCode nvarchar(255) NULL,
    RefInterventionTechnician uniqueidentifier NOT NULL,
    RefInterventionDemand uniqueidentifier NOT NULL,
    InterventionOpeningDate datetime NOT NULL,
    InterventionDate datetime NOT NULL,
    InterventionDeadline datetime NULL,
    InterventionDateVisit datetime NULL,
    InterventionActions nvarchar(4000) NULL,
    InterventionComments nvarchar(4000) NULL,
    RefInterventionStatus uniqueidentifier NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (InterventionId),
    FOREIGN KEY (RefInterventionDemand) REFERENCES DemandTypes (DemandTypeId),
    FOREIGN KEY (RefInterventionTechnician) REFERENCES Technicians (TechnicianId),
    FOREIGN KEY (RefRecordId) REFERENCES Records (RecordId),
    FOREIGN KEY (RefRequestId) REFERENCES Requests (RequestId)
);

CREATE TABLE InterventionDemands (
    RefDemandTypeId uniqueidentifier NOT NULL,
    RefInterventionId uniqueidentifier NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Created datetime NOT NULL,
    Editor int NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (RefDemandTypeId, RefInterventionId),
    FOREIGN KEY (RefDemandTypeId) REFERENCES DemandTypes (DemandTypeId),
    FOREIGN KEY (RefInterventionId) REFERENCES Interventions (InterventionId)
);

CREATE TABLE UserProfile (
    UserId INTEGER PRIMARY KEY AUTOINCREMENT,
    UserName nvarchar(56) NULL COLLATE NOCASE UNIQUE
);

CREATE TABLE RecordDocuments (
    DocId uniqueidentifier NOT NULL,
    RefRecordId uniqueidentifier NOT NULL,
    RefInterventionId uniqueidentifier NULL,
    DocName nvarchar(255) NOT NULL,
    DocExtension nvarchar(255) NOT NULL,
    Deleted bit NOT NULL DEFAULT 0,
    Author int NOT NULL,
    Editor int NOT NULL,
    Created datetime NOT NULL,
    Modified datetime NOT NULL,
    PRIMARY KEY (DocId),
    FOREIGN KEY (Author) REFERENCES UserProfile (UserId),
    FOREIGN KEY (Editor) REFERENCES UserProfile (UserId),
    FOREIGN KEY (RefInterventionId) REFERENCES Interventions (InterventionId),
    FOREIGN KEY (RefRecordId) REFERENCES Records (RecordId)
);

CREATE TABLE sysdiagrams (
    name nvarchar(255) NOT NULL,
    principal_id int NOT NULL,
    diagram_id INTEGER PRIMARY KEY AUTOINCREMENT,
    version int NULL,
    definition blob NULL
);

CREATE TABLE webpages_Membership (
    UserId int NOT NULL,
    CreateDate datetime NULL,
    ConfirmationToken nvarchar(128) NULL,
    IsConfirmed bit NULL,
    LastPasswordFailureDate datetime NULL,
    PasswordFailuresSinceLastSuccess int NOT NULL,
    Password nvarchar(128) NOT NULL,
    PasswordChangedDate datetime NULL,
    PasswordSalt nvarchar(128) NOT NULL,
    PasswordVerificationToken nvarchar(128) NULL,
    PasswordVerificationTokenExpirationDate datetime NULL,
    PRIMARY KEY (UserId)
);

CREATE TABLE webpages_OAuthMembership (
    Provider nvarchar(30) NOT NULL,
    ProviderUserId nvarchar(100) NOT NULL,
    UserId int NOT NULL,
    PRIMARY KEY (Provider, ProviderUserId)
);

CREATE TABLE webpages_Roles (
    RoleId INTEGER PRIMARY KEY AUTOINCREMENT,
    RoleName nvarchar(256) NOT NULL UNIQUE
);

CREATE TABLE webpages_UsersInRoles (
    UserId int NOT NULL,
    RoleId int NOT NULL,
    PRIMARY KEY (UserId, RoleId),
    FOREIGN KEY (RoleId) REFERENCES webpages_Roles (RoleId),
    FOREIGN KEY (UserId) REFERENCES UserProfile (UserId)
);

-- Demand types as a tree: DemandTypeNode is the path of positions among siblings by name
-- ('/2/1/'), DemandTypeLevel 1 for a root, rows numbered in tree order.
CREATE VIEW DemandTypesTreeView AS
WITH RECURSIVE
    Siblings AS (
        SELECT DemandTypeId, RefDemandTypeId,
               ROW_NUMBER() OVER (PARTITION BY RefDemandTypeId ORDER BY DemandTypeName, DemandTypeId) AS Position
        FROM DemandTypes),
    Tree (DemandTypeId, DemandTypeNode, DemandTypeLevel, SortKey) AS (
        SELECT DemandTypeId, '/' || Position || '/', 1, printf('%06d', Position)
        FROM Siblings WHERE RefDemandTypeId IS NULL
        UNION ALL
        SELECT s.DemandTypeId, t.DemandTypeNode || s.Position || '/', t.DemandTypeLevel + 1, t.SortKey || printf('%06d', s.Position)
        FROM Siblings s JOIN Tree t ON s.RefDemandTypeId = t.DemandTypeId)
SELECT ROW_NUMBER() OVER (ORDER BY t.SortKey) AS row, d.DemandTypeId, d.DemandTypeName, t.DemandTypeNode, t.DemandTypeLevel
FROM Tree t JOIN DemandTypes d ON d.DemandTypeId = t.DemandTypeId;

-- SexType and RecipientType follow the chosen sex type (SexTypes.SexCode) and recipient type
-- (RecipientType.TypeCode: 0 individual, 1 legal entity, as Constants.RecipientType shows them).
CREATE TRIGGER Recipients_Codes_Insert AFTER INSERT ON Recipients
BEGIN
    UPDATE Recipients SET SexType = coalesce((SELECT SexCode FROM SexTypes WHERE SexId = NEW.RefSexType), 0),
        RecipientType = coalesce((SELECT TypeCode FROM RecipientType WHERE RecipientTypeId = NEW.RefRecipientType), 0)
    WHERE RecipientId = NEW.RecipientId;
END;

CREATE TRIGGER Recipients_Codes_Update AFTER UPDATE OF RefSexType, RefRecipientType ON Recipients
BEGIN
    UPDATE Recipients SET SexType = coalesce((SELECT SexCode FROM SexTypes WHERE SexId = NEW.RefSexType), 0),
        RecipientType = coalesce((SELECT TypeCode FROM RecipientType WHERE RecipientTypeId = NEW.RefRecipientType), 0)
    WHERE RecipientId = NEW.RecipientId;
END;

CREATE TRIGGER Requests_Codes_Insert AFTER INSERT ON Requests
BEGIN
    UPDATE Requests SET SexType = coalesce((SELECT SexCode FROM SexTypes WHERE SexId = NEW.RefSexType), 0),
        RecipientType = coalesce((SELECT TypeCode FROM RecipientType WHERE RecipientTypeId = NEW.RefRecipientType), 0)
    WHERE RequestId = NEW.RequestId;
END;

CREATE TRIGGER Requests_Codes_Update AFTER UPDATE OF RefSexType, RefRecipientType ON Requests
BEGIN
    UPDATE Requests SET SexType = coalesce((SELECT SexCode FROM SexTypes WHERE SexId = NEW.RefSexType), 0),
        RecipientType = coalesce((SELECT TypeCode FROM RecipientType WHERE RecipientTypeId = NEW.RefRecipientType), 0)
    WHERE RequestId = NEW.RequestId;
END;

-- A changed SexCode carries over to the recipients and requests that use it.
CREATE TRIGGER SexTypes_SexCode_Update AFTER UPDATE OF SexCode ON SexTypes
BEGIN
    UPDATE Recipients SET SexType = NEW.SexCode WHERE RefSexType = NEW.SexId;
    UPDATE Requests SET SexType = NEW.SexCode WHERE RefSexType = NEW.SexId;
END;

-- Role links go with the user (SQLite does not enforce the foreign keys above by default).
CREATE TRIGGER UserProfile_Delete AFTER DELETE ON UserProfile
BEGIN
    DELETE FROM webpages_UsersInRoles WHERE UserId = OLD.UserId;
END;
