/*
 * Adds to the partial ToolDefForm class one private static string that every instance of the form
 * shares.
 */
using System.Data.OleDb;
using System.Windows.Forms;
using bribeTix;


namespace bribeTix
{
	public partial class ToolDefForm : JalnoVia.ManagedUI.ManagedForm
	{
	    private static string TMiQ = "FendaVo";
	}
}
