namespace Konsulta.DataService
{
    using System;
    
    /// <summary>
    /// Stores one pap smear result for an HciTransNo, with Findings and Impression as separate
    /// free-text fields. It also carries the referral facility, non-nullable lab and added dates, a
    /// fee and report status.
    /// </summary>
    public class Papsmear
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ReferralFacility { get; set; }
        public System.DateTime LabDate { get; set; }
        public string Findings { get; set; }
        public string Impression { get; set; }
        public System.DateTime DateAdded { get; set; }
        public string Status { get; set; }
        public double DiagnosticLabFee { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
