-- Initial data for CAT_DB (after CAT_DB.sql): the lists the forms offer, and the three roles.
-- Author/Editor 0 marks rows entered with the database, before any user account exists.

-- Sex types. SexCode is what Recipients.SexType and Requests.SexType take (0 undefined, 1 women, 2 men).
INSERT INTO SexTypes (SexId, SexName, SexCode, Deleted, Author, Editor, Created, Modified) VALUES
    ('5e000000-0000-4000-8000-000000000000', 'No definido', 0, 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('5e000000-0000-4000-8000-000000000001', 'Mujer', 1, 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('5e000000-0000-4000-8000-000000000002', 'Hombre', 2, 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Recipient types
INSERT INTO RecipientType (RecipientTypeId, RecipientTypeName, TypeCode, Deleted, Author, Editor, Created, Modified) VALUES
    ('7e000000-0000-4000-8000-000000000001', 'Persona física', 0, 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('7e000000-0000-4000-8000-000000000002', 'Persona jurídica', 1, 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Applicant types
INSERT INTO ApplicantTypes (ApplicantTypeId, ApplicantTypeName, Deleted, Author, Editor, Created, Modified) VALUES
    ('a7000000-0000-4000-8000-000000000001', 'Persona interesada', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('a7000000-0000-4000-8000-000000000002', 'Familiar', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('a7000000-0000-4000-8000-000000000003', 'Profesional', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('a7000000-0000-4000-8000-000000000004', 'Entidad', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Source types (how a request comes in)
INSERT INTO SourceTypes (SourceTypeId, SourceTypeName, Deleted, Author, Editor, Created, Modified) VALUES
    ('50000000-0000-4000-8000-000000000001', 'Teléfono', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('50000000-0000-4000-8000-000000000002', 'Correo electrónico', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('50000000-0000-4000-8000-000000000003', 'Presencial', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('50000000-0000-4000-8000-000000000004', 'Página web', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('50000000-0000-4000-8000-000000000005', 'Derivación de otra entidad', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Dependence grades
INSERT INTO DependenceGradeTypes (DependenceGradeId, DependenceGradeTypeName, Deleted, Author, Editor, Created, Modified) VALUES
    ('d6000000-0000-4000-8000-000000000001', 'Sin valorar', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('d6000000-0000-4000-8000-000000000002', 'Grado I. Dependencia moderada', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('d6000000-0000-4000-8000-000000000003', 'Grado II. Dependencia severa', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('d6000000-0000-4000-8000-000000000004', 'Grado III. Gran dependencia', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Disability types
INSERT INTO DisabilityTypes (DisabilityTypeId, DisabilityTypeName, Deleted, Author, Editor, Created, Modified) VALUES
    ('d1000000-0000-4000-8000-000000000001', 'Física', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('d1000000-0000-4000-8000-000000000002', 'Intelectual', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('d1000000-0000-4000-8000-000000000003', 'Auditiva', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('d1000000-0000-4000-8000-000000000004', 'Visual', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('d1000000-0000-4000-8000-000000000005', 'Psicosocial', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('d1000000-0000-4000-8000-000000000006', 'Orgánica', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Functional limitation types
INSERT INTO FunctionalLimitationsTypes (FunctionalLimitationTypeId, FunctionalLimitationTypeName, Deleted, Author, Editor, Created, Modified) VALUES
    ('f1000000-0000-4000-8000-000000000001', 'Movilidad', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('f1000000-0000-4000-8000-000000000002', 'Comunicación', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('f1000000-0000-4000-8000-000000000003', 'Visión', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('f1000000-0000-4000-8000-000000000004', 'Audición', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('f1000000-0000-4000-8000-000000000005', 'Autocuidado', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('f1000000-0000-4000-8000-000000000006', 'Manipulación', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('f1000000-0000-4000-8000-000000000007', 'Cognición', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Demand types: roots (RefDemandTypeId NULL) and their children. 'Varias demandas' is the demand type
-- InterventionController.Create gives every new intervention (its demands go to InterventionDemands).
INSERT INTO DemandTypes (DemandTypeId, RefDemandTypeId, DemandTypeName, Deleted, Author, Editor, Created, Modified) VALUES
    ('de000000-0000-4000-8000-000000000001', NULL, 'Información y asesoramiento', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000101', 'de000000-0000-4000-8000-000000000001', 'Productos de apoyo', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000102', 'de000000-0000-4000-8000-000000000001', 'Prestaciones y ayudas económicas', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000103', 'de000000-0000-4000-8000-000000000001', 'Accesibilidad', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000002', NULL, 'Valoración', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000104', 'de000000-0000-4000-8000-000000000002', 'Adaptación de la vivienda', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000105', 'de000000-0000-4000-8000-000000000002', 'Producto de apoyo adecuado', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000106', 'de000000-0000-4000-8000-000000000002', 'Puesto de trabajo', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000003', NULL, 'Préstamo de productos de apoyo', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000107', 'de000000-0000-4000-8000-000000000003', 'Silla de ruedas', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000108', 'de000000-0000-4000-8000-000000000003', 'Grúa de transferencia', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000109', 'de000000-0000-4000-8000-000000000003', 'Cama articulada', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000004', NULL, 'Otras demandas', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('de000000-0000-4000-8000-000000000110', 'de000000-0000-4000-8000-000000000004', 'Formación', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('eaa40452-833b-4bca-8891-07e46aa0fba5', 'de000000-0000-4000-8000-000000000004', 'Varias demandas', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Job types
INSERT INTO JobTypes (JobTypeId, JobTypeName, Deleted, Author, Editor, Created, Modified) VALUES
    ('10b00000-0000-4000-8000-000000000001', 'Terapeuta ocupacional', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('10b00000-0000-4000-8000-000000000002', 'Trabajador social', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('10b00000-0000-4000-8000-000000000003', 'Fisioterapeuta', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('10b00000-0000-4000-8000-000000000004', 'Arquitecto técnico', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('10b00000-0000-4000-8000-000000000005', 'Administrativo', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Technicians
INSERT INTO Technicians (TechnicianId, TechnicianName, TechnicianLastName, Deleted, Author, Editor, Created, Modified) VALUES
    ('7ec00000-0000-4000-8000-000000000001', 'Lucía', 'Fernández Ortega', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('7ec00000-0000-4000-8000-000000000002', 'Javier', 'Martín Ruiz', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('7ec00000-0000-4000-8000-000000000003', 'Marta', 'Sánchez Gil', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Relation of the applicant to the recipient
INSERT INTO RecipientRelations (RecipientRelationId, RecipientRelationName, Deleted, Author, Editor, Created, Modified) VALUES
    ('4e100000-0000-4000-8000-000000000001', 'La propia persona', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('4e100000-0000-4000-8000-000000000002', 'Hijo/a', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('4e100000-0000-4000-8000-000000000003', 'Cónyuge o pareja', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('4e100000-0000-4000-8000-000000000004', 'Padre/madre', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('4e100000-0000-4000-8000-000000000005', 'Hermano/a', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('4e100000-0000-4000-8000-000000000006', 'Otro familiar', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('4e100000-0000-4000-8000-000000000007', 'Profesional', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('4e100000-0000-4000-8000-000000000008', 'Otra relación', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Entity types
INSERT INTO EntityTypes (EntityTypeId, EntityTypeName, Deleted, Author, Editor, Created, Modified) VALUES
    ('e7000000-0000-4000-8000-000000000001', 'Asociación', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('e7000000-0000-4000-8000-000000000002', 'Administración pública', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('e7000000-0000-4000-8000-000000000003', 'Centro residencial', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('e7000000-0000-4000-8000-000000000004', 'Centro de día', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00'),
    ('e7000000-0000-4000-8000-000000000005', 'Empresa', 0, 0, 0, '2024-01-01 00:00:00', '2024-01-01 00:00:00');

-- Roles (Constants._ROLE_USER_, _ROLE_USER_ADMIN_, _ROLE_SUPER_USER)
INSERT INTO webpages_Roles (RoleName) VALUES
    ('Usuarios Básicos'),
    ('Usuarios Administradores'),
    ('Superusuarios');

-- First account: admin / CatAdmin2026 (System.Web.Helpers.Crypto hash), role Superusuarios
INSERT INTO UserProfile (UserId, UserName) VALUES (1, 'admin');
INSERT INTO webpages_Membership (UserId, CreateDate, IsConfirmed, PasswordFailuresSinceLastSuccess, Password, PasswordChangedDate, PasswordSalt) VALUES
    (1, '2024-01-01 00:00:00', 1, 0, 'ABR1l1Ot+GFv/9OadF6sRwxM4DsEDia19wokYjW7R734cfkLRNDZIZjzRP9z4sFSGw==', '2024-01-01 00:00:00', '');
INSERT INTO webpages_UsersInRoles (UserId, RoleId) SELECT 1, RoleId FROM webpages_Roles WHERE RoleName = 'Superusuarios';
