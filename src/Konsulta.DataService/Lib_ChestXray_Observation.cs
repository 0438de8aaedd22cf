namespace Konsulta.DataService
{
    /// <summary>
    /// A chest x-ray observation lookup row with an integer Code, a Description and an integer
    /// Status.
    /// </summary>
    public class Lib_ChestXray_Observation
    {
        public int Code { get; set; }
        public string Description { get; set; }
        public int Status { get; set; }
    }
}
