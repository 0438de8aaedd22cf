/*
 * Stores one ECG result for an HciTransNo. Findings is an int here, unlike the string Findings of
 * the creatinine and similar classes, and this class gives that number no meaning. Free text goes
 * in Remarks.
 */
namespace Konsulta.DataService
{
    using System;
    
    public class ECG
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ReferralFacility { get; set; }
        public System.DateTime LabDate { get; set; }
        public int Findings { get; set; }
        public string Remarks { get; set; }
        public System.DateTime DateAdded { get; set; }
        public string Status { get; set; }
        public double DiagnosticLabFee { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
