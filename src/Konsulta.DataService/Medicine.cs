namespace Konsulta.DataService
{
    using System;
    
    /// <summary>
    /// Holds one medicine line for an enlistment: drug and component codes, route, quantity and
    /// prices, dosing instructions, the prescriber, dispensing details and a virtual Enlistment
    /// navigation. Prices are doubles, and the dispensing and applicability flags are strings
    /// rather than bools.
    /// </summary>
    public class Medicine
    {
        public int Id { get; set; }
        public string HciCaseNo { get; set; }
        public string HciTransNo { get; set; }
        public string Category { get; set; }
        public string DrugCode { get; set; }
        public string GenericCode { get; set; }
        public string SaltCode { get; set; }
        public string StrengthCode { get; set; }
        public string FormCode { get; set; }
        public string UnitCode { get; set; }
        public string PackageCode { get; set; }
        public string OtherMedicine { get; set; }
        public string Route { get; set; }
        /// <summary>
        /// Quantity, ActualUnitPrice and TotalAmtPrice are set independently, and this class never
        /// multiplies them. TotalAmtPrice therefore matches quantity times unit price only if the
        /// caller computes it that way.
        /// </summary>
        public int Quantity { get; set; }
        public double ActualUnitPrice { get; set; }
        public double TotalAmtPrice { get; set; }
        public string InstructionStrength { get; set; }
        public string InstructionFrequency { get; set; }
        public string PrescribingPhysician { get; set; }
        public string IsDispensed { get; set; }
        /// <summary>
        /// DateDispensed is non-nullable, so a line that was never dispensed still carries a date:
        /// DateTime.MinValue unless something else is set.
        /// </summary>
        public System.DateTime DateDispensed { get; set; }
        public string DispensingPersonnel { get; set; }
        public string IsApplicable { get; set; }
        public System.DateTime DateAdded { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
        /// <summary>
        /// InstructionQuantity is an int kept separate from Quantity, and nothing here relates the
        /// two.
        /// </summary>
        public int InstructionQuantity { get; set; }
    
        public virtual Enlistment Enlistment { get; set; }
    }
}
