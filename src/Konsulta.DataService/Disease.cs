/*
 * A lookup row for a disease Code with a Description and an integer Status. It is linked to the
 * MedicalHistory and FamilyHistory rows through two virtual collections.
 */
namespace Konsulta.DataService
{
    using System.Collections.Generic;
    
    public class Disease
    {
        /// <summary>
        /// Starts both collections as empty HashSets, so a newly built Disease can take history
        /// rows without a null check.
        /// </summary>
        public Disease()
        {
            this.MedicalHistories = new HashSet<MedicalHistory>();
            this.FamilyHistories = new HashSet<FamilyHistory>();
        }
    
        public string Code { get; set; }
        public string Description { get; set; }
        public int Status { get; set; }
    
        public virtual ICollection<MedicalHistory> MedicalHistories { get; set; }
        public virtual ICollection<FamilyHistory> FamilyHistories { get; set; }
    }
}
