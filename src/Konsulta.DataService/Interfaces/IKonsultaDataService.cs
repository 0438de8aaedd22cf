/*
 * Declares the persistence contract for an enlistment and consultation record workflow, with every
 * read, write and delete routed through one service type. Records are found by string keys, either
 * a case number or a transaction number. Most child tables come as a trio: a delete by key, a save
 * taking a list, and a get returning a list. Library methods return reference lists, either with
 * no argument or filtered by a type string. The contract sets no call order, so any sequencing,
 * such as clearing rows before saving replacements, is left to callers and implementations.
 */
namespace Konsulta.DataService.Interfaces
{
    using Konsulta.DataService;
    using System.Collections.Generic;

    /// <summary>
    /// Every save and delete returns an int. The signatures do not say what that number counts, so
    /// check the implementation before treating it as a row count or a status.
    /// </summary>
    public interface IKonsultaDataService
    {
        /// <summary>
        /// Like ProfileSeries and SoapSeries, this takes no argument and returns an int. Any value
        /// it yields therefore comes from the implementation's own store rather than from a passed
        /// record.
        /// </summary>
        int EnlistmentSeries();

        #region enlistment module

        int ProfileSeries();

        int SoapSeries();

        int SaveEnlistment(Enlistment model);

        /// <summary>
        /// Filters enlistments by a report status string. The contract does not define what an
        /// empty or null status selects.
        /// </summary>
        IList<Enlistment> GetEnlistments(string reportStatus);

        /// <summary>
        /// Takes the case number, unlike most questionnaire methods below, which take a transaction
        /// number.
        /// </summary>
        Enlistment GetEnlistment(string hciCaseNo);

        Profile GetProfile(string hciCaseNo);

        #endregion enlistment module

        #region soap questionnaire module

        #region personal and social history

        IList<Disease> GetDiseases();

        int SaveProfile(Profile model);

        /// <summary>
        /// Medical history is cleared by transaction number but saved one record per call.
        /// Replacing a history through this interface therefore means one delete followed by one
        /// save per row.
        /// </summary>
        int DeleteMedicalHistory(string hciTransNo);

        int SaveMedicalHistory(MedicalHistory model);

        IList<MedicalHistory> GetMedicalHistory(string hciTransNo);

        int DeleteFamilyHistory(string hciTransNo);

        int SaveFamilyHistory(IList<FamilyHistory> model);

        IList<FamilyHistory> GetFamilyHistory(string hciTransNo);

        int DeleteSurgicalHistory(string hciTransNo);

        int SaveSurgicalHistory(IList<SurgicalHistory> model);

        IList<SurgicalHistory> GetSurgicalHistory(string hciTransNo);

        int SaveSocialHistory(SocialHistory model);

        SocialHistory GetSocialHistory(string hciTransNo);

        /// <summary>
        /// Filters the immunization reference list by a type string, the same pattern
        /// GetPhysicalExamLibrary uses below.
        /// </summary>
        IList<Lib_Immunization> GetImmunizationLibrary(string type);

        int DeleteImmnunizations(string hciTransNo);

        int SaveImmunization(Immunization model);

        IList<Immunization> GetImmunizations(string hciTransNo);

        #endregion personal and social history

        #region obstetrics, ob-gyne history

        int SaveMenstrualHistory(MenstrualHistory model);

        MenstrualHistory GetMenstrualHistory(string hciTransNo);

        int SavePhysicalExam(PhysicalExam model);

        PhysicalExam GetPhysicalExam(string hciTransNo);

        #endregion obstetrics, ob-gyne history

        #region lab packages

        /// <summary>
        /// Fbs and Rbs take a case number while the other lab packages take a transaction number,
        /// so callers must pass whichever key each method's parameter names.
        /// </summary>
        int DeleteFbs(string hciCaseNo);

        /// <summary>
        /// Each lab package save takes a whole list, so one call can write all results for a key
        /// after the matching delete.
        /// </summary>
        int SaveFbs(IList<Fb> model);

        IList<Fb> GetFbs(string hciCaseNo);

        int DeleteCbc(string hciTransNo);

        int SaveCbc(IList<Cbc> model);

        IList<Cbc> GetCbcs(string hciTransNo);

        int DeleteUrine(string hciTransNo);

        int SaveUrine(IList<Urinalysi> model);

        IList<Urinalysi> GetUrinalysis(string hciTransNo);

        int DeleteFecalysis(string hciTransNo);

        int SaveFecalysis(IList<Fecalysi> model);

        IList<Fecalysi> GetFecalysis(string hciTransNo);

        IList<Lib_ChestXray_Findings> GetXrayFindingsLibrary();

