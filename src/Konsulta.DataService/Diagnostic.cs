/*
 * Records one diagnostic item for an HciTransNo, identified by the string DiagnosticId.
 * IsPhysicianRecommendation is a string rather than a bool, so the class does not restrict its
 * values.
 */
namespace Konsulta.DataService
{
    public class Diagnostic
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string DiagnosticId { get; set; }
        public string OthRemarks { get; set; }
        public string IsPhysicianRecommendation { get; set; }
        public string PatientRemarks { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
