namespace Konsulta.DataService
{
    using System;
    
    /// <summary>
    /// Stores menstrual history for an HciTransNo. It uses integer counts and ages, string flags
    /// for menopause and applicability, a birth control method string and a non-nullable
    /// LastMensPeriod date.
    /// </summary>
    public class MenstrualHistory
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public int MenarchePeriod { get; set; }
        public System.DateTime LastMensPeriod { get; set; }
        public int PeriodDuration { get; set; }
        public int MensInterval { get; set; }
        public int PadsPerDay { get; set; }
        public int OnsetSexIc { get; set; }
        public string BirthCtrlMethod { get; set; }
        public string IsMenopaus { get; set; }
        /// <summary>
        /// MenopauseAge is a plain int, so it reads as 0 when never set. Read it together with
        /// IsMenopaus rather than on its own.
        /// </summary>
        public int MenopauseAge { get; set; }
        public string IsApplicable { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
