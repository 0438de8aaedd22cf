/*
 * An Entity Framework DbContext that gives the program access to the entity classes through DbSet
 * properties. Its model is not built from these classes by convention: it comes from the metadata
 * referenced by the KonsultaEntities connection string, and OnModelCreating blocks the code-first
 * path. Each instance tracks the entities it loads or adds, and SaveChanges on that same instance
 * writes their changes back.
 */
namespace Konsulta.DataService
{
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    
    public class KonsultaEntities : DbContext
    {
        /// <summary>
        /// The name= form makes Entity Framework look up a connection string with that name in the
        /// application configuration, and fail if none exists, instead of treating the text as a
        /// database name. That configuration entry must supply both the database and the model
        /// metadata.
        /// </summary>
        public KonsultaEntities()
            : base("name=KonsultaEntities")
        {
        }
    
        /// <summary>
        /// Entity Framework calls this only when it builds the model from the classes by code-first
        /// convention. Throwing UnintentionalCodeFirstException stops that, so a connection string
        /// without model metadata fails at startup instead of producing a model inferred from the
        /// classes.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// DbContext assigns these DbSet properties itself when the context is constructed, so they
        /// are not null even though nothing here sets them. Virtual navigation properties on the
        /// loaded entities can be lazily loaded only while this context is undisposed. Like any
        /// DbContext, one instance should not be shared across threads.
        /// </summary>
        public virtual DbSet<Enlistment> Enlistments { get; set; }
        public virtual DbSet<Disease> Diseases { get; set; }
        public virtual DbSet<MedicalHistory> MedicalHistories { get; set; }
        public virtual DbSet<Profile> Profiles { get; set; }
        public virtual DbSet<FamilyHistory> FamilyHistories { get; set; }
        public virtual DbSet<SurgicalHistory> SurgicalHistories { get; set; }
        public virtual DbSet<BloodType> BloodTypes { get; set; }
        public virtual DbSet<Immunization> Immunizations { get; set; }
        public virtual DbSet<Lib_Immunization> Lib_Immunization { get; set; }
        public virtual DbSet<MenstrualHistory> MenstrualHistories { get; set; }
        public virtual DbSet<PhysicalExam> PhysicalExams { get; set; }
        public virtual DbSet<PhysicalExamGenSurvey> PhysicalExamGenSurveys { get; set; }
        public virtual DbSet<PhysicalExamMiscellaneou> PhysicalExamMiscellaneous { get; set; }
        public virtual DbSet<Lib_PeMisc> Lib_PeMisc { get; set; }
        public virtual DbSet<SocialHistory> SocialHistories { get; set; }
        public virtual DbSet<PregnancyHistory> PregnancyHistories { get; set; }
        public virtual DbSet<Fb> Fbs { get; set; }
        public virtual DbSet<Rb> Rbs { get; set; }
        public virtual DbSet<Cbc> Cbcs { get; set; }
        public virtual DbSet<ChestXray> ChestXrays { get; set; }
        public virtual DbSet<Creatinine> Creatinines { get; set; }
        public virtual DbSet<Diagnostic> Diagnostics { get; set; }
        public virtual DbSet<Document> Documents { get; set; }
        public virtual DbSet<ECG> ECGs { get; set; }
        public virtual DbSet<Fobt> Fobts { get; set; }
        public virtual DbSet<HbA1c> HbA1c { get; set; }
        public virtual DbSet<Icd> Icds { get; set; }
        public virtual DbSet<LipidProfile> LipidProfiles { get; set; }
        public virtual DbSet<Management> Managements { get; set; }
        public virtual DbSet<Ogtt> Ogtts { get; set; }
        public virtual DbSet<OtherDiagExam> OtherDiagExams { get; set; }
        public virtual DbSet<Papsmear> Papsmears { get; set; }
        public virtual DbSet<PpdTest> PpdTests { get; set; }
        public virtual DbSet<Sputum> Sputums { get; set; }
        public virtual DbSet<Urinalysi> Urinalysis { get; set; }
        public virtual DbSet<PhysicalExamSpecific> PhysicalExamSpecifics { get; set; }
        public virtual DbSet<Soap> Soaps { get; set; }
        public virtual DbSet<Lib_SignSymptoms> Lib_SignSymptoms { get; set; }
        public virtual DbSet<Subjective> Subjectives { get; set; }
        public virtual DbSet<Lib_Management> Lib_Management { get; set; }
        public virtual DbSet<Lib_Diagnostic> Lib_Diagnostic { get; set; }
        public virtual DbSet<Advice> Advices { get; set; }
        public virtual DbSet<Lib_Medicine> Lib_Medicine { get; set; }
        public virtual DbSet<Lib_Medicine_Form> Lib_Medicine_Form { get; set; }
        public virtual DbSet<Lib_Medicine_Generic> Lib_Medicine_Generic { get; set; }
        public virtual DbSet<Lib_Medicine_Package> Lib_Medicine_Package { get; set; }
        public virtual DbSet<Lib_Medicine_Salt> Lib_Medicine_Salt { get; set; }
        public virtual DbSet<Lib_Medicine_Strength> Lib_Medicine_Strength { get; set; }
        public virtual DbSet<Lib_Medicine_Unit> Lib_Medicine_Unit { get; set; }
        public virtual DbSet<Lib_Icd> Lib_Icd { get; set; }
        public virtual DbSet<Fecalysi> Fecalysis { get; set; }
        public virtual DbSet<Lib_ChestXray_Findings> Lib_ChestXray_Findings { get; set; }
        public virtual DbSet<Lib_ChestXray_Observation> Lib_ChestXray_Observation { get; set; }
        public virtual DbSet<sysdiagram> sysdiagrams { get; set; }
        public virtual DbSet<Medicine> Medicines { get; set; }
    }
}
