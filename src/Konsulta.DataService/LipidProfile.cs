namespace Konsulta.DataService
{
    using System;
    
    /// <summary>
    /// Stores one lipid profile result for an HciTransNo as integer readings, together with the
    /// referral facility, lab and added dates, a fee and report status.
    /// </summary>
    public class LipidProfile
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ReferralFacility { get; set; }
        public System.DateTime LabDate { get; set; }
        public int Ldl { get; set; }
        public int Hdl { get; set; }
        /// <summary>
        /// Total is stored, not computed, so it holds whatever the caller sets. This class does not
        /// keep it consistent with Ldl, Hdl, Cholesterol or Triglycerides.
        /// </summary>
        public int Total { get; set; }
        public int Cholesterol { get; set; }
        public int Triglycerides { get; set; }
        public System.DateTime DateAdded { get; set; }
        public string Status { get; set; }
        public double DiagnosticLabFee { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
