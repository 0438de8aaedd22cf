/*
 * Plain property classes with no behaviour, each holding one record kind: a profile, a SOAP entry,
 * a lab result, an exam or a history entry. Each has an int Id, a text HciTransNo or HciCaseNo,
 * and ReportStatus and deficiency text. Only Profile, Rb and Soap reference an Enlistment, and
 * PhysicalExamMiscellaneou and PhysicalExamSpecific reference each other. All other classes relate
 * to one another only through matching strings. The System.Data.Entity import ties these classes
 * to Entity Framework, which can override their virtual navigation properties for lazy loading.
 */
using System;
using System.Data.Entity;

namespace Konsulta.DataService
{
    /// <summary>
    /// Carries both HciTransNo and HciCaseNo as text, so a lookup by either string can reach it.
    /// </summary>
    public class Profile
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string HciCaseNo { get; set; }
        /// <summary>
        /// DateTime is not nullable here, so an instance built without setting ProfDate or
        /// TransDate holds DateTime.MinValue rather than null.
        /// </summary>
        public System.DateTime ProfDate { get; set; }
        public string PatientPin { get; set; }
        public string PatientType { get; set; }
        public string PatientAge { get; set; }
        public string MemPin { get; set; }
        public string EffYear { get; set; }
        public string ATC { get; set; }
        /// <summary>
        /// Held as a string rather than bool, so any text is accepted and readers must agree on the
        /// values used.
        /// </summary>
        public string IsWalkedIn { get; set; }
        public System.DateTime TransDate { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    
        /// <summary>
        /// Virtual so Entity Framework can replace it with a lazy-loading override, in which case
        /// the related Enlistment loads on first access instead of with the Profile.
        /// </summary>
        public virtual Enlistment Enlistment { get; set; }
        
    }

