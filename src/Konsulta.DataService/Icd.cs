/*
 * Ties one IcdCode string to an HciTransNo, with report-status fields and no navigation to
 * Lib_Icd.
 */
namespace Konsulta.DataService
{
    public class Icd
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string IcdCode { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
