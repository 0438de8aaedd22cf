namespace Konsulta.DataService
{
    /// <summary>
    /// Records one management item for an HciTransNo by its ManagementId string, with OthRemarks
    /// text and report-status fields.
    /// </summary>
    public class Management
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ManagementId { get; set; }
        public string OthRemarks { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
