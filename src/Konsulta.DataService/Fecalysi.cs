/*
 * Holds one fecal exam result for an HciTransNo, with referral facility, lab and added dates, fee
 * and report status.
 */
namespace Konsulta.DataService
{
    using System;
    
    public class Fecalysi
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ReferralFacility { get; set; }
        public System.DateTime LabDate { get; set; }
        /// <summary>
        /// Color through PusCells are ints that have no meaning defined in this class, so writers
        /// and readers must share the same coding. An unset field reads as 0, which cannot be told
        /// apart from a stored 0.
        /// </summary>
        public int Color { get; set; }
        public int Consistency { get; set; }
        public int Rbc { get; set; }
        public int Wbc { get; set; }
        public int Ova { get; set; }
        public int Parasite { get; set; }
        public int Blood { get; set; }
        public int PusCells { get; set; }
        public System.DateTime DateAdded { get; set; }
        public string Status { get; set; }
        public double DiagnosticLabFee { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
