namespace JalnoVia.ManagedUI
{
	/// <summary>	What the help system shows when the pointer rests on a control.	</summary>
	public enum BalloonMode { None = 0, ToolTip, Balloon, ContextID }

	/// <summary>	Where the balloon's tip points from and where the balloon sits relative to the control.	</summary>
	public enum BalloonDirection { tipLRBalloonTop = 0, tipLRBalloonBottom, tipULBalloonTop, tipULBalloonBottom,
									tipURBalloonTop, tipURBalloonBottom, tipLLBalloonTop, tipLLBalloonBottom }

	/// <summary>	Commands to the host's custom pane manager (gci_ManageCustomPane).	</summary>
	public enum CUST_PANE { CUST_PANE_NONSECURE = 0, CUST_PANE_SECURE, CUST_PANE_SHOW, CUST_PANE_HIDE, CUST_PANE_REMOVE }
}
