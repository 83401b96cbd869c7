/*
 * Stores a tool holder's id, name, picture file, holder file and notes, which can be set only
 * inside this class. It also has protected conversion hooks for a data row and a Gibbs position,
 * and only the Gibbs pair is virtual.
 */
using System.Data;

namespace ToolManager.Holders
{
    public class ToolHolder 
    {

        public int Id { get; private set; }
        public string Name { get; private set; }
        public string Picture { get; private set; } // picture file if any
        public string HolderFile { get; private set; } // holder file  
        public string Notes { get; private set; }
        protected void FromDataRow(DataRow row)
        {
            
        }

        protected DataRow ToDataRow(DataRow row)
        {
            return row;
        }
       
        protected virtual void FromGibbs(int position)
        {
            
        }

        protected virtual void ToGibbs(int position)
        {
            
        }
    }

}
