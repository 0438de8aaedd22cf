/*
 * Stores one chest x-ray result for an HciTransNo. Findings and Observation each have their own
 * remarks field, and the record also holds the referral facility, lab and added dates, fee and
 * report status.
 */
namespace Konsulta.DataService
{
    using System;
    
    public class ChestXray
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ReferralFacility { get; set; }
        public DateTime LabDate { get; set; }
        public string Findings { get; set; }
        public string RemarksFindings { get; set; }
        public string Observation { get; set; }
        public string RemarksObservation { get; set; }
        public DateTime DateAdded { get; set; }
        public string Status { get; set; }
        public double DiagnosticLabFee { get; set; }
        /// <summary>
        /// The report-status property is named ReportStaus here, so code that looks up ReportStatus
        /// by name across result classes will not find it on this class.
        /// </summary>
        public string ReportStaus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
