/*
 * A flat data carrier for one enlistment: member and patient names, birth dates, contact numbers,
 * consent and status text, with no behaviour or validation.
 */
namespace Konsulta.DataService.Models
{
    using System;

    /// <summary>
    /// Has no Id, unlike the ApiModels classes, so only the HciCaseNo and HciTransNo strings
    /// identify the record it describes.
    /// </summary>
    public class EnlistmentModel
    {
        public string HciCaseNo { get; set; }
        public string HciTransNo { get; set; }
        public string EffYear { get; set; }
        public string EnlistStat { get; set; }
        /// <summary>
        /// All four DateTime properties are non-nullable and read as DateTime.MinValue when unset.
        /// </summary>
        public DateTime EnlistDate { get; set; }
        public string PackageType { get; set; }
        public string MemPin { get; set; }
        public string MemFname { get; set; }
        public string MemMname { get; set; }
        public string MemLname { get; set; }
        public string MemExtname { get; set; }
        public DateTime MemDob { get; set; }
        public string PatientPin { get; set; }
        public string PatientFname { get; set; }
        public string PatientMname { get; set; }
        public string PatientLname { get; set; }
        public string PatientExtname { get; set; }
        /// <summary>
        /// PatientSex, the phone numbers and WithConsent are plain strings, and no format or
        /// allowed values are checked here.
        /// </summary>
        public string PatientSex { get; set; }
        public DateTime PatientDob { get; set; }
        public string PatientType { get; set; }
        public string PatientMobileNo { get; set; }
        public string PatientLandlineNo { get; set; }
        public string WithConsent { get; set; }
        public DateTime TransDate { get; set; }
        public string CreatedBy { get; set; }
        public string ReportStatus { get; set; }
        public string DeficiencyRemarks { get; set; }
    }
}
