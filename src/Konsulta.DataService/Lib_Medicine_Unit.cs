/*
 * A medicine unit lookup row with a Code and Description. Its Lib_Medicine collection holds the
 * linked catalogue rows and starts out as an empty HashSet.
 */
namespace Konsulta.DataService
{
    using System.Collections.Generic;
    
    public class Lib_Medicine_Unit
    {
        public Lib_Medicine_Unit()
        {
            this.Lib_Medicine = new HashSet<Lib_Medicine>();
        }
    
        public string Code { get; set; }
        public string Description { get; set; }
    
        public virtual ICollection<Lib_Medicine> Lib_Medicine { get; set; }
    }
}
