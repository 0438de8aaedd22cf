namespace Konsulta.DataService
{
    using System;
    
    /// <summary>
    /// Stores one Ogtt result for an HciTransNo. The fasting, one-hour and two-hour values, each in
    /// two units, are strings rather than numbers, so callers must parse them, and no unit
    /// conversion happens here. The remaining fields follow the other lab result classes.
    /// </summary>
    public class Ogtt
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ReferralFacility { get; set; }
        public System.DateTime LabDate { get; set; }
        public string ExamFastingMg { get; set; }
        public string ExamFastingMmol { get; set; }
        public string ExamOgttOneHrMg { get; set; }
        public string ExamOgttOneHrMmol { get; set; }
        public string ExamOgttTwoHrMg { get; set; }
        public string ExamOgttTwoHrMmol { get; set; }
        public System.DateTime DateAdded { get; set; }
        public string Status { get; set; }
        public double DiagnosticLabFee { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
