/*
 * A plain record holding a BloodType1 string for an HciTransNo, along with ReportStatus and
 * DeficiencyRemarks strings.
 */
namespace Konsulta.DataService
{
    public class BloodType
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string BloodType1 { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
