namespace Konsulta.DataService
{
    /// <summary>
    /// A lookup row pairing a string diagnostic Code with its Description and an integer Status.
    /// </summary>
    public class Lib_Diagnostic
    {
        public string Code { get; set; }
        public string Description { get; set; }
        public int Status { get; set; }
    }
}
