/*
 * Lays out offset inputs and adds no behaviour beyond designer setup.
 */
using System.Windows.Forms;

namespace bribeTix.Controls
{
	public partial class PrimeToolsOffsetCtrl : UserControl
	{
		public PrimeToolsOffsetCtrl()
		{
			InitializeComponent();
		}
	}
}
