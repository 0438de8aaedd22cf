CREATE TABLE Enlistments (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciCaseNo nvarchar NOT NULL UNIQUE,
  HciTransNo nvarchar,
  EffYear nvarchar,
  EnlistStat nvarchar,
  EnlistDate datetime,
  PackageType nvarchar,
  MemPin nvarchar,
  MemFname nvarchar,
  MemMname nvarchar,
  MemLname nvarchar,
  MemExtname nvarchar,
  MemSex nvarchar,
  MemDob datetime,
  PatientPin nvarchar,
  PatientFname nvarchar,
  PatientMname nvarchar,
  PatientLname nvarchar,
  PatientExtname nvarchar,
  PatientSex nvarchar,
  PatientDob datetime,
  PatientType nvarchar,
  PatientMobileNo nvarchar,
  PatientLandlineNo nvarchar,
  WithConsent nvarchar,
  TransDate datetime,
  CreatedBy nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar,
  OpdNum nvarchar,
  ATC nvarchar,
  IsWalkedIn nvarchar
);

CREATE TABLE Diseases (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar,
  Status int
);

CREATE TABLE MedicalHistories (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  DiseaseCode nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar,
  SpecificDescription nvarchar
);

CREATE TABLE Profiles (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  HciCaseNo nvarchar NOT NULL UNIQUE,
  ProfDate datetime,
  PatientPin nvarchar,
  PatientType nvarchar,
  PatientAge nvarchar,
  MemPin nvarchar,
  EffYear nvarchar,
  ATC nvarchar,
  IsWalkedIn nvarchar,
  TransDate datetime,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE FamilyHistories (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  DiseaseCode nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar,
  SpecificDescription nvarchar
);

CREATE TABLE SurgicalHistories (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  SurgicalDescription nvarchar,
  SurgicalDate datetime,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE BloodTypes (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  BloodType1 nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Immunizations (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ChildImmcode nvarchar,
  YoungwImmcode nvarchar,
  PregwImmcode nvarchar,
  ElderlyImmcode nvarchar,
  OtherImm nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Lib_Immunization (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar,
  Type nvarchar,
  Status int
);

CREATE TABLE MenstrualHistories (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  MenarchePeriod int,
  LastMensPeriod datetime,
  PeriodDuration int,
  MensInterval int,
  PadsPerDay int,
  OnsetSexIc int,
  BirthCtrlMethod nvarchar,
  IsMenopaus nvarchar,
  MenopauseAge int,
  IsApplicable nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE PhysicalExams (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  Systolic int,
  Diastolic int,
  Hr int,
  Rr int,
  Temp int,
  Height int,
  Weight int,
  BMI int,
  ZScore nvarchar,
  LeftVision nvarchar,
  RightVision nvarchar,
  Length int,
  HeadCirc int,
  SkinfoldThickness int,
  Waist int,
  Hip int,
  Limbs int,
  MidUpperArmCirc int,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE PhysicalExamGenSurveys (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  GenSurveyId nvarchar,
  GenSurveyRem nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE PhysicalExamMiscellaneous (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  SkinId nvarchar,
  HeentId nvarchar,
  ChestId nvarchar,
  HeartId nvarchar,
  AbdomenId nvarchar,
  NeuroId nvarchar,
  RectalId nvarchar,
  Guid nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Lib_PeMisc (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar,
  Type nvarchar,
  Status int
);

CREATE TABLE SocialHistories (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  IsSmoker nvarchar,
  NoCigPk int,
  IsDrinker nvarchar,
  NoBottles int,
  IllDrugUser nvarchar,
  IsSexuallyActive nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE PregnancyHistories (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  PregCnt int,
  DeliveryCnt int,
  DeliveryTyp nvarchar,
  FullTermCnt int,
  PrematureCnt int,
  AbortionCnt int,
  LivChildrenCnt int,
  WPregIndhyp nvarchar,
  WFamPlan nvarchar,
  IsApplicable nvarchar,
  pReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Fbs (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciCaseNo nvarchar NOT NULL,
  ReferralFacility nvarchar,
  LabDate datetime,
  GlucoseMg real,
  GlucoseMmol real,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Rbs (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciCaseNo nvarchar NOT NULL,
  ReferralFacility nvarchar,
  LabDate datetime,
  GlucoseMg real,
  GlucoseMmol real,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Cbcs (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  Hematocrit int,
  HemoglobinG int,
  HemoglobinMmol int,
  MhcPg int,
  MhcFmol int,
  MchcGhb int,
  MchcMmol int,
  McvUm int,
  McvFl int,
  Wbc1000 int,
  Wbc10 int,
  Myelocyte int,
  NeutrophilsBnd int,
  NeutrophilsSeg int,
  Lymphocytes int,
  Monocytes int,
  Eosinophils int,
  Basophils int,
  Platelet int,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE ChestXrays (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  Findings nvarchar,
  RemarksFindings nvarchar,
  Observation nvarchar,
  RemarksObservation nvarchar,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStaus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Creatinines (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  Findings nvarchar,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Diagnostics (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  DiagnosticId nvarchar,
  OthRemarks nvarchar,
  IsPhysicianRecommendation nvarchar,
  PatientRemarks nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Documents (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciCaseNo nvarchar NOT NULL,
  HciTransNo nvarchar,
  PatientPin nvarchar,
  PatientType nvarchar,
  MemPin nvarchar,
  DocumentType nvarchar,
  DocumentUrl nvarchar,
  TransDate datetime,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE ECGs (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  Findings int,
  Remarks nvarchar,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Fobts (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  Findings nvarchar,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE HbA1c (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  Findings nvarchar,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Icds (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  IcdCode nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE LipidProfiles (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  Ldl int,
  Hdl int,
  Total int,
  Cholesterol int,
  Triglycerides int,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Managements (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ManagementId nvarchar,
  OthRemarks nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Ogtts (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  ExamFastingMg nvarchar,
  ExamFastingMmol nvarchar,
  ExamOgttOneHrMg nvarchar,
  ExamOgttOneHrMmol nvarchar,
  ExamOgttTwoHrMg nvarchar,
  ExamOgttTwoHrMmol nvarchar,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE OtherDiagExams (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  LabDate datetime,
  OthDiagExam nvarchar,
  Findings nvarchar,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar,
  ReferralFacility nvarchar
);

CREATE TABLE Papsmears (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  Findings nvarchar,
  Impression nvarchar,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE PpdTests (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  Findings nvarchar,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Sputums (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  DataCollection nvarchar,
  Findings int,
  Remarks nvarchar,
  NoPlusses nvarchar,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Urinalysis (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  Gravity int,
  Appearance nvarchar,
  Color nvarchar,
  Proteins nvarchar,
  Ketones nvarchar,
  Ph int,
  RbCells int,
  WbCells int,
  Bacteria int,
  Crystals int,
  BladderCell int,
  SquamousCell int,
  TubularCell int,
  BroadCasts int,
  EpithelialCast int,
  GranularCast int,
  HyalineCast int,
  RbcCast int,
  WaxyCast int,
  WcCast int,
  Albumin int,
  PusCells int,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  Deficiency nvarchar,
  Glucose nvarchar
);

CREATE TABLE PhysicalExamSpecifics (
  Id integer PRIMARY KEY AUTOINCREMENT,
  PeId int NOT NULL UNIQUE,
  SkinRem nvarchar,
  HeentRem nvarchar,
  ChestRem nvarchar,
  AbdomenRem nvarchar,
  NeuroRem nvarchar,
  RectalRem nvarchar,
  GuRem nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar,
  HeartRem nvarchar
);

CREATE TABLE Soaps (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  HciCaseNo nvarchar NOT NULL UNIQUE,
  SoapDate datetime,
  PatientPin nvarchar,
  PatientType nvarchar,
  MemPin nvarchar,
  EffYear nvarchar,
  ATC nvarchar,
  IsWalkedIn nvarchar,
  CoPay nvarchar,
  TransDate datetime,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Lib_SignSymptoms (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar,
  Status int
);

CREATE TABLE Subjectives (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  IllnessHistory nvarchar,
  SignsSymptoms nvarchar,
  OtherComplaint nvarchar,
  PainSite nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Lib_Management (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar,
  Status int
);

CREATE TABLE Lib_Diagnostic (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar,
  Status int
);

CREATE TABLE Advices (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  Remarks nvarchar,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Lib_Medicine (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar,
  GenCode nvarchar,
  SaltCode nvarchar,
  FormCode nvarchar,
  StrengthCode nvarchar,
  UnitCode nvarchar,
  PackageCode nvarchar,
  Category nvarchar
);

CREATE TABLE Lib_Medicine_Form (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar
);

CREATE TABLE Lib_Medicine_Generic (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar
);

CREATE TABLE Lib_Medicine_Package (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar
);

CREATE TABLE Lib_Medicine_Salt (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar
);

CREATE TABLE Lib_Medicine_Strength (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar
);

CREATE TABLE Lib_Medicine_Unit (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar
);

CREATE TABLE Lib_Icd (
  Code nvarchar NOT NULL PRIMARY KEY,
  Description nvarchar,
  Status int
);

CREATE TABLE Fecalysis (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciTransNo nvarchar,
  ReferralFacility nvarchar,
  LabDate datetime,
  Color int,
  Consistency int,
  Rbc int,
  Wbc int,
  Ova int,
  Parasite int,
  Blood int,
  PusCells int,
  DateAdded datetime,
  Status nvarchar,
  DiagnosticLabFee real,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar
);

CREATE TABLE Lib_ChestXray_Findings (
  Code int NOT NULL PRIMARY KEY,
  Description nvarchar,
  Status int
);

CREATE TABLE Lib_ChestXray_Observation (
  Code int NOT NULL PRIMARY KEY,
  Description nvarchar,
  Status int
);

CREATE TABLE sysdiagrams (
  name nvarchar,
  principal_id int,
  diagram_id int NOT NULL PRIMARY KEY,
  version int,
  definition blob
);

CREATE TABLE Medicines (
  Id integer PRIMARY KEY AUTOINCREMENT,
  HciCaseNo nvarchar NOT NULL,
  HciTransNo nvarchar,
  Category nvarchar,
  DrugCode nvarchar,
  GenericCode nvarchar,
  SaltCode nvarchar,
  StrengthCode nvarchar,
  FormCode nvarchar,
  UnitCode nvarchar,
  PackageCode nvarchar,
  OtherMedicine nvarchar,
  Route nvarchar,
  Quantity int,
  ActualUnitPrice real,
  TotalAmtPrice real,
  InstructionStrength nvarchar,
  InstructionFrequency nvarchar,
  PrescribingPhysician nvarchar,
  IsDispensed nvarchar,
  DateDispensed datetime,
  DispensingPersonnel nvarchar,
  IsApplicable nvarchar,
  DateAdded datetime,
  ReportStatus nvarchar,
  DeficiencyRemarks nvarchar,
  InstructionQuantity int
);
