/*
 * The central enlistment record. It combines member details (Mem fields) and patient details
 * (Patient fields) with enlistment status, package type, consent and walk-in flags, and report
 * status. Fb results, Rb rows, documents and medicines hang off it as collections, while Profile
 * and Soap are single navigation properties. All of these are virtual, so Entity Framework can
 * load them on demand while the context is open.
 */
namespace Konsulta.DataService
{
    using System;
    using System.Collections.Generic;
    
    public class Enlistment
    {
        /// <summary>
        /// Seeds the four collections with empty HashSets, so children can be added to a new
        /// Enlistment before it is saved. Profile and Soap start as null.
        /// </summary>
        public Enlistment()
        {
            this.Fbs = new HashSet<Fb>();
            this.Rbs = new HashSet<Rb>();
            this.Documents = new HashSet<Document>();
            this.Medicines = new HashSet<Medicine>();
        }
    
        public int Id { get; set; }
        public string HciCaseNo { get; set; }
        public string HciTransNo { get; set; }
        public string EffYear { get; set; }
        public string EnlistStat { get; set; }
        public System.DateTime EnlistDate { get; set; }
        public string PackageType { get; set; }
        public string MemPin { get; set; }
        public string MemFname { get; set; }
        public string MemMname { get; set; }
        public string MemLname { get; set; }
        public string MemExtname { get; set; }
        public string MemSex { get; set; }
        /// <summary>
        /// MemDob is the only nullable date in this class. A missing member birth date stays null,
        /// while an unset PatientDob, EnlistDate or TransDate holds DateTime.MinValue.
        /// </summary>
        public Nullable<System.DateTime> MemDob { get; set; }
        public string PatientPin { get; set; }
        public string PatientFname { get; set; }
        public string PatientMname { get; set; }
        public string PatientLname { get; set; }
        public string PatientExtname { get; set; }
        public string PatientSex { get; set; }
        public System.DateTime PatientDob { get; set; }
        public string PatientType { get; set; }
        public string PatientMobileNo { get; set; }
        public string PatientLandlineNo { get; set; }
        /// <summary>
        /// WithConsent and IsWalkedIn are strings, not bools, so this class accepts any value for
        /// them.
        /// </summary>
        public string WithConsent { get; set; }
        public System.DateTime TransDate { get; set; }
        public string CreatedBy { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
        public string OpdNum { get; set; }
        public string ATC { get; set; }
        public string IsWalkedIn { get; set; }
        public virtual Profile Profile { get; set; }
        public virtual ICollection<Fb> Fbs { get; set; }
        public virtual ICollection<Rb> Rbs { get; set; }
        public virtual ICollection<Document> Documents { get; set; }
        public virtual Soap Soap { get; set; }
        public virtual ICollection<Medicine> Medicines { get; set; }
    }
}
