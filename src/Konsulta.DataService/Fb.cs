/*
 * Stores one Fb lab result, with glucose held in two units as separate doubles that are never
 * converted into each other here. It carries HciCaseNo rather than the HciTransNo used by most
 * result classes, and reaches its Enlistment through a virtual navigation property.
 */
namespace Konsulta.DataService
{
    using System;
    
    public class Fb
    {
        public int Id { get; set; }
        public string HciCaseNo { get; set; }
        public string ReferralFacility { get; set; }
        public System.DateTime LabDate { get; set; }
        public double GlucoseMg { get; set; }
        public double GlucoseMmol { get; set; }
        public System.DateTime DateAdded { get; set; }
        public string Status { get; set; }
        public double DiagnosticLabFee { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    
        public virtual Enlistment Enlistment { get; set; }
    }
}
