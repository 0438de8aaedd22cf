namespace Konsulta.DataService
{
    /// <summary>
    /// A signs-and-symptoms lookup row with a string Code, a Description and an integer Status.
    /// </summary>
    public class Lib_SignSymptoms
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public int Status { get; set; }
    }
}
