/*
 * Holds one control's balloon text, tooltip text and help context ID. It is built empty or from an
 * XMLHelp.Item, with both texts trimmed, and turned back into an Item under a given identifier.
 */
using System;
using System.Windows.Forms;
using msclr.interop;

namespace JalnoVia.ManagedUI
{
	class BalloonStuff
	{
        public BalloonStuff(JalnoVia.ManagedUI.XMLHelp.Item item)
		{
			//	Update from the XML element
			BalloonHelp = item.BalloonText.Trim();
			ContextID = item.ContextID;
			ToolTipHelp = item.ToolTipText.Trim();
			BalloonDir = BalloonDirection.tipLRBalloonTop;
		}
		public BalloonStuff()
		{
			BalloonHelp = "";
			ContextID = 0;
			ToolTipHelp = "";
			BalloonDir = BalloonDirection.tipLRBalloonTop;
		}
        public string BalloonHelp;
		public int ContextID;
		public string ToolTipHelp;
		public BalloonDirection BalloonDir;
		/// <summary>
		/// BalloonDir has no matching Item field, so it is dropped on this round trip.
		/// </summary>
		public XMLHelp.Item ToXMLHelpItem(string identifier)
		{
			XMLHelp.Item item = new XMLHelp.Item(identifier);
			item.BalloonText = BalloonHelp;
			item.ContextID = ContextID;
			item.ToolTipText = ToolTipHelp;
			return item;
		}
	}
}