        IList<Lib_ChestXray_Observation> GetXrayObservationsLibrary();

        int DeleteChestXray(string hciTransNo);

        int SaveChestXray(IList<ChestXray> model);

        IList<ChestXray> GetChestXray(string hciTransNo);

        int DeleteSputum(string hciTransNo);

        int SaveSputum(IList<Sputum> model);

        IList<Sputum> GetSputum(string hciTransNo);

        int DeleteLipid(string hciTransNo);

        int SaveLipid(IList<LipidProfile> model);

        IList<LipidProfile> GetLipid(string hciTransNo);

        int DeleteCreatinine(string hciTransNo);

        int SaveCreatinine(IList<Creatinine> model);

        IList<Creatinine> GetCreatinine(string hciTransNo);

        int DeleteEcg(string hciTransNo);

        int SaveEcg(IList<ECG> model);

        IList<ECG> GetEcg(string hciTransNo);

        int DeletePapsSmear(string hciTransNo);

        int SavePapsSmear(IList<Papsmear> model);

        IList<Papsmear> GetPapsSmear(string hciTransNo);

        int DeleteOgtt(string hciTransNo);

        int SaveOgtt(IList<Ogtt> model);

        IList<Ogtt> GetOgtt(string hciTransNo);

        int DeleteFobt(string hciTransNo);

        int SaveFobt(IList<Fobt> model);

        IList<Fobt> GetFobt(string hciTransNo);

        int DeletePpdt(string hciTransNo);

        int SavePpdt(IList<PpdTest> model);

        IList<PpdTest> GetPpdt(string hciTransNo);

        int DeleteHbA1c(string hciTransNo);

        int SaveHbA1c(IList<HbA1c> model);

        IList<HbA1c> GetHbA1c(string hciTransNo);

        int DeleteOtherDiagExam(string hciTransNo);

        int SaveOtherDiagExam(IList<OtherDiagExam> model);

        IList<OtherDiagExam> GetOtherDiagExam(string hciTransNo);

        int DeleteRbs(string hciCaseNo);

        int SaveRbs(IList<Rb> model);

        IList<Rb> GetRbs(string hciCaseNo);

        #endregion lab packages

        #region soap

        PregnancyHistory GetPregnancyHistory(string hciTransNo);

        int SavePregnancyHistory(PregnancyHistory model);

        IList<PhysicalExamMiscellaneou> GetPhysicalExamMiscellaneous(string hciTransNo);

        /// <summary>
        /// GetSoap reads by case number, while the subjective, general survey and diagnosis parts
        /// of the consultation are read by transaction number.
        /// </summary>
        Soap GetSoap(string hciCaseNo);

        int SaveSoap(Soap model);

        IList<Lib_PeMisc> GetPhysicalExamLibrary(string type);

        int DeletePhysicalExamMiscellaneous(string hciTransNo);

        int SavePhysicalExamMiscellaneous(IList<PhysicalExamMiscellaneou> model);

        int SaveSubjective(Subjective model);

        Subjective GetSubjective(string hciTransNo);

        int SaveGeneralSurvey(PhysicalExamGenSurvey model);

        PhysicalExamGenSurvey GetGenSurvey(string hciTransNo);


        IList<Lib_SignSymptoms> GetLibSignSymptoms();

        IList<Lib_Icd> GetIcdLibrary();

        IList<Icd> GetDiagnosis(string hciTransNo);

        /// <summary>
        /// Diagnosis, management and diagnostic lists follow the same delete, list save and get
        /// trio as the lab packages.
        /// </summary>
        int DeleteDiagnosis(string hciTransNo);

        int SaveDiagnosis(IList<Icd> model);

        IList<Lib_Management> GetManagementLibrary();

        IList<Management> GetManagements(string hciTransNo);

        int DeleteManagement(string hciTransNo);

        int SaveManagement(IList<Management> model);

        Advice GetAdvice(string hciTransNo);

        int SaveAdvice(Advice model);

        IList<Diagnostic> GetDiagnostics(string hciTransNo);

        int DeleteDiagnostic(string hciTransNo);

        IList<Lib_Diagnostic> GetDiagnosticLibrary();

        int SaveDiagnostic(IList<Diagnostic> model);

        IList<Lib_Medicine> GetMedicineLibrary();

        /// <summary>
        /// Medicines take a case number rather than a transaction number, for the get and for the
        /// delete.
        /// </summary>
        IList<Medicine> GetMedicines(string hciCaseNo);

        int SaveMedicine(IList<Medicine> model);

        int DeleteMedicine(string hciCaseNo);


        #endregion soap

        #endregion soap questionnaire module
    }
}