    /// <summary>
    /// Unlike the other lab-style classes here, it has an HciCaseNo but no HciTransNo.
    /// </summary>
    public class Rb
    {
        public int Id { get; set; }
        public string HciCaseNo { get; set; }
        public string ReferralFacility { get; set; }
        public System.DateTime LabDate { get; set; }
        /// <summary>
        /// The two glucose figures are stored independently and nothing in this class converts one
        /// into the other, so a caller must set each.
        /// </summary>
        public double GlucoseMg { get; set; }
        public double GlucoseMmol { get; set; }
        public System.DateTime DateAdded { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// A double fee is binary floating point, so sums can drift slightly; for example, 0.1 +
        /// 0.2 gives 0.30000000000000004.
        /// </summary>
        public double DiagnosticLabFee { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    
        public virtual Enlistment Enlistment { get; set; }
        
    }

    /// <summary>
    /// Has no navigation property and relates to other records only through the HciTransNo string.
    /// </summary>
    public class PpdTest
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ReferralFacility { get; set; }
        public System.DateTime LabDate { get; set; }
        /// <summary>
        /// Free text here, whereas Sputum keeps its Findings as an int.
        /// </summary>
        public string Findings { get; set; }
        public System.DateTime DateAdded { get; set; }
        public string Status { get; set; }
        public double DiagnosticLabFee { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }

    /// <summary>
    /// Shares most fields with Profile, adds CoPay and uses SoapDate in place of ProfDate, and it
    /// also references an Enlistment.
    /// </summary>
    public class Soap
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string HciCaseNo { get; set; }
        public System.DateTime SoapDate { get; set; }
        public string PatientPin { get; set; }
        public string PatientType { get; set; }
        public string MemPin { get; set; }
        public string EffYear { get; set; }
        public string ATC { get; set; }
        public string IsWalkedIn { get; set; }
        /// <summary>
        /// Held as a string, so no numeric parsing or range check applies to it in this class.
        /// </summary>
        public string CoPay { get; set; }
        public System.DateTime TransDate { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    
        public virtual Enlistment Enlistment { get; set; }
    }

    public class Sputum
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ReferralFacility { get; set; }
        public System.DateTime LabDate { get; set; }
        public string DataCollection { get; set; }
        /// <summary>
        /// Int, so an unset value reads as 0 and cannot be told apart from a stored 0.
        /// </summary>
        public int Findings { get; set; }
        public string Remarks { get; set; }
        public string NoPlusses { get; set; }
        public System.DateTime DateAdded { get; set; }
        public string Status { get; set; }
        public double DiagnosticLabFee { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }

    public class Subjective
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string IllnessHistory { get; set; }
        public string SignsSymptoms { get; set; }
        public string OtherComplaint { get; set; }
        public string PainSite { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }

    /// <summary>
    /// Every measurement is an int, so a fractional reading loses its fraction when cast: (int)36.8
    /// gives 36. An unset reading stays 0.
    /// </summary>
    public class PhysicalExam
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public int Systolic { get; set; }
        public int Diastolic { get; set; }
        public int Hr { get; set; }
        public int Rr { get; set; }
        public int Temp { get; set; }
        public int Height { get; set; }
        public int Weight { get; set; }
        public int BMI { get; set; }
        /// <summary>
        /// The only measurement-area fields here that are strings rather than ints are ZScore and
        /// the two vision values.
        /// </summary>
        public string ZScore { get; set; }
        public string LeftVision { get; set; }
        public string RightVision { get; set; }
        public int Length { get; set; }
        public int HeadCirc { get; set; }
        public int SkinfoldThickness { get; set; }
        public int Waist { get; set; }
        public int Hip { get; set; }
        public int Limbs { get; set; }
        public int MidUpperArmCirc { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }

    public class PhysicalExamGenSurvey
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string GenSurveyId { get; set; }
        public string GenSurveyRem { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }

    /// <summary>
    /// Paired with PhysicalExamSpecific through navigation properties on both sides, each holding a
    /// single instance.
    /// </summary>
    public class PhysicalExamMiscellaneou
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string SkinId { get; set; }
        public string HeentId { get; set; }
        public string ChestId { get; set; }
        public string HeartId { get; set; }
        public string AbdomenId { get; set; }
        public string NeuroId { get; set; }
        public string RectalId { get; set; }
        /// <summary>
        /// A string named Guid rather than a System.Guid, so no format is enforced on its contents.
        /// </summary>
        public string Guid { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    
        public virtual PhysicalExamSpecific PhysicalExamSpecific { get; set; }
    }

    public class PhysicalExamSpecific
    {
        public int Id { get; set; }
        /// <summary>
        /// A plain int; nothing in this class ties its value to the PhysicalExamMiscellaneou
        /// reference below.
        /// </summary>
        public int PeId { get; set; }
        public string SkinRem { get; set; }
        public string HeentRem { get; set; }
        public string ChestRem { get; set; }
        public string AbdomenRem { get; set; }
        public string NeuroRem { get; set; }
        public string RectalRem { get; set; }
        public string GuRem { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
        public string HeartRem { get; set; }
    
        public virtual PhysicalExamMiscellaneou PhysicalExamMiscellaneou { get; set; }
    }

    /// <summary>
    /// Counts and readings are ints defaulting to 0, while Appearance, Color, Proteins, Ketones and
    /// Glucose are text.
    /// </summary>
    public class Urinalysi
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string ReferralFacility { get; set; }
        public System.DateTime LabDate { get; set; }
        public int Gravity { get; set; }
        public string Appearance { get; set; }
        public string Color { get; set; }
        public string Proteins { get; set; }
        public string Ketones { get; set; }
        public int Ph { get; set; }
        public int RbCells { get; set; }
        public int WbCells { get; set; }
        public int Bacteria { get; set; }
        public int Crystals { get; set; }
        public int BladderCell { get; set; }
        public int SquamousCell { get; set; }
        public int TubularCell { get; set; }
        public int BroadCasts { get; set; }
        public int EpithelialCast { get; set; }
        public int GranularCast { get; set; }
        public int HyalineCast { get; set; }
        public int RbcCast { get; set; }
        public int WaxyCast { get; set; }
        public int WcCast { get; set; }
        public int Albumin { get; set; }
        public int PusCells { get; set; }
        public System.DateTime DateAdded { get; set; }
        public string Status { get; set; }
        public double DiagnosticLabFee { get; set; }
        public string ReportStatus { get; set; }
        /// <summary>
        /// Named Deficiency here rather than DeficiencyRemarks as in the other classes, so code
        /// reading that property by name across classes must handle this one separately.
        /// </summary>
        public string Deficiency { get; set; }
        public string Glucose { get; set; }
    }

    public class SurgicalHistory
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string SurgicalDescription { get; set; }
        /// <summary>
        /// Not nullable, so a history entry without a known date still carries DateTime.MinValue.
        /// </summary>
        public System.DateTime SurgicalDate { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }

    public class SocialHistory
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public string IsSmoker { get; set; }
        /// <summary>
        /// NoCigPk and NoBottles are ints that default to 0, while the matching IsSmoker and
        /// IsDrinker flags are strings.
        /// </summary>
        public int NoCigPk { get; set; }
        public string IsDrinker { get; set; }
        public int NoBottles { get; set; }
        public string IllDrugUser { get; set; }
        public string IsSexuallyActive { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }

    public class PregnancyHistory
    {
        public int Id { get; set; }
        public string HciTransNo { get; set; }
        public int PregCnt { get; set; }
        public int DeliveryCnt { get; set; }
        public string DeliveryTyp { get; set; }
        public int FullTermCnt { get; set; }
        public int PrematureCnt { get; set; }
        public int AbortionCnt { get; set; }
        public int LivChildrenCnt { get; set; }
        public string WPregIndhyp { get; set; }
        public string WFamPlan { get; set; }
        public string IsApplicable { get; set; }
        /// <summary>
        /// Spelled pReportStatus rather than ReportStatus, so mapping by the shared property name
        /// finds nothing on this class.
        /// </summary>
        public string pReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }

    /// <summary>
    /// Lowercase and snake_case names that match table columns directly. Here version is the only
    /// Nullable value in the file, and definition holds raw bytes.
    /// </summary>
    public class sysdiagram
    {
        public string name { get; set; }
        public int principal_id { get; set; }
        public int diagram_id { get; set; }
        public Nullable<int> version { get; set; }
        public byte[] definition { get; set; }
    }
}
