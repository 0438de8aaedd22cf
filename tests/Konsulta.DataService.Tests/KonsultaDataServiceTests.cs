/*
 * Exercises the data service against a real SQLite file rather than a mock. The constructor
 * deletes the database file named by the "KonsultaEntities" connection string and rebuilds it from
 * the schema script. Each test writes through one service instance and reads back through a new
 * one, so a pass shows the data reached the database and did not come from entities one instance
 * already held. Most list-shaped records go through AssertSavedReadAndDeleted, which checks that a
 * delete is scoped to one transaction or case key. Seed writes library rows straight through the
 * entity context so lookups and navigations have rows to reach.
 */
namespace Konsulta.DataService.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Data.Entity.Core.EntityClient;
    using System.Data.Entity.Infrastructure;
    using System.Data.SQLite;
    using System.IO;
    using System.Linq;
    using Konsulta.DataService.Implementations;
    using Xunit;

    public class KonsultaDataServiceTests
    {
        /// <summary>
        /// The instance most tests save through; reads go through other instances so a result
        /// cannot come from what this one tracks.
        /// </summary>
        private readonly KonsultaDataService service;

        /// <summary>
        /// Each test starts on a fresh database file made from the library's schema script
        /// </summary>
        public KonsultaDataServiceTests()
        {
            // The Entity Framework connection string wraps the SQLite one with model metadata; the
            // builder pulls out the inner provider string so the schema script can run on a plain
            // SQLiteConnection, outside the model.
            var connectionString = new EntityConnectionStringBuilder(
                ConfigurationManager.ConnectionStrings["KonsultaEntities"].ConnectionString).ProviderConnectionString;
            // The data source may contain the |DataDirectory| token, which File.Delete would treat
            // literally, so it is replaced with the test output directory first. File.Delete does
            // nothing if the file is absent, so the first run works too. Deleting first means
            // opening the connection starts from an empty file, so the script never meets tables
            // or rows left by an earlier test.
            File.Delete(new SQLiteConnectionStringBuilder(connectionString).DataSource.Replace("|DataDirectory|", AppContext.BaseDirectory));
            using (var connection = new SQLiteConnection(connectionString))
            {
                connection.Open();
                var command = connection.CreateCommand();
                // The whole schema script is read from the output directory and run as a single
                // command, so it must be copied there with the test build.
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "KonsultaModel.sql"));
                command.ExecuteNonQuery();
            }
            // Built only after the schema exists.
            service = new KonsultaDataService();
        }

        [DatabaseFact]
        public void EnlistmentIsSavedCountedAndListedByReportStatus()
        {
            // A single new enlistment is expected to report 1.
            Assert.Equal(1, service.SaveEnlistment(new Enlistment { HciCaseNo = "C1", PatientLname = "Dela Cruz", ReportStatus = "U" }));
            service.SaveEnlistment(new Enlistment { HciCaseNo = "C2", PatientLname = "Santos", ReportStatus = "S" });

            // A second instance, so the reads below have to go to the database.
            var reader = new KonsultaDataService();
            Assert.Equal("Dela Cruz", reader.GetEnlistment("C1").PatientLname);
            // The enlistment object carried no Id, so a non-zero Id shows one was assigned when
            // the row was stored.
            Assert.NotEqual(0, reader.GetEnlistment("C2").Id);
            // Only C1 has report status "U", so exactly one enlistment must come back for that
            // status.
            Assert.Equal("C1", Assert.Single(reader.GetEnlistments("U")).HciCaseNo);
            // Two enlistments have been saved, and the series count is expected to match that.
            Assert.Equal(2, reader.EnlistmentSeries());
        }

        [DatabaseFact]
        public void ProfileIsSavedCountedAndReachedFromItsEnlistment()
        {
            // The enlistment is stored first so that the profile saved next has an enlistment with
            // the same case number.
            service.SaveEnlistment(new Enlistment { HciCaseNo = "C1" });
            Assert.Equal(1, service.SaveProfile(new Profile { HciCaseNo = "C1", PatientType = "MM" }));

            var reader = new KonsultaDataService();
            Assert.Equal("MM", reader.GetProfile("C1").PatientType);
            Assert.Equal(1, reader.ProfileSeries());
            // A third, fresh instance reaches the profile through the enlistment's Profile
            // navigation, matched on case number C1.
            Assert.Equal("MM", new KonsultaDataService().GetEnlistment("C1").Profile.PatientType);
        }

        [DatabaseFact]
        public void MedicalHistoryIsSavedReadAndDeleted()
        {
            // The disease row must exist so the history's DiseaseCode "001" has a library row
            // behind it; the last assertion reads its description through that link.
            Seed(new Disease { Code = "001", Description = "Asthma", Status = 1 });
            // The lambda turns each key into a record; the get and delete method groups are passed
            // as they stand.
            AssertSavedReadAndDeleted(t => service.SaveMedicalHistory(new MedicalHistory { HciTransNo = t, DiseaseCode = "001" }),
                service.GetMedicalHistory, service.DeleteMedicalHistory);
            // T2 outlived the delete of T1, and its Disease navigation resolves to the seeded
            // description.
            Assert.Equal("Asthma", new KonsultaDataService().GetMedicalHistory("T2").Single().Disease.Description);
        }

        [DatabaseFact]
        public void FamilyHistoryIsSavedReadAndDeleted()
        {
            Seed(new Disease { Code = "002", Description = "Diabetes", Status = 1 });
            AssertSavedReadAndDeleted(t => service.SaveFamilyHistory(new[] { new FamilyHistory { HciTransNo = t, DiseaseCode = "002" } }),
                service.GetFamilyHistory, service.DeleteFamilyHistory);
            Assert.Equal("Diabetes", new KonsultaDataService().GetFamilyHistory("T2").Single().Disease.Description);
        }

        [DatabaseFact]
        public void SurgicalHistoryIsSavedReadAndDeleted()
        {
            AssertSavedReadAndDeleted(t => service.SaveSurgicalHistory(new[] { new SurgicalHistory { HciTransNo = t, SurgicalDescription = "Appendectomy" } }),
                service.GetSurgicalHistory, service.DeleteSurgicalHistory);
        }

        [DatabaseFact]
        public void SocialHistoryIsSavedAndRead()
        {
            Assert.Equal(1, service.SaveSocialHistory(new SocialHistory { HciTransNo = "T1", IsSmoker = "Y", NoCigPk = 2 }));
            Assert.Equal(2, new KonsultaDataService().GetSocialHistory("T1").NoCigPk);
        }

        [DatabaseFact]
        public void ImmunizationIsSavedReadAndDeleted()
        {
            // DeleteImmnunizations is the service member's name as it stands.
            AssertSavedReadAndDeleted(t => service.SaveImmunization(new Immunization { HciTransNo = t, ChildImmcode = "BCG" }),
                service.GetImmunizations, service.DeleteImmnunizations);
        }

        [DatabaseFact]
        public void MenstrualHistoryIsSavedAndRead()
        {
            // A date value is expected to come back unchanged from SQLite.
            Assert.Equal(1, service.SaveMenstrualHistory(new MenstrualHistory { HciTransNo = "T1", MenarchePeriod = 12, LastMensPeriod = new DateTime(2026, 11, 30) }));
            Assert.Equal(new DateTime(2026, 11, 30), new KonsultaDataService().GetMenstrualHistory("T1").LastMensPeriod);
        }

        [DatabaseFact]
        public void PregnancyHistoryIsSavedAndRead()
        {
            Assert.Equal(1, service.SavePregnancyHistory(new PregnancyHistory { HciTransNo = "T1", PregCnt = 3 }));
            Assert.Equal(3, new KonsultaDataService().GetPregnancyHistory("T1").PregCnt);
        }

        [DatabaseFact]
        public void PhysicalExamIsSavedAndRead()
        {
            Assert.Equal(1, service.SavePhysicalExam(new PhysicalExam { HciTransNo = "T1", Systolic = 120, Diastolic = 80 }));
            Assert.Equal(80, new KonsultaDataService().GetPhysicalExam("T1").Diastolic);
        }

        [DatabaseFact]
        public void GeneralSurveyIsSavedAndRead()
        {
            Assert.Equal(1, service.SaveGeneralSurvey(new PhysicalExamGenSurvey { HciTransNo = "T1", GenSurveyId = "1" }));
            Assert.Equal("1", new KonsultaDataService().GetGenSurvey("T1").GenSurveyId);
        }

        [DatabaseFact]
        public void PhysicalExamFindingsAreSavedReadAndDeleted()
        {
            // Each finding carries a nested PhysicalExamSpecific, so saving the finding is
            // expected to store its remark row too.
            AssertSavedReadAndDeleted(t => service.SavePhysicalExamMiscellaneous(new[]
                {
                    new PhysicalExamMiscellaneou { HciTransNo = t, SkinId = "2", PhysicalExamSpecific = new PhysicalExamSpecific { SkinRem = "rash" } }
                }),
                service.GetPhysicalExamMiscellaneous, service.DeletePhysicalExamMiscellaneous);
            // The nested remark comes back with T2's finding, so it was stored and is loaded with
            // it.
            Assert.Equal("rash", new KonsultaDataService().GetPhysicalExamMiscellaneous("T2").Single().PhysicalExamSpecific.SkinRem);

            // a service that has not read the findings deletes their specific remarks too
            new KonsultaDataService().DeletePhysicalExamMiscellaneous("T2");
            // A separate context counts the remark table directly, skipping the service.
            using (var db = new KonsultaEntities())
            {
                // Zero across the whole table means the remarks of T1, deleted inside the helper,
                // and of T2, deleted just above, are both gone, not only their findings.
                Assert.Equal(0, db.PhysicalExamSpecifics.Count());
            }
        }

        [DatabaseFact]
        public void SoapIsSavedCountedAndRead()
        {
            Assert.Equal(1, service.SaveSoap(new Soap { HciCaseNo = "C1", CoPay = "0" }));

            var reader = new KonsultaDataService();
            Assert.Equal("0", reader.GetSoap("C1").CoPay);
            Assert.Equal(1, reader.SoapSeries());
        }

        [DatabaseFact]
        public void ComplaintIsSavedAndRead()
        {
            Assert.Equal(1, service.SaveSubjective(new Subjective { HciTransNo = "T1", SignsSymptoms = "38" }));
            Assert.Equal("38", new KonsultaDataService().GetSubjective("T1").SignsSymptoms);
        }

        [DatabaseFact]
        public void DiagnosisIsSavedReadAndDeleted()
        {
            AssertSavedReadAndDeleted(t => service.SaveDiagnosis(new[] { new Icd { HciTransNo = t, IcdCode = "J45" } }),
                service.GetDiagnosis, service.DeleteDiagnosis);
        }

        [DatabaseFact]
        public void ManagementIsSavedReadAndDeleted()
        {
            AssertSavedReadAndDeleted(t => service.SaveManagement(new[] { new Management { HciTransNo = t, ManagementId = "1" } }),
                service.GetManagements, service.DeleteManagement);
        }

        [DatabaseFact]
        public void AdviceIsSavedAndRead()
        {
            Assert.Equal(1, service.SaveAdvice(new Advice { HciTransNo = "T1", Remarks = "Rest" }));
            Assert.Equal("Rest", new KonsultaDataService().GetAdvice("T1").Remarks);
        }

        [DatabaseFact]
        public void DiagnosticRequestIsSavedReadAndDeleted()
        {
            AssertSavedReadAndDeleted(t => service.SaveDiagnostic(new[] { new Diagnostic { HciTransNo = t, DiagnosticId = "1" } }),
                service.GetDiagnostics, service.DeleteDiagnostic);
        }

        [DatabaseFact]
        public void MedicinesAreSavedReadAndDeletedByCaseAndTheLibraryReachesItsEntries()
        {
            // The medicine row refers to six lookup tables by code (F, G, P, S, T, U), and all
            // seven rows go in through one Seed call.
            Seed(new Lib_Medicine_Form { Code = "F", Description = "Tablet" }, new Lib_Medicine_Generic { Code = "G", Description = "Paracetamol" },
                new Lib_Medicine_Package { Code = "P", Description = "Box" }, new Lib_Medicine_Salt { Code = "S", Description = "None" },
                new Lib_Medicine_Strength { Code = "T", Description = "500" }, new Lib_Medicine_Unit { Code = "U", Description = "mg" },
                new Lib_Medicine { Code = "M", FormCode = "F", GenCode = "G", PackageCode = "P", SaltCode = "S", StrengthCode = "T", UnitCode = "U" });

            // Only one medicine was seeded, so the library must hold exactly that one entry.
            var drug = Assert.Single(service.GetMedicineLibrary());
            // Each of the six navigations must resolve to the description seeded under its code,
            // in the order form, generic, package, salt, strength, unit.
            Assert.Equal(new[] { "Tablet", "Paracetamol", "Box", "None", "500", "mg" }, new[]
            {
                drug.Lib_Medicine_Form.Description, drug.Lib_Medicine_Generic.Description, drug.Lib_Medicine_Package.Description,
                drug.Lib_Medicine_Salt.Description, drug.Lib_Medicine_Strength.Description, drug.Lib_Medicine_Unit.Description
            });
            // Medicines are keyed by case number, so the helper's "T1" and "T2" act as case
            // numbers here.
            AssertSavedReadAndDeleted(c => service.SaveMedicine(new[] { new Medicine { HciCaseNo = c, DrugCode = "M", Quantity = 10 } }),
                service.GetMedicines, service.DeleteMedicine);
        }

        [DatabaseFact]
        public void LaboratoryResultsAreSavedReadAndDeleted()
        {
            // FBS and RBS are keyed by case number and the rest by transaction number; each call
            // reuses T1 and T2, which is fine because every record type has its own table.
            AssertSavedReadAndDeleted(c => service.SaveFbs(new[] { new Fb { HciCaseNo = c, GlucoseMg = 95 } }), service.GetFbs, service.DeleteFbs);
            AssertSavedReadAndDeleted(c => service.SaveRbs(new[] { new Rb { HciCaseNo = c, GlucoseMg = 140 } }), service.GetRbs, service.DeleteRbs);
            AssertSavedReadAndDeleted(t => service.SaveCbc(new[] { new Cbc { HciTransNo = t } }), service.GetCbcs, service.DeleteCbc);
            AssertSavedReadAndDeleted(t => service.SaveUrine(new[] { new Urinalysi { HciTransNo = t } }), service.GetUrinalysis, service.DeleteUrine);
            AssertSavedReadAndDeleted(t => service.SaveFecalysis(new[] { new Fecalysi { HciTransNo = t } }), service.GetFecalysis, service.DeleteFecalysis);
            AssertSavedReadAndDeleted(t => service.SaveChestXray(new[] { new ChestXray { HciTransNo = t } }), service.GetChestXray, service.DeleteChestXray);
            AssertSavedReadAndDeleted(t => service.SaveSputum(new[] { new Sputum { HciTransNo = t } }), service.GetSputum, service.DeleteSputum);
            AssertSavedReadAndDeleted(t => service.SaveLipid(new[] { new LipidProfile { HciTransNo = t } }), service.GetLipid, service.DeleteLipid);
            AssertSavedReadAndDeleted(t => service.SaveCreatinine(new[] { new Creatinine { HciTransNo = t } }), service.GetCreatinine, service.DeleteCreatinine);
            AssertSavedReadAndDeleted(t => service.SaveEcg(new[] { new ECG { HciTransNo = t } }), service.GetEcg, service.DeleteEcg);
            AssertSavedReadAndDeleted(t => service.SavePapsSmear(new[] { new Papsmear { HciTransNo = t } }), service.GetPapsSmear, service.DeletePapsSmear);
            AssertSavedReadAndDeleted(t => service.SaveOgtt(new[] { new Ogtt { HciTransNo = t } }), service.GetOgtt, service.DeleteOgtt);
            AssertSavedReadAndDeleted(t => service.SaveFobt(new[] { new Fobt { HciTransNo = t } }), service.GetFobt, service.DeleteFobt);
            AssertSavedReadAndDeleted(t => service.SavePpdt(new[] { new PpdTest { HciTransNo = t } }), service.GetPpdt, service.DeletePpdt);
            AssertSavedReadAndDeleted(t => service.SaveHbA1c(new[] { new HbA1c { HciTransNo = t } }), service.GetHbA1c, service.DeleteHbA1c);
            AssertSavedReadAndDeleted(t => service.SaveOtherDiagExam(new[] { new OtherDiagExam { HciTransNo = t } }), service.GetOtherDiagExam, service.DeleteOtherDiagExam);
        }

        [DatabaseFact]
        public void FindBasedSavesWithAStoredIdUpdateThatRowAndAddNone()
        {
            // The first saves below insert these objects, and their Id values are then reused to
            // build the second round.
            var social = new SocialHistory { HciTransNo = "T1", IsSmoker = "N" };
            var menstrual = new MenstrualHistory { HciTransNo = "T1", PadsPerDay = 2 };
            var pregnancy = new PregnancyHistory { HciTransNo = "T1", PregCnt = 1 };
            var exam = new PhysicalExam { HciTransNo = "T1", Hr = 70 };
            var survey = new PhysicalExamGenSurvey { HciTransNo = "T1", GenSurveyId = "1" };
            var complaint = new Subjective { HciTransNo = "T1", PainSite = "head" };
            var advice = new Advice { HciTransNo = "T1", Remarks = "Rest" };
            service.SaveSocialHistory(social);
            service.SaveMenstrualHistory(menstrual);
            service.SavePregnancyHistory(pregnancy);
            service.SavePhysicalExam(exam);
            service.SaveGeneralSurvey(survey);
            service.SaveSubjective(complaint);
            service.SaveAdvice(advice);

            // A new object that carries only the stored Id is expected to update that row and
            // report 1; the same holds for each line down to the advice.
            Assert.Equal(1, service.SaveSocialHistory(new SocialHistory { Id = social.Id, HciTransNo = "T1", IsSmoker = "Y" }));
            Assert.Equal(1, service.SaveMenstrualHistory(new MenstrualHistory { Id = menstrual.Id, HciTransNo = "T1", PadsPerDay = 3 }));
            Assert.Equal(1, service.SavePregnancyHistory(new PregnancyHistory { Id = pregnancy.Id, HciTransNo = "T1", PregCnt = 2 }));
            Assert.Equal(1, service.SavePhysicalExam(new PhysicalExam { Id = exam.Id, HciTransNo = "T1", Hr = 90 }));
            Assert.Equal(1, service.SaveGeneralSurvey(new PhysicalExamGenSurvey { Id = survey.Id, HciTransNo = "T1", GenSurveyId = "2" }));
            Assert.Equal(1, service.SaveSubjective(new Subjective { Id = complaint.Id, HciTransNo = "T1", PainSite = "chest" }));
            Assert.Equal(1, service.SaveAdvice(new Advice { Id = advice.Id, HciTransNo = "T1", Remarks = "Return" }));

            // A fresh instance confirms each value from the second round.
            var reader = new KonsultaDataService();
            Assert.Equal("Y", reader.GetSocialHistory("T1").IsSmoker);
            Assert.Equal(3, reader.GetMenstrualHistory("T1").PadsPerDay);
            Assert.Equal(2, reader.GetPregnancyHistory("T1").PregCnt);
            Assert.Equal(90, reader.GetPhysicalExam("T1").Hr);
            Assert.Equal("2", reader.GetGenSurvey("T1").GenSurveyId);
            Assert.Equal("chest", reader.GetSubjective("T1").PainSite);
            Assert.Equal("Return", reader.GetAdvice("T1").Remarks);
            using (var db = new KonsultaEntities())
            {
                // One row in each of the seven tables proves that the second round updated rows
                // and inserted none.
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 1 }, new[]
                {
                    db.SocialHistories.Count(), db.MenstrualHistories.Count(), db.PregnancyHistories.Count(), db.PhysicalExams.Count(),
                    db.PhysicalExamGenSurveys.Count(), db.Subjectives.Count(), db.Advices.Count()
                });
            }
        }

        [DatabaseFact]
        public void ProfileAndSoapWithAStoredIdUpdateThatRowAndAddNone()
        {
            var profile = new Profile { HciCaseNo = "C1", PatientType = "MM" };
            var soap = new Soap { HciCaseNo = "C1", CoPay = "0" };
            service.SaveProfile(profile);
            service.SaveSoap(soap);

            // A separate instance, so the saves by Id come from a service that never added or read
            // these rows.
            var editor = new KonsultaDataService();
            Assert.Equal(1, editor.SaveProfile(new Profile { Id = profile.Id, HciCaseNo = "C1", PatientType = "DD" }));
            Assert.Equal(1, editor.SaveSoap(new Soap { Id = soap.Id, HciCaseNo = "C1", CoPay = "100" }));

            var reader = new KonsultaDataService();
            Assert.Equal("DD", reader.GetProfile("C1").PatientType);
            Assert.Equal("100", reader.GetSoap("C1").CoPay);
            Assert.Equal(1, reader.ProfileSeries());
            Assert.Equal(1, reader.SoapSeries());

            // the service that added them, and rows that another service read, update them too
            Assert.Equal(1, service.SaveProfile(new Profile { Id = profile.Id, HciCaseNo = "C1", PatientType = "FD" }));
            // Here the saving instance is the one that first added the rows, yet a new object with
            // the same Id is still expected to update.
            Assert.Equal(1, service.SaveSoap(new Soap { Id = soap.Id, HciCaseNo = "C1", CoPay = "200" }));
            // Rows read through reader are changed and then saved through editor, an instance that
            // did not load them.
            var readProfile = reader.GetProfile("C1");
            var readSoap = reader.GetSoap("C1");
            readProfile.PatientType = "NM";
            readSoap.CoPay = "300";
            Assert.Equal(1, editor.SaveProfile(readProfile));
            Assert.Equal(1, editor.SaveSoap(readSoap));
            // New instances confirm the last values written through editor.
            Assert.Equal("NM", new KonsultaDataService().GetProfile("C1").PatientType);
            Assert.Equal("300", new KonsultaDataService().GetSoap("C1").CoPay);
        }

        [DatabaseFact]
        public void ProfileWithoutCaseNumberIsRefusedAndNothingIsStored()
        {
            // A profile with no case number is expected to fail as a DbUpdateException when it is
            // stored.
            Assert.Throws<DbUpdateException>(() => service.SaveProfile(new Profile { PatientType = "MM" }));
            // The failed save must leave no profile row behind.
            Assert.Equal(0, new KonsultaDataService().ProfileSeries());
        }

        [DatabaseFact]
        public void LibrariesOfferOnlyActiveEntriesOfTheAskedOrBlankType()
        {
            // Each library gets one entry with Status 1 and one whose Status is left at its
            // default. The immunization and physical exam libraries also get an active entry of
            // the asked type, an active one with a blank type, an active one of another type, and
            // an inactive one of the asked type.
            Seed(new Disease { Code = "1", Status = 1 }, new Disease { Code = "0" },
                new Lib_SignSymptoms { Code = "1", Status = 1 }, new Lib_SignSymptoms { Code = "0" },
                new Lib_Icd { Code = "1", Status = 1 }, new Lib_Icd { Code = "0" },
                new Lib_Management { Code = "1", Status = 1 }, new Lib_Management { Code = "0" },
                new Lib_Diagnostic { Code = "1", Status = 1 }, new Lib_Diagnostic { Code = "0" },
                new Lib_ChestXray_Findings { Code = 1, Status = 1 }, new Lib_ChestXray_Findings { Code = 0 },
                new Lib_ChestXray_Observation { Code = 1, Status = 1 }, new Lib_ChestXray_Observation { Code = 0 },
                new Lib_Immunization { Code = "C", Type = "C", Status = 1 }, new Lib_Immunization { Code = "B", Type = "", Status = 1 },
                new Lib_Immunization { Code = "Y", Type = "Y", Status = 1 }, new Lib_Immunization { Code = "0", Type = "C" },
                new Lib_PeMisc { Code = "S", Type = "SKIN", Status = 1 }, new Lib_PeMisc { Code = "B", Type = "", Status = 1 },
                new Lib_PeMisc { Code = "H", Type = "HEENT", Status = 1 }, new Lib_PeMisc { Code = "0", Type = "SKIN" });

            // Only the entry with Status 1 may come back, so a library holding one active and one
            // inactive row yields one.
            Assert.Equal("1", Assert.Single(service.GetDiseases()).Code);
            Assert.Equal("1", Assert.Single(service.GetLibSignSymptoms()).Code);
            Assert.Equal("1", Assert.Single(service.GetIcdLibrary()).Code);
            Assert.Equal("1", Assert.Single(service.GetManagementLibrary()).Code);
            Assert.Equal("1", Assert.Single(service.GetDiagnosticLibrary()).Code);
            // The chest x-ray libraries use numeric codes, so their codes are compared as the
            // number 1.
            Assert.Equal(1, Assert.Single(service.GetXrayFindingsLibrary()).Code);
            Assert.Equal(1, Assert.Single(service.GetXrayObservationsLibrary()).Code);
            // Asking for type C returns C and the blank-type B, but not Y (another type) or 0
            // (inactive). Sorting removes any dependence on the order rows come back in.
            Assert.Equal(new[] { "B", "C" }, service.GetImmunizationLibrary("C").Select(l => l.Code).OrderBy(c => c));
            // The same rule applied to type SKIN keeps S and the blank-type B, and drops H and the
            // inactive 0.
            Assert.Equal(new[] { "B", "S" }, service.GetPhysicalExamLibrary("SKIN").Select(l => l.Code).OrderBy(c => c));
        }

        /// <summary>
        /// Saves rows for two transactions (or cases), then deletes the first one's: the second one's stay
        /// </summary>
        private static void AssertSavedReadAndDeleted<T>(Func<string, int> save, Func<string, IList<T>> get, Func<string, int> delete)
        {
            // Both keys are saved before anything is deleted, so the delete for T1 has a
            // neighbouring row it must leave alone.
            save("T1");
            save("T2");
            // Each save adds one row, so T1 must have exactly one before the delete.
            Assert.Single(get("T1"));
            // Delete is expected to report a non-zero count of removed rows.
            Assert.NotEqual(0, delete("T1"));
            Assert.Empty(get("T1"));
            // T2's single row remains, which shows the delete matched only its own key.
            Assert.Single(get("T2"));
        }

        /// <summary>
        /// Writes library or lookup rows straight through the entity context, skipping the service,
        /// so tests can set up data the service only reads.
        /// </summary>
        private static void Seed(params object[] rows)
        {
            // A short-lived context, disposed after its one save, so nothing it tracked leaks into
            // the service instances.
            using (var db = new KonsultaEntities())
            {
                foreach (var row in rows)
                {
                    // The non-generic Set picks the table from each row's runtime type, which lets
                    // one call mix entity types.
                    db.Set(row.GetType()).Add(row);
                }
                // One SaveChanges stores every row passed in, including the medicine and the
                // lookup rows it refers to.
                db.SaveChanges();
            }
        }
    }
}
