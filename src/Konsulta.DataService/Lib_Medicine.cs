/*
 * A medicine catalogue row that combines a Code, a Description and a Category with six component
 * codes. Each component code sits beside a virtual navigation property to a row in
 * Lib_Medicine_Form, Generic, Package, Salt, Strength or Unit, and each of those classes lists its
 * catalogue rows back in a Lib_Medicine collection.
 */
namespace Konsulta.DataService
{
    public class Lib_Medicine
    {
        public string Code { get; set; }
        public string Description { get; set; }
        /// <summary>
        /// Medicine stores the same kinds of component codes, such as GenericCode and SaltCode, as
        /// plain strings. It carries no navigation property to Lib_Medicine or to these lookup
        /// classes.
        /// </summary>
        public string GenCode { get; set; }
        public string SaltCode { get; set; }
        public string FormCode { get; set; }
        public string StrengthCode { get; set; }
        public string UnitCode { get; set; }
        public string PackageCode { get; set; }
        public string Category { get; set; }
    
        public virtual Lib_Medicine_Form Lib_Medicine_Form { get; set; }
        public virtual Lib_Medicine_Generic Lib_Medicine_Generic { get; set; }
        public virtual Lib_Medicine_Package Lib_Medicine_Package { get; set; }
        public virtual Lib_Medicine_Salt Lib_Medicine_Salt { get; set; }
        public virtual Lib_Medicine_Strength Lib_Medicine_Strength { get; set; }
        public virtual Lib_Medicine_Unit Lib_Medicine_Unit { get; set; }
    }
}
