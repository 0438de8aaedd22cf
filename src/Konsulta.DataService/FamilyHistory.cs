/*
 * Ties an HciTransNo to a disease through the DiseaseCode string, with SpecificDescription text
 * and a virtual Disease navigation property.
 */
namespace Konsulta.DataService
{
    public class FamilyHistory
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string DiseaseCode { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
        public string SpecificDescription { get; set; }
    
        public virtual Disease Disease { get; set; }
    }
}
