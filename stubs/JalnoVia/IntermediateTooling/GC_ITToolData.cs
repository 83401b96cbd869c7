// Stands in for the CAM host's GC_ITToolData (JalnoVia.IntermediateTooling): the intermediate
// tooling data of one tool, here a plain object that keeps the values set on it. Only the member
// the tool editor reads (ToolSetupDataForm) is given.
namespace JalnoVia.IntermediateTooling
{
    public class GC_ITToolData
    {
        /// <summary>
        /// Position of the tool in the intermediate tooling.
        /// </summary>
        public int m_iToolPos;
    }
}
