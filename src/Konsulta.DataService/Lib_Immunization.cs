namespace Konsulta.DataService
{
    using System;
    
    /// <summary>
    /// An immunization lookup row with a string Code, a Description, a Type string and an integer
    /// Status.
    /// </summary>
    public class Lib_Immunization
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public string Type { get; set; }
        public int Status { get; set; }
    }
}
