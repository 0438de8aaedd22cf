/*
 * Holds one advice remark row, keyed by Id and tied to an HciTransNo, with ReportStatus and
 * DeficiencyRemarks strings.
 */
namespace Konsulta.DataService
{
    public class Advice
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string Remarks { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
