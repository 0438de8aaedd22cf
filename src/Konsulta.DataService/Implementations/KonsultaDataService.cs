/*
 * Gives the rest of the program read, insert, update and delete access to patient records through
 * one Entity Framework context, which is created with the service and shared by every method. Most
 * methods either build a query on a DbSet of that context and materialize it with ToList or
 * FirstOrDefault, or stage changes on it and call SaveChanges, returning the number of rows
 * written. Records kept as lists, such as histories, lab results, medicines and diagnoses, have
 * separate Delete and Save methods keyed on a transaction or case number. Their Save methods only
 * append, so replacing a set means calling Delete before Save. Single records such as the profile,
 * SOAP, social, menstrual and pregnancy histories use one Save that updates when Id is nonzero and
 * inserts when it is 0.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using Konsulta.DataService.Interfaces;

namespace Konsulta.DataService.Implementations
{
    /// <summary>
    /// Render Data
    /// </summary>
    public class KonsultaDataService : IKonsultaDataService
    {
        /// <summary>
        /// Instantiate KonsultaEntities
        /// </summary>
        private KonsultaEntities konsulta = new KonsultaEntities();

        /// <summary>
        /// Default Contructor
        /// </summary>
        public KonsultaDataService()
        {

        }

        /// <summary>
        /// Delete Family History
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteFamilyHistory(string hciTransNo)
        {
            try
            {
                // RemoveRange enumerates the Where query, which loads every family-history row
                // with this HciTransNo into the shared context and marks each one Deleted. Nothing
                // reaches the database until SaveChanges runs on the next line.
                konsulta.FamilyHistories.RemoveRange(konsulta.FamilyHistories.Where(o => o.HciTransNo == hciTransNo));
                // Returns the rows written: for example 3 when three rows matched, or 0 when none
                // did. Because the context is shared, any change left pending by another method is
                // written and counted here too.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                // If SaveChanges fails, the entries stay marked Deleted in the shared context, so
                // a later SaveChanges from any method on this instance sends them again.
                throw ex;
            }
        }

        /// <summary>
        /// Delete Medical History
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteMedicalHistory(string hciTransNo)
        {
            try
            {
                // Deletes every medical-history row of the transaction at once. An unknown
                // transaction number matches nothing and leaves the table untouched.
                konsulta.MedicalHistories.RemoveRange(konsulta.MedicalHistories.Where(o => o.HciTransNo == hciTransNo));
                // A result of 0 means no row matched; failures reach the caller as exceptions, not
                // as a count.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Count Enlistment
        /// </summary>
        /// <returns>int</returns>
        public int EnlistmentSeries()
        {
            // Counts every Enlistment row with no filter, running a COUNT query on each call.
            // Enlistments added to the context but not yet saved are not included.
            return konsulta.Enlistments.Count();
        }

        /// <summary>
        /// Get Disease Library
        /// </summary>
        /// <returns>IList<Disease></returns>
        public IList<Disease> GetDiseases()
        {
            try
            {
                // Only disease rows with Status equal to 1 are returned. ToList runs the query
                // right away, so the caller gets a fixed list that is empty, never null, when
                // nothing matches.
                return konsulta.Diseases.Where(d => d.Status == 1).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Enlistments
        /// </summary>
        /// <param name="reportStatus"></param>
        /// <returns>IList<Enlistment></returns>
        public IList<Enlistment> GetEnlistments(string reportStatus)
        {
            try
            {
                // This is the only lookup here keyed on ReportStatus rather than a case or
                // transaction number. It can return enlistments from many different case numbers
                // at once.
                return konsulta.Enlistments.Where(e => e.ReportStatus == reportStatus).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Family History
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<FamilyHistory></returns>
        public IList<FamilyHistory> GetFamilyHistory(string hciTransNo)
        {
            try
            {
                // Returns all family-history rows of the transaction. The entities stay tracked by
                // the shared context, so any edit made to them is written by the next SaveChanges
                // from any method of this class.
                return konsulta.FamilyHistories.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Medical History
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<MedicalHistory></returns>
        public IList<MedicalHistory> GetMedicalHistory(string hciTransNo)
        {
            try
            {
                // Materializes the transaction's medical-history rows immediately; the catch below
                // passes the original exception on unchanged.
                return konsulta.MedicalHistories.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get Profile
        /// </summary>
        /// <param name="hciCaseNo"></param>
        /// <returns>Profile</returns>
        public Profile GetProfile(string hciCaseNo)
        {
            try
            {
                // Returns the first profile whose HciCaseNo matches, or null when none does. With
                // no OrderBy, the database decides which row comes first if several share a case
                // number.
                return konsulta.Profiles.Where(o => o.HciCaseNo == hciCaseNo).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Count Profiles
        /// </summary>
        /// <returns>int</returns>
        public int ProfileSeries()
        {
            // Total number of saved profiles, counted in the database on each call with no filter
            // applied.
            return konsulta.Profiles.Count();
        }

        /// <summary>
        /// Save Enlistment
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveEnlistment(Enlistment model)
        {
            try
            {
                // Add stages the enlistment for insertion together with any new related objects
                // reachable from it, so SaveChanges can write more than one row.
                konsulta.Enlistments.Add(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Medical History Model
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveMedicalHistory(MedicalHistory model)
        {
            try
            {
                // Always stages an insert and never looks at Id. Changing a medical history
                // therefore means deleting by transaction number and saving again.
                konsulta.MedicalHistories.Add(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Family History Model
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveFamilyHistory(IList<FamilyHistory> model)
        {
            try
            {
                // AddRange stages every list item for insertion in one SaveChanges. An empty list
                // adds nothing and returns 0, and a null list throws ArgumentNullException before
                // anything is staged.
                konsulta.FamilyHistories.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Profile Model
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveProfile(Profile model)
        {
            try
            {
                // A nonzero Id selects the update branch for an existing profile; Id 0 selects the
                // insert branch for a new one.
                if (model.Id != 0)
                {
                    // The stored profile is fetched by passing HciCaseNo to Find, which searches
                    // by primary key values. Find checks entities the context already tracks
                    // before querying, and returns null when nothing matches, in which case Entry
                    // below throws.
                    var curModel = konsulta.Profiles.Find(model.HciCaseNo);
                    // SetValues copies each scalar property of the incoming model onto the tracked
                    // entity by name, so the tracked instance is what gets saved. Navigation
                    // properties are not copied.
                    konsulta.Entry(curModel).CurrentValues.SetValues(model);
                }
                else
                {
                    konsulta.Profiles.Add(model);
                }

                // Writes the insert or the copied values, together with anything else pending in
                // the shared context, and returns that row count.
                return konsulta.SaveChanges();
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
            {
                // EF throws DbEntityValidationException before any SQL is sent when a property
                // breaks a validation rule. Each failing entity is reported separately.
                foreach (var validationErrors in dbEx.EntityValidationErrors)
                {
                    // For a profile being added, this prints the line: Entity of type "Profile" in
                    // state "Added" has the following validation errors:
                    System.Console.WriteLine("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:",
                   validationErrors.Entry.Entity.GetType().Name, validationErrors.Entry.State);

                    // Prints one line per failing property with its message, so an entity with two
                    // invalid fields gets two lines under its header.
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        System.Console.WriteLine("- Property: \"{0}\", Error: \"{1}\"",
                            validationError.PropertyName, validationError.ErrorMessage);
                    }
                }
                // After logging, the same exception is rethrown, so callers still see the failure
                // and no row has been written. Other exception types skip this handler and
                // propagate without logging.
                throw dbEx;   
            }
        }

        /// <summary>
        /// Save Surgical History
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveSurgicalHistory(IList<SurgicalHistory> model)
        {
            try
            {
                // Surgical-history rows are only ever appended in bulk. Nothing checks that the
                // items share one HciTransNo, so a single call can write rows for several
                // transactions.
                konsulta.SurgicalHistories.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Surgical History
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<SurgicalHistory></returns>
        public IList<SurgicalHistory> GetSurgicalHistory(string hciTransNo)
        {
            try
            {
                // All surgical-history rows of the transaction, returned as a new list.
                return konsulta.SurgicalHistories.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Surgical History
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteSurgicalHistory(string hciTransNo)
        {
            try
            {
                // The matching rows are loaded when RemoveRange enumerates the query, and are then
                // marked Deleted in the context.
                konsulta.SurgicalHistories.RemoveRange(konsulta.SurgicalHistories.Where(o => o.HciTransNo == hciTransNo));

                // Calling this and then SaveSurgicalHistory replaces a transaction's surgical
                // history, because the save never removes existing rows.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Social History
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveSocialHistory(SocialHistory model)
        {
            try
            {
                // This upsert is keyed on Id on both sides: unlike SaveProfile, the existing row
                // is found by Find with model.Id.
                if (model.Id != 0)
                {
                   // Find returns the already-tracked instance if this context loaded it earlier,
                   // for example through GetSocialHistory; otherwise it queries by key and returns
                   // null when no row has that Id.
                   var curModel = konsulta.SocialHistories.Find(model.Id);
                   // Copies the incoming values by property name onto the stored entity;
                   // SaveChanges below writes them.
                   konsulta.Entry(curModel).CurrentValues.SetValues(model);
                }
                else
                {
                    konsulta.SocialHistories.Add(model);
                }
                // Returns the number of rows written for the insert or the update.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Social History
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>SocialHistory</returns>
        public SocialHistory GetSocialHistory(string hciTransNo)
        {
            try
            {
                // Gives at most one social-history row per transaction number, or null when the
                // transaction has none; extra matching rows are ignored.
                return konsulta.SocialHistories.Where(o => o.HciTransNo == hciTransNo).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Immunization Library
        /// </summary>
        /// <param name="type"></param>
        /// <returns>IList<Lib_Immunization></returns>
        public IList<Lib_Immunization> GetImmunizationLibrary(string type)
        {
            try
            {
                // Returns rows whose Type equals the argument plus rows whose Type is the empty
                // string, all with Status 1. For example, asking for type "A" returns rows typed
                // "A" and untyped rows, but not rows typed "B".
                return konsulta.Lib_Immunization.Where(o => (o.Type == type || o.Type == "") && o.Status == 1)
                    .ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Immunization
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveImmunization(Immunization model)
        {
            try
            {
                // Inserts one immunization per call, each committed by its own SaveChanges. A
                // failure partway through a sequence of calls leaves the earlier records saved.
                konsulta.Immunizations.Add(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Immunizations
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Immunization></returns>
        public IList<Immunization> GetImmunizations(string hciTransNo)
        {
            try
            {
                // Every immunization of the transaction; the list is empty when there are none.
                return konsulta.Immunizations.Where(o => o.HciTransNo == hciTransNo).ToList();
            } catch (Exception ex) {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Immunizations
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteImmnunizations(string hciTransNo)
        {
            try
            {
                // Removes every immunization row that shares the transaction number, whatever its
                // type.
                konsulta.Immunizations.RemoveRange(konsulta.Immunizations.Where(o => o.HciTransNo == hciTransNo));

                // The count covers the deleted immunization rows plus any other change pending in
                // the shared context.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Menstrual History
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>MenstrualHistory</returns>
        public MenstrualHistory GetMenstrualHistory(string hciTransNo)
        {
            try
            {
                // Returns the first menstrual-history row for the transaction, or null. The
                // returned object carries its nonzero Id, so passing it back to
                // SaveMenstrualHistory takes the update branch.
                return konsulta.MenstrualHistories.Where(o => o.HciTransNo == hciTransNo).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Menstrual History
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveMenstrualHistory(MenstrualHistory model)
        {
            try
            {
                // Upsert on Id: 0 inserts a new row, and any other value updates the row with that
                // key.
                if (model.Id != 0)
                {
                    // If the model is the very instance GetMenstrualHistory returned, Find hands
                    // back that same tracked object, and SetValues then copies it onto itself.
                    var curModel = konsulta.MenstrualHistories.Find(model.Id);
                    // Copies the model's scalar values onto the tracked row, so the model may be a
                    // separate object built by the caller.
                    konsulta.Entry(curModel).CurrentValues.SetValues(model);
                }
                else
                {
                    konsulta.MenstrualHistories.Add(model);
                }
                // Writes the insert or update and returns the number of rows affected.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Physical Exam
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SavePhysicalExam(PhysicalExam model)
        {
            try
            {
                // Same Id-based upsert as the other single-record saves. A model with Id 7 loads
                // row 7 and overwrites its values, while Id 0 adds a new row.
                if (model.Id != 0)
                {
                    // Find returns null when no row has this Id, and Entry then throws
                    // ArgumentNullException. A nonzero Id that was never saved can therefore not
                    // be used to insert.
                    var curModel = konsulta.PhysicalExams.Find(model.Id);
                    konsulta.Entry(curModel).CurrentValues.SetValues(model);
                }
                else
                {
                    konsulta.PhysicalExams.Add(model);
                }
                // Returns the rows written by this save along with anything else pending in the
                // shared context.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Physical Exam
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>PhysicalExam</returns>
        public PhysicalExam GetPhysicalExam(string hciTransNo)
        {
            try
            {
                // Returns at most one physical-exam record for the transaction, or null when none
                // exists yet.
                return konsulta.PhysicalExams.Where(o => o.HciTransNo == hciTransNo).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Fbs
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveFbs(IList<Fb> model)
        {
            try
            {
                // Fb rows are linked by HciCaseNo rather than HciTransNo, as GetFbs and DeleteFbs
                // show. The whole list is staged for insertion.
                konsulta.Fbs.AddRange(model);

                // Returns how many Fb rows were inserted, for example 2 for a two-item list when
                // nothing else was pending.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Fbs
        /// </summary>
        /// <param name="hciCaseNo"></param>
        /// <returns>IList<Fb></returns>
        public IList<Fb> GetFbs(string hciCaseNo)
        {
            try
            {
                // All Fb rows that share the case number, as a list.
                return konsulta.Fbs.Where(o => o.HciCaseNo == hciCaseNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Rbs
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveRbs(IList<Rb> model)
        {
            try
            {
                // Rb rows are keyed by case number like Fb rows; the whole list is added in one
                // SaveChanges.
                konsulta.Rbs.AddRange(model);

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get RB
        /// </summary>
        /// <param name="hciCaseNo"></param>
        /// <returns>IList<Rb></returns>
        public IList<Rb> GetRbs(string hciCaseNo)
        {
            try
            {
                // All Rb rows of the case number; the list is empty when none exist.
                return konsulta.Rbs.Where(o => o.HciCaseNo == hciCaseNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Fbs
        /// </summary>
        /// <param name="hciCaseNo"></param>
        /// <returns>int</returns>
        public int DeleteFbs(string hciCaseNo)
        {
            try
            {
                // Deletes every Fb row of the case number in one call. Nothing narrows it further,
                // so all of the case's Fb rows go at once.
                konsulta.Fbs.RemoveRange(konsulta.Fbs.Where(o => o.HciCaseNo == hciCaseNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Rbs
        /// </summary>
        /// <param name="hciCaseNo"></param>
        /// <returns>int</returns>
        public int DeleteRbs(string hciCaseNo)
        {
            try
            {
                // Clears all Rb rows of the case number before SaveChanges commits the removal.
                konsulta.Rbs.RemoveRange(konsulta.Rbs.Where(o => o.HciCaseNo == hciCaseNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Enlistment
        /// </summary>
        /// <param name="hciCaseNo"></param>
        /// <returns>Enlistment</returns>
        public Enlistment GetEnlistment(string hciCaseNo)
        {
            try
            {
                // Returns the first enlistment with this case number, or null. The order is
                // unspecified when more than one matches.
                return konsulta.Enlistments.Where(o => o.HciCaseNo == hciCaseNo).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Pregnancy History
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>PregnancyHistory</returns>
        public PregnancyHistory GetPregnancyHistory(string hciTransNo)
        {
            try
            {
                // Returns at most one pregnancy-history row for the transaction; null means none
                // has been saved.
                return konsulta.PregnancyHistories.Where(o => o.HciTransNo == hciTransNo).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Pregnancy History
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SavePregnancyHistory(PregnancyHistory model)
        {
            try
            {
                // Nonzero Id updates the existing pregnancy history, and Id 0 inserts a new one.
                if (model.Id != 0)
                {
                    // Looks up the stored row by Id; a row already tracked by this context is
                    // returned without a database query.
                    var curModel = konsulta.PregnancyHistories.Find(model.Id);
                    // Transfers the model's scalar values onto the stored row so that SaveChanges
                    // writes them as an update.
                    konsulta.Entry(curModel).CurrentValues.SetValues(model);
                }
                else
                {
                    konsulta.PregnancyHistories.Add(model);
                }
                // Returns the rows written by the insert or update.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Physical Exam Miscellaneous
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<PhysicalExamMiscellaneou></returns>
        public IList<PhysicalExamMiscellaneou> GetPhysicalExamMiscellaneous(string hciTransNo)
        {
            try
            {
                // Loads the transaction's PhysicalExamMiscellaneou rows with no Include, unlike
                // DeletePhysicalExamMiscellaneous below.
                return konsulta.PhysicalExamMiscellaneous.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Soap
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveSoap(Soap model)
        {
            try
            {
                // The branch is chosen by Id, but the lookup below passes HciCaseNo to Find, the
                // same way SaveProfile does.
                if (model.Id != 0)
                {
                    // Find treats HciCaseNo as the key value. If no tracked or stored row matches,
                    // it returns null and Entry throws ArgumentNullException.
                    var curModel = konsulta.Soaps.Find(model.HciCaseNo);
                    // Overwrites the stored SOAP row's scalar properties with the model's values.
                    konsulta.Entry(curModel).CurrentValues.SetValues(model);
                }
                else
                {
                    konsulta.Soaps.Add(model);
                }

                // Returns the number of rows written, including any other change pending in the
                // shared context.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Physical MISC
        /// </summary>
        /// <param name="type"></param>
        /// <returns>IList<Lib_PeMisc></returns>
        public IList<Lib_PeMisc> GetPhysicalExamLibrary(string type)
        {
            try
            {
                // Uses the same filter as the immunization library: rows whose Type matches or is
                // empty, restricted to Status 1.
                return konsulta.Lib_PeMisc.Where(o => (o.Type == type || o.Type == "") && o.Status == 1)
                    .ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delet Physical Exam Miscellaneous
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeletePhysicalExamMiscellaneous(string hciTransNo)
        {
            try
            {
                // Include brings each row's PhysicalExamSpecific into the context together with
                // the row before RemoveRange marks the rows Deleted, so the related objects are
                // tracked when SaveChanges runs.
                konsulta.PhysicalExamMiscellaneous.RemoveRange(konsulta.PhysicalExamMiscellaneous
                    .Include(o => o.PhysicalExamSpecific).Where(o => o.HciTransNo == hciTransNo));

                // Returns the number of rows written by the delete.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Physical Exam Miscellaneous
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SavePhysicalExamMiscellaneous(IList<PhysicalExamMiscellaneou> model)
        {
            try
            {
                // AddRange also stages any new related objects reachable from each item, such as
                // an attached PhysicalExamSpecific, for the same SaveChanges.
                konsulta.PhysicalExamMiscellaneous.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (System.Data.Entity.Validation.DbEntityValidationException dbEx)
            {
                // Logs validation failures to the console in the same format as SaveProfile, one
                // header line per failing entity.
                foreach (var validationErrors in dbEx.EntityValidationErrors)
                {
                    System.Console.WriteLine("Entity of type \"{0}\" in state \"{1}\" has the following validation errors:",
                   validationErrors.Entry.Entity.GetType().Name, validationErrors.Entry.State);

                    // Adds one line under the entity's header for each failing property and its
                    // message.
                    foreach (var validationError in validationErrors.ValidationErrors)
                    {
                        System.Console.WriteLine("- Property: \"{0}\", Error: \"{1}\"",
                            validationError.PropertyName, validationError.ErrorMessage);
                    }
                }
                // Rethrows after logging; the items remain in the context in the Added state.
                throw dbEx;
            }
            catch (Exception ex) {
                // Any other failure, such as a database error during the insert, is rethrown
                // without logging.
                throw ex;
            }
        }

        /// <summary>
        /// Save Subjective
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveSubjective(Subjective model)
        {
            try
            {
                // Upsert keyed on Id: 0 adds a new subjective record, and any other value updates
                // the stored one.
                if (model.Id != 0)
                {
                    // Find returns null for an Id with no row, which makes Entry throw on the next
                    // line.
                    var curModel = konsulta.Subjectives.Find(model.Id);
                    konsulta.Entry(curModel).CurrentValues.SetValues(model);
                }
                else
                {
                    konsulta.Subjectives.Add(model);
                }
                // Commits the subjective record and returns the affected row count.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Subjective
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>Subjective</returns>
        public Subjective GetSubjective(string hciTransNo)
        {
            try
            {
                // Returns the first subjective record for the transaction, or null; the catch
                // rethrows the original exception unchanged.
                return konsulta.Subjectives.Where(o => o.HciTransNo == hciTransNo).FirstOrDefault();
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get Lib Sign Symptoms
        /// </summary>
        /// <returns>IList<Lib_SignSymptoms></returns>
        public IList<Lib_SignSymptoms> GetLibSignSymptoms()
        {
            try
            {
                // Sign and symptom library rows with Status equal to 1, loaded into a new list on
                // every call.
                return konsulta.Lib_SignSymptoms.Where(o => o.Status == 1).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get Management Library
        /// </summary>
        /// <returns>IList<Lib_Management></returns>
        public IList<Lib_Management> GetManagementLibrary()
        {
            try
            {
                // Management library rows with Status equal to 1, with no other filter or
                // ordering.
                return konsulta.Lib_Management.Where(o => o.Status == 1)
                    .ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Managements
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Management></returns>
        public IList<Management> GetManagements(string hciTransNo)
        {
            try
            {
                // All management rows recorded under the transaction number.
                return konsulta.Managements.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Management
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteManagement(string hciTransNo)
        {
            try
            {
                // Marks every management row of the transaction Deleted, so a following
                // SaveManagement call can write the new set.
                konsulta.Managements.RemoveRange(konsulta.Managements.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Management
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveManagement(IList<Management> model)
        {
            try
            {
                // Appends the management list; existing rows of the same transaction are kept
                // unless DeleteManagement ran first.
                konsulta.Managements.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Advice
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>Advice</returns>
        public Advice GetAdvice(string hciTransNo)
        {
            try
            {
                // Returns the first advice row for the transaction, or null when none is stored.
                return konsulta.Advices.Where(o => o.HciTransNo == hciTransNo).FirstOrDefault();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Advice
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveAdvice(Advice model)
        {
            try
            {
                // Nonzero Id updates the matching advice row, and Id 0 inserts.
                if (model.Id != 0)
                {
                    // Gets the stored advice by key, reusing a tracked instance when this context
                    // already holds one.
                    var curModel = konsulta.Advices.Find(model.Id);
                    konsulta.Entry(curModel).CurrentValues.SetValues(model);
                }
                else
                {
                    konsulta.Advices.Add(model);
                }
                // Returns the number of rows written for the advice.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Medicines
        /// </summary>
        /// <param name="hciCaseNo"></param>
        /// <returns>IList<Medicine></returns>
        public IList<Medicine> GetMedicines(string hciCaseNo)
        {
            try
            {
                // Medicines are keyed by HciCaseNo, not by transaction number, so this returns
                // every medicine row of the case.
                return konsulta.Medicines.Where(o => o.HciCaseNo == hciCaseNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Medicines
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveMedicine(IList<Medicine> model)
        {
            try
            {
                // Adds all medicine entries in one SaveChanges; an empty list writes nothing and
                // returns 0.
                konsulta.Medicines.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Medicines
        /// </summary>
        /// <param name="hciCaseNo"></param>
        /// <returns>int</returns>
        public int DeleteMedicine(string hciCaseNo)
        {
            try
            {
                // Removes every medicine row of the case number, not just one transaction's worth.
                konsulta.Medicines.RemoveRange(konsulta.Medicines.Where(o => o.HciCaseNo == hciCaseNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Medicine Library
        /// </summary>
        /// <returns>IList<Lib_Medicine></returns>
        public IList<Lib_Medicine> GetMedicineLibrary()
        {
            try
            {
                // Unlike the other library lookups, this applies no Status filter: every
                // Lib_Medicine row is loaded into memory on each call.
                return konsulta.Lib_Medicine.ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Soap
        /// </summary>
        /// <param name="hciCaseNo"></param>
        /// <returns>Soap</returns>
        public Soap GetSoap(string hciCaseNo)
        {
            try
            {
                // Returns the first SOAP record with the case number, or null when there is none.
                return konsulta.Soaps.Where(o => o.HciCaseNo == hciCaseNo).FirstOrDefault();
            }
            catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Count Soap
        /// </summary>
        /// <returns>int</returns>
        public int SoapSeries()
        {                
            // Counts all saved SOAP rows in the database on each call; pending unsaved additions
            // are not counted.
            return konsulta.Soaps.Count();
        }

        /// <summary>
        /// Save General Survey
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveGeneralSurvey(PhysicalExamGenSurvey model)
        {
            try
            {
                // Upsert on Id for the general survey: 0 inserts, and any other value updates that
                // row.
                if (model.Id != 0)
                {
                    // Find returns null for an unknown Id, after which Entry throws instead of
                    // inserting.
                    var curModel = konsulta.PhysicalExamGenSurveys.Find(model.Id);
                    konsulta.Entry(curModel).CurrentValues.SetValues(model);
                }
                else
                {
                    konsulta.PhysicalExamGenSurveys.Add(model);
                }
                // Returns the rows written by the general-survey save.
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get General Survey
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>PhysicalExamGenSurvey</returns>
        public PhysicalExamGenSurvey GetGenSurvey(string hciTransNo)
        {
            try
            {
                // Returns at most one general-survey row for the transaction; the bare rethrow
                // keeps the original exception.
                return konsulta.PhysicalExamGenSurveys.Where(o => o.HciTransNo == hciTransNo).FirstOrDefault();
            }
            catch(Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Get ICD Library
        /// </summary>
        /// <returns>IList<Lib_Icd></returns>
        public IList<Lib_Icd> GetIcdLibrary()
        {
            try
            {
                // Active ICD library entries, meaning those with Status equal to 1.
                return konsulta.Lib_Icd.Where(o => o.Status == 1)
                    .ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Diagnosis
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Icd></returns>
        public IList<Icd> GetDiagnosis(string hciTransNo)
        {
            try
            {
                // Diagnoses are stored as Icd rows, so this reads the Icds set by transaction
                // number.
                return konsulta.Icds.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Diagnosis
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteDiagnosis(string hciTransNo)
        {
            try
            {
                // Clears all Icd rows of the transaction, which lets SaveDiagnosis replace the set
                // afterwards.
                konsulta.Icds.RemoveRange(konsulta.Icds.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Diagnosis
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveDiagnosis(IList<Icd> model)
        {
            try
            {
                // Appends the diagnosis list as new Icd rows in one SaveChanges.
                konsulta.Icds.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get Diagnostics
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Diagnostic></returns>
        public IList<Diagnostic> GetDiagnostics(string hciTransNo)
        {
            try
            {
                // All diagnostic rows recorded for the transaction, as a list that is empty when
                // none exist.
                return konsulta.Diagnostics.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Get Diagnostic Library
        /// </summary>
        /// <returns>IList<Lib_Diagnostic></returns>
        public IList<Lib_Diagnostic> GetDiagnosticLibrary()
        {
            try
            {
                // Diagnostic library rows filtered to Status 1.
                return konsulta.Lib_Diagnostic.Where(o => o.Status == 1)
                    .ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Cbcs
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Cbc></returns>
        public IList<Cbc> GetCbcs(string hciTransNo)
        {
            try
            {
                // All Cbc rows of the transaction, returned as a new list.
                return konsulta.Cbcs.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Diagnostic
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteDiagnostic(string hciTransNo)
        {
            try
            {
                // Marks every diagnostic row of the transaction Deleted before the save below
                // commits it.
                konsulta.Diagnostics.RemoveRange(konsulta.Diagnostics.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Diagnoistic
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveDiagnostic(IList<Diagnostic> model)
        {
            try
            {
                // Appends the diagnostic list; previous rows stay unless DeleteDiagnostic ran
                // first.
                konsulta.Diagnostics.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Cbc
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteCbc(string hciTransNo)
        {
            try
            {
                // Removes every Cbc row sharing the transaction number.
                konsulta.Cbcs.RemoveRange(konsulta.Cbcs.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Cbc
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveCbc(IList<Cbc> model)
        {
            try
            {
                // Adds all Cbc items in one SaveChanges and returns how many rows were written.
                konsulta.Cbcs.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Urine
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteUrine(string hciTransNo)
        {
            try
            {
                // Deletes the transaction's rows from the Urinalysis set; SaveUrine and
                // GetUrinalysis use the same set.
                konsulta.Urinalysis.RemoveRange(konsulta.Urinalysis.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Urine
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveUrine(IList<Urinalysi> model)
        {
            try
            {
                // Appends the urinalysis list; a null list throws ArgumentNullException before
                // anything is staged.
                konsulta.Urinalysis.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get Urinalysis
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Urinalysi></returns>
        public IList<Urinalysi> GetUrinalysis(string hciTransNo)
        {
            try
            {
                // All Urinalysi rows of the transaction.
                return konsulta.Urinalysis.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Fecalysis
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteFecalysis(string hciTransNo)
        {
            try
            {
                // Marks every Fecalysi row of the transaction Deleted.
                konsulta.Fecalysis.RemoveRange(konsulta.Fecalysis.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Fecalysis
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveFecalysis(IList<Fecalysi> model)
        {
            try
            {
                // Adds the whole Fecalysi list in one SaveChanges.
                konsulta.Fecalysis.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Fecalysis
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Fecalysi></returns>
        public IList<Fecalysi> GetFecalysis(string hciTransNo)
        {
            try
            {
                // Returns the transaction's Fecalysi rows, or an empty list when none exist.
                return konsulta.Fecalysis.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Chest X-ray
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteChestXray(string hciTransNo)
        {
            try
            {
                // Clears every chest X-ray row of the transaction so that a new set can be saved.
                konsulta.ChestXrays.RemoveRange(konsulta.ChestXrays.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Chest X-ray
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveChestXray(IList<ChestXray> model)
        {
            try
            {
                // Appends the chest X-ray list without touching rows already stored.
                konsulta.ChestXrays.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Chest X-ray
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<ChestXray></returns>
        public IList<ChestXray> GetChestXray(string hciTransNo)
        {
            try
            {
                // All chest X-ray rows of the transaction, as a list.
                return konsulta.ChestXrays.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get X-ray Findings Library
        /// </summary>
        /// <returns>IList<Lib_ChestXray_Findings></returns>
        public IList<Lib_ChestXray_Findings> GetXrayFindingsLibrary()
        {
            try
            {
                // Chest X-ray findings library rows with Status equal to 1.
                return konsulta.Lib_ChestXray_Findings.Where(o => o.Status == 1)
                    .ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get X-ray Observations Library
        /// </summary>
        /// <returns>IList<Lib_ChestXray_Observation></returns>
        public IList<Lib_ChestXray_Observation> GetXrayObservationsLibrary()
        {
            try
            {
                // Chest X-ray observation library rows with Status equal to 1, loaded on each
                // call.
                return konsulta.Lib_ChestXray_Observation.Where(o => o.Status == 1)
                    .ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Sputum
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteSputum(string hciTransNo)
        {
            try
            {
                // Removes every sputum row that shares the transaction number.
                konsulta.Sputums.RemoveRange(konsulta.Sputums.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        
        /// <summary>
        /// Save Sputum
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveSputum(IList<Sputum> model)
        {
            try
            {
                // Adds every sputum item in one SaveChanges; 0 comes back for an empty list when
                // nothing else was pending.
                konsulta.Sputums.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get Sputum
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Sputum></returns>
        public IList<Sputum> GetSputum(string hciTransNo)
        {
            try
            {
                // Sputum rows of the transaction; the list is empty when none exist.
                return konsulta.Sputums.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Lipid
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteLipid(string hciTransNo)
        {
            try
            {
                // Deletes all lipid-profile rows of the transaction before committing.
                konsulta.LipidProfiles.RemoveRange(konsulta.LipidProfiles.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Lipid
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveLipid(IList<LipidProfile> model)
        {
            try
            {
                // Appends the lipid-profile list; earlier rows of the transaction remain unless
                // DeleteLipid ran first.
                konsulta.LipidProfiles.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get Lipid
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<LipidProfile></returns>
        public IList<LipidProfile> GetLipid(string hciTransNo)
        {
            try
            {
                // All LipidProfile rows recorded for the transaction.
                return konsulta.LipidProfiles.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Creatinine
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteCreatinine(string hciTransNo)
        {
            try
            {
                // Marks every creatinine row of the transaction Deleted.
                konsulta.Creatinines.RemoveRange(konsulta.Creatinines.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Creatinine
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveCreatinine(IList<Creatinine> model)
        {
            try
            {
                // Inserts the whole creatinine list in one SaveChanges.
                konsulta.Creatinines.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get Creatinine
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Creatinine></returns>
        public IList<Creatinine> GetCreatinine(string hciTransNo)
        {
            try
            {
                // Creatinine rows of the transaction, returned as a new list.
                return konsulta.Creatinines.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Ecg
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteEcg(string hciTransNo)
        {
            try
            {
                // Removes all ECG rows of the transaction from the ECGs set.
                konsulta.ECGs.RemoveRange(konsulta.ECGs.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Ecg
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveEcg(IList<ECG> model)
        {
            try
            {
                // Adds every ECG item and returns the rows written, including other pending
                // changes in the shared context.
                konsulta.ECGs.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get Ecg
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<ECG></returns>
        public IList<ECG> GetEcg(string hciTransNo)
        {
            try
            {
                // ECG rows of the transaction; the list is empty, never null, when none exist.
                return konsulta.ECGs.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Paps Smear
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeletePapsSmear(string hciTransNo)
        {
            try
            {
                // Clears every Papsmear row that shares the transaction number.
                konsulta.Papsmears.RemoveRange(konsulta.Papsmears.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Paps Smear
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SavePapsSmear(IList<Papsmear> model)
        {
            try
            {
                // Appends the Papsmear list in one SaveChanges.
                konsulta.Papsmears.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get Paps Smear
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Papsmear></returns>
        public IList<Papsmear> GetPapsSmear(string hciTransNo)
        {
            try
            {
                // All Papsmear rows of the transaction.
                return konsulta.Papsmears.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Ogtt
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteOgtt(string hciTransNo)
        {
            try
            {
                // Deletes every Ogtt row of the transaction.
                konsulta.Ogtts.RemoveRange(konsulta.Ogtts.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Ogtt
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveOgtt(IList<Ogtt> model)
        {
            try
            {
                // Adds the whole Ogtt list; a failed save leaves the items in the context in the
                // Added state.
                konsulta.Ogtts.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get Ogtt
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Ogtt></returns>
        public IList<Ogtt> GetOgtt(string hciTransNo)
        {
            try
            {
                // Ogtt rows of the transaction, as a list.
                return konsulta.Ogtts.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Fobt
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteFobt(string hciTransNo)
        {
            try
            {
                // Removes every Fobt row of the transaction before SaveChanges commits.
                konsulta.Fobts.RemoveRange(konsulta.Fobts.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Fobt
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveFobt(IList<Fobt> model)
        {
            try
            {
                // Inserts all Fobt items in one SaveChanges.
                konsulta.Fobts.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get Fobt
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<Fobt></returns>
        public IList<Fobt> GetFobt(string hciTransNo)
        {
            try
            {
                // Fobt rows of the transaction; the list is empty when none are stored.
                return konsulta.Fobts.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Ppdt
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeletePpdt(string hciTransNo)
        {
            try
            {
                // Marks every PpdTest row of the transaction Deleted.
                konsulta.PpdTests.RemoveRange(konsulta.PpdTests.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Ppdt
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SavePpdt(IList<PpdTest> model)
        {
            try
            {
                // Adds all PpdTest items and returns the number of rows written.
                konsulta.PpdTests.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get Ppdt
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<PpdTest></returns>
        public IList<PpdTest> GetPpdt(string hciTransNo)
        {
            try
            {
                // All PpdTest rows recorded under the transaction number.
                return konsulta.PpdTests.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete HbA1c
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteHbA1c(string hciTransNo)
        {
            try
            {
                // Clears every HbA1c row of the transaction; the DbSet itself is named HbA1c, like
                // the entity type.
                konsulta.HbA1c.RemoveRange(konsulta.HbA1c.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save HbA1c
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveHbA1c(IList<HbA1c> model)
        {
            try
            {
                // Appends the HbA1c list in one SaveChanges.
                konsulta.HbA1c.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get HbA1c
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<HbA1c></returns>
        public IList<HbA1c> GetHbA1c(string hciTransNo)
        {
            try
            {
                // HbA1c rows of the transaction, returned as a new list.
                return konsulta.HbA1c.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Delete Other Diagnostic Exam
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>int</returns>
        public int DeleteOtherDiagExam(string hciTransNo)
        {
            try
            {
                // Removes every OtherDiagExam row of the transaction, so SaveOtherDiagExam can
                // then write a fresh set.
                konsulta.OtherDiagExams.RemoveRange(konsulta.OtherDiagExams.Where(o => o.HciTransNo == hciTransNo));

                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Save Other Diagnostic
        /// </summary>
        /// <param name="model"></param>
        /// <returns>int</returns>
        public int SaveOtherDiagExam(IList<OtherDiagExam> model)
        {
            try
            {
                // Adds all OtherDiagExam items in one SaveChanges; existing rows are left in
                // place.
                konsulta.OtherDiagExams.AddRange(model);
                return konsulta.SaveChanges();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Get Other Diagnostic
        /// </summary>
        /// <param name="hciTransNo"></param>
        /// <returns>IList<OtherDiagExam></returns>
        public IList<OtherDiagExam> GetOtherDiagExam(string hciTransNo)
        {
            try
            {
                // All OtherDiagExam rows of the transaction, or an empty list when none exist.
                return konsulta.OtherDiagExams.Where(o => o.HciTransNo == hciTransNo).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }



    }
}
