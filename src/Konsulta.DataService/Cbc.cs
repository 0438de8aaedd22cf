/*
 * Carries one blood-count lab result for an HciTransNo: referral facility, LabDate, a block of
 * integer readings, a fee and report-status fields. Nothing in the class checks or derives any
 * reading, so each value is stored exactly as the caller sets it.
 */
namespace Konsulta.DataService
{
    using System;
    
    public class Cbc
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ReferralFacility { get; set; }
        public System.DateTime LabDate { get; set; }
        public int Hematocrit { get; set; }
        /// <summary>
        /// HemoglobinG and HemoglobinMmol are separate ints, and neither is computed from the
        /// other. Setting one leaves the other at 0. As ints, they cannot hold a reading such as
        /// 13.5 unless the caller rounds or truncates it first.
        /// </summary>
        public int HemoglobinG { get; set; }
        public int HemoglobinMmol { get; set; }
        public int MhcPg { get; set; }
        public int MhcFmol { get; set; }
        public int MchcGhb { get; set; }
        public int MchcMmol { get; set; }
        public int McvUm { get; set; }
        public int McvFl { get; set; }
        public int Wbc1000 { get; set; }
        public int Wbc10 { get; set; }
        public int Myelocyte { get; set; }
        public int NeutrophilsBnd { get; set; }
        public int NeutrophilsSeg { get; set; }
        public int Lymphocytes { get; set; }
        public int Monocytes { get; set; }
        public int Eosinophils { get; set; }
        public int Basophils { get; set; }
        public int Platelet { get; set; }
        /// <summary>
        /// This DateTime is non-nullable, so a record whose DateAdded was never set holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime DateAdded { get; set; }
        public string Status { get; set; }
        public double DiagnosticLabFee { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
