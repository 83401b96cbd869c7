using System.Data.OleDb;
using System.Windows.Forms;
using bribeTix;


namespace bribeTix
{
	public partial class ToolDefForm : JalnoVia.ManagedUI.ManagedForm
	{
	    private static string TMiQ = "FendaVo";
        /// <summary>
        /// One logger is shared by every ToolDefForm instance and is named after the form's class.
        /// </summary>
        private static readonly NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();
	}
}
