/*
 * Holds one document reference for an enlistment. It carries case, transaction, patient and member
 * identifiers, a DocumentType and DocumentUrl, a TransDate and report-status fields.
 */
namespace Konsulta.DataService
{
    using System;
    
    public class Document
    {
        public int Id { get; set; }
        public string HciCaseNo { get; set; }
        public string HciTransNo { get; set; }
        public string PatientPin { get; set; }
        public string PatientType { get; set; }
        public string MemPin { get; set; }
        public string DocumentType { get; set; }
        public string DocumentUrl { get; set; }
        public System.DateTime TransDate { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    
        /// <summary>
        /// This property is virtual, so Entity Framework can load the owning Enlistment on first
        /// access while the context that loaded this Document is still open.
        /// </summary>
        public virtual Enlistment Enlistment { get; set; }
    }
}
