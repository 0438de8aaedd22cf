/*
 * Records immunization codes for an HciTransNo in four separate code strings plus free-text
 * OtherImm. None of the codes has a navigation property to Lib_Immunization.
 */
namespace Konsulta.DataService
{
    public class Immunization
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ChildImmcode { get; set; }
        public string YoungwImmcode { get; set; }
        public string PregwImmcode { get; set; }
        public string ElderlyImmcode { get; set; }
        public string OtherImm { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
