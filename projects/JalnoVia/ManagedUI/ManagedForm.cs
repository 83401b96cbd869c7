/*
 * Attaches per-control help text to Windows Forms controls, shows it through one ToolTip, and
 * hosts that help in modal-dialog and non-modal or pane window classes. ManagedHelp keeps balloon
 * text, tooltip text, a context ID and a direction per control in balloonStrs. It also indexes
 * every descendant control under a colon-joined path in xmlControlIDs, and loads or writes those
 * values through an XMLHelp product file whose dialog is keyed by the root form's Name. The Mode
 * property picks which stored field the ToolTip displays and rebuilds every tip when it changes.
 * BalloonForm loads help before a modal ShowDialog, and ManagedForm does so on Show after
 * registering the window with ManagedFormImpl, then rechecks the help mode and starts
 * balloonTimer. JustAWindowHandle wraps a raw window handle so it can be passed as an IWin32Window
 * owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace JalnoVia
{
    namespace ManagedUI
    {

        [System.ComponentModel.ProvideProperty("ContextID", typeof(System.Windows.Forms.Control))]
        [System.ComponentModel.ProvideProperty("BalloonText", typeof(System.Windows.Forms.Control))]
        [System.ComponentModel.ProvideProperty("ToolTipText", typeof(System.Windows.Forms.Control))]
        [System.ComponentModel.ProvideProperty("BalloonDir", typeof(System.Windows.Forms.Control))]
        public partial class ManagedHelp : System.ComponentModel.Component, System.ComponentModel.IExtenderProvider
        {
            /// <summary>
            /// Control the cursor was last tracked over; CheckActiveControl clears it once the
            /// cursor leaves its client area.
            /// </summary>
            private System.Windows.Forms.Control activeControl;
            /// <summary>
            /// Form passed to the last LoadHelpFromFile call that passed its checks; its Name
            /// selects the dialog entry when reading and writing the XML file.
            /// </summary>
            private System.Windows.Forms.Control rootControl;
            /// <summary>
            /// Maps a path such as "forms:panel1:button1" to every control found at that path; a
            /// list is needed because sibling controls may share a Name.
            /// </summary>
            private System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Windows.Forms.Control>> xmlControlIDs;
            private string xmlFile;
            private string xmlProduct;
            /// <summary>
            /// Per-control help record, created lazily by any setter; after LoadHelpFromFile,
            /// controls sharing an XML path share one record object.
            /// </summary>
            private System.Collections.Generic.Dictionary<System.Windows.Forms.Control, BalloonStuff> balloonStrs;
            /// <summary>
            /// Which stored field the ToolTip displays; only changed through the Mode setter so the
            /// tips are rebuilt with it.
            /// </summary>
            private BalloonMode mode;
            private System.Windows.Forms.ToolTip toolTips;

            /// <summary>
            /// Drops all stored help and every tip text; called from Dispose(true). GC.KeepAlive
            /// here and elsewhere keeps the object reachable until that point in the method.
            /// </summary>
            private void ClearHelpData()
            {
                balloonStrs.Clear();
                xmlControlIDs.Clear();
                toolTips.RemoveAll(); System.GC.KeepAlive(this);
            }
            public event System.Windows.Forms.PopupEventHandler Popup;
            [System.Runtime.CompilerServices.SpecialName]
            protected void raise_Popup(object value0, System.Windows.Forms.PopupEventArgs value1)
            {
                // Copies the delegate first so a handler removed between the null check and the
                // call cannot leave a null to invoke.
                System.Windows.Forms.PopupEventHandler handler = Popup;
                if (handler != null)
                {
                    handler(value0, value1);
                }
            }

            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public virtual bool CanExtend(System.Object obj)
            {
                // The ProvideProperty attributes make the designer offer ContextID, BalloonText,
                // ToolTipText and BalloonDir on every object this accepts, which is any Control.
                if (obj is Control && !(obj is ManagedHelp))
                    return true;

                return false;
            }

            /// <summary>
            /// Designer setter for BalloonText: creates the record if needed and pushes the text to
            /// the ToolTip only in Balloon mode; in other modes it is just stored until Mode
            /// switches to Balloon.
            /// </summary>
            public void SetBalloonText(System.Windows.Forms.Control control, string balloonStr)

            {
                if (!balloonStrs.ContainsKey(control))
                    balloonStrs.Add(control, new BalloonStuff());

                // Skipping equal values avoids resetting the ToolTip text for no change.
                if (balloonStrs[control].BalloonHelp != balloonStr)
                {
                    balloonStrs[control].BalloonHelp = balloonStr;

                    if (mode == BalloonMode.Balloon)
                        toolTips.SetToolTip(control, balloonStrs[control].BalloonHelp);
                }

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Getters never create a record; they return the same default the DefaultValue
            /// attribute declares, so the designer does not serialize untouched controls.
            /// </summary>
            [System.ComponentModel.DefaultValue(@"")]
            [System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
            public string GetBalloonText(Control control)
            {
                if (balloonStrs.ContainsKey(control))
                {
                    try
                    {
                        return balloonStrs[control].BalloonHelp;
                    }
                    finally { System.GC.KeepAlive(this); }
                }
                else
                {
                    return "";
                }
            }

            /// <summary>
            /// Only stored; no mode shows the direction, so the ToolTip is not touched.
            /// </summary>
            public void SetBalloonDir(Control control, BalloonDirection dir)
            {
                if (!balloonStrs.ContainsKey(control))
                    balloonStrs.Add(control, new BalloonStuff());

                balloonStrs[control].BalloonDir = dir;
                System.GC.KeepAlive(this);
            }

            [System.ComponentModel.DefaultValue(BalloonDirection.tipLRBalloonTop)]
            public BalloonDirection GetBalloonDir(Control control)
            {
                if (balloonStrs.ContainsKey(control))
                {
                    try
                    {
                        return balloonStrs[control].BalloonDir;
                    }
                    finally { System.GC.KeepAlive(this); }
                }
                else
                {
                    return BalloonDirection.tipLRBalloonTop;
                }
            }

            /// <summary>
            /// In ContextID mode the tip reads "Context ID: " plus the number, e.g. 42 gives
            /// "Context ID: 42"; the XML path suffix added by ReloadHelpStrings is lost here until
            /// the next rebuild.
            /// </summary>
            public void SetContextID(System.Windows.Forms.Control control, int contextID)
            {
                if (!balloonStrs.ContainsKey(control))
                    balloonStrs.Add(control, new BalloonStuff());

                if (balloonStrs[control].ContextID != contextID)
                {
                    balloonStrs[control].ContextID = contextID;

                    if (mode == BalloonMode.ContextID)
                        toolTips.SetToolTip(control, "Context ID: " + balloonStrs[control].ContextID);
                }

                System.GC.KeepAlive(this);
            }

            [System.ComponentModel.DefaultValue(0)]
            public int GetContextID(Control control)
            {
                if (balloonStrs.ContainsKey(control))
                {
                    try
                    {
                        return balloonStrs[control].ContextID;
                    }
                    finally { System.GC.KeepAlive(this); }
                }
                else
                {
                    return 0;
                }
            }

            /// <summary>
            /// Same pattern as SetBalloonText, but the text is shown only while Mode is ToolTip.
            /// </summary>
            public void SetToolTipText(System.Windows.Forms.Control control, string tooltip)

            {
                if (!balloonStrs.ContainsKey(control))
                    balloonStrs.Add(control, new BalloonStuff());

                if (balloonStrs[control].ToolTipHelp != tooltip)
                {
                    balloonStrs[control].ToolTipHelp = tooltip;

                    if (mode == BalloonMode.ToolTip)
                        toolTips.SetToolTip(control, balloonStrs[control].ToolTipHelp);
                }

                System.GC.KeepAlive(this);
            }

            [System.ComponentModel.DefaultValue(@"")]
            public string GetToolTipText(Control control)
            {
                if (balloonStrs.ContainsKey(control))
                {
                    try
                    {
                        return balloonStrs[control].ToolTipHelp;
                    }
                    finally { System.GC.KeepAlive(this); }
                }
                else
                {
                    return "";
                }
            }

            /// <summary>
            /// Read-only here; LoadHelpFromFile and WriteHelpToFile do nothing while it is null.
            /// </summary>
            public string XMLFile
            {
                get { return xmlFile; }
            }

            /// <summary>
            /// Product name used when WriteHelpToFile creates a new file; an empty value makes both
            /// load and write do nothing.
            /// </summary>
            public string XMLProduct
            {
                get
                {
                    return xmlProduct;
                }
                set
                {
                    xmlProduct = value;
                }
            }

            public BalloonMode Mode
            {
                get { return mode; }
                set
                {
                    // Assigning the current mode again does nothing, which keeps repeated calls
                    // from CheckManagedHelpMode cheap.
                    if (value != mode)
                    {
                        mode = value;
                        // Tips are rebuilt for the new mode before the ToolTip timing below is
                        // changed; an undefined value throws from ReloadHelpStrings.
                        ReloadHelpStrings();

                        switch (mode)
                        {
                            // None keeps the tip texts cleared by the rebuild and turns the
                            // ToolTip off.
                            case ManagedUI.BalloonMode.None:
                                {
                                    toolTips.Active = false;
                                    break;
                                }
                            case BalloonMode.ToolTip:
                                {
                                    toolTips.IsBalloon = false;
                                    toolTips.Active = true;
                                    // Delays are in milliseconds: plain tooltips appear after half
                                    // a second and close after five seconds.
                                    toolTips.AutoPopDelay = 5000;
                                    toolTips.InitialDelay = 500;
                                    toolTips.ReshowDelay = 1;
                                    break;
                                }
                            case BalloonMode.Balloon:
                                {
                                    toolTips.IsBalloon = true;
                                    toolTips.Active = true;
                                    // Balloon and ContextID modes show tips almost at once and
                                    // keep them up for 32 seconds.
                                    toolTips.AutoPopDelay = 32000;
                                    toolTips.InitialDelay = 1;
                                    toolTips.ReshowDelay = 1;
                                    break;
                                }
                            case BalloonMode.ContextID:
                                {
                                    toolTips.IsBalloon = false;
                                    toolTips.Active = true;
                                    toolTips.AutoPopDelay = 32000;
                                    toolTips.InitialDelay = 1;
                                    toolTips.ReshowDelay = 1;
                                    break;
                                }
                            default:
                                {
                                    throw new System.Exception("Invalid balloon help mode");
                                }
                        }
                    }

                    System.GC.KeepAlive(this);
                }
            }


            /// <summary>
            /// Indexes parent's control tree, then replaces balloonStrs with values from the XML
            /// file's dialog named after parent.Name and rebuilds the tips. Nothing happens when
            /// XMLProduct is empty, parent is null or XMLFile is null; a missing file still
            /// rebuilds the index but keeps the existing help.
            /// </summary>
            public void LoadHelpFromFile(System.Windows.Forms.Control parent)
            {
                if (xmlProduct != string.Empty && parent != null && xmlFile != null)
                {
                    // Remembered so WriteHelpToFile can find the same dialog entry later.
                    rootControl = parent;

                    xmlControlIDs.Clear();
                    // Paths start with "forms", e.g. a button named ok inside panel main becomes
                    // "forms:main:ok".
                    buildControlIDs("forms", parent);

                    JalnoVia.ManagedUI.XMLHelp.Product product;

                    if (File.Exists(xmlFile))
                    {
                        product = JalnoVia.ManagedUI.XMLHelp.Product.Deserialize(xmlFile);

                        if (product != null)
                        {
                            JalnoVia.ManagedUI.XMLHelp.Dialog dialog = product.GetDialogByID(rootControl.Name);

                            if (dialog != null)
                            {
                                // Cleared only when a matching dialog exists, so values set
                                // through the designer survive when the file has no entry for this
                                // form.
                                balloonStrs.Clear();

                                foreach (string xmlControlID in xmlControlIDs.Keys)
                                {
                                    JalnoVia.ManagedUI.XMLHelp.Item item = dialog.GetItemByID(xmlControlID);

                                    // Items with no text and a context ID of 0 are skipped,
                                    // leaving those controls without a record and so without a
                                    // tip.
                                    if (item != null && (item.BalloonText != string.Empty
                                        || item.ToolTipText != string.Empty || item.ContextID != 0))
                                    {

                                        // One record per item is shared by every control at that
                                        // path, so a later setter call on one of them changes the
                                        // stored value for all of them.
                                        BalloonStuff bXMLStuff = new BalloonStuff(item);

                                        foreach (Control control in xmlControlIDs[xmlControlID])
                                        {
                                            if (!balloonStrs.ContainsKey(control))
                                                balloonStrs.Add(control, bXMLStuff);
                                            else
                                                balloonStrs[control] = bXMLStuff;
                                        }
                                    }
                                }
                            }
                        }

                        ReloadHelpStrings();
                    }

                    // When the environment variable LANTALIN_WRITE_BALLOONS parses as true, the
                    // loaded help is immediately written back, refreshing the file's entries for
                    // this form.
                    bool bRegenericateHelp = false;
                    if (Boolean.TryParse(System.Environment.GetEnvironmentVariable("LANTALIN_WRITE_BALLOONS"), out bRegenericateHelp)
                        && bRegenericateHelp == true)
                        WriteHelpToFile();
                }
                else { System.GC.KeepAlive(this); }
            }

            /// <summary>
            /// Writes one item per indexed path into the dialog for rootControl.Name, creating the
            /// product and dialog when absent and saving the whole file. Requires a prior
            /// successful LoadHelpFromFile, since it needs rootControl and a non-empty index.
            /// </summary>
            public void WriteHelpToFile()
            {
                if (xmlProduct != string.Empty && xmlControlIDs.Count > 0
                    && rootControl != null && xmlFile != null)
                {
                    JalnoVia.ManagedUI.XMLHelp.Product product;
                    if (!File.Exists(xmlFile))
                    {
                        product = new JalnoVia.ManagedUI.XMLHelp.Product(xmlProduct);
                    }
                    else
                    {
                        product = JalnoVia.ManagedUI.XMLHelp.Product.Deserialize(xmlFile);
                    }

                    JalnoVia.ManagedUI.XMLHelp.Dialog dialog = product.GetDialogByID(rootControl.Name);

                    if (dialog == null)
                    {
                        dialog = new JalnoVia.ManagedUI.XMLHelp.Dialog(rootControl.Name);
                        product.Dialogs.Add(dialog);
                    }

                    // Items for paths that no longer exist on the form are left in the file; only
                    // current paths are replaced.
                    foreach (string xmlControlID in xmlControlIDs.Keys)
                    {
                        JalnoVia.ManagedUI.XMLHelp.Item curItem = dialog.GetItemByID(xmlControlID);

                        if (curItem != null)
                        {
                            // Removing first means each current path appears at most once, carried
                            // by the newly added item.
                            dialog.Items.Remove(curItem);
                        }

                        // The first control at a path supplies the values; controls without a
                        // record produce an item from a blank record.
                        Control control = xmlControlIDs[xmlControlID][0];

                        BalloonStuff bStuff;
                        if (balloonStrs.ContainsKey(control))
                            bStuff = balloonStrs[control];
                        else
                            bStuff = new BalloonStuff();

                        JalnoVia.ManagedUI.XMLHelp.Item item = bStuff.ToXMLHelpItem(xmlControlID);
                        // Stamps the write day as year-month-day, e.g. "2024-03-07" style, so
                        // entries show when a form last had that control.
                        item.LastSeen = System.DateTime.Now.ToString(@"yyyy'-'MM'-'dd");
                        dialog.Items.Add(item);
                    }

                    product.Serialize(xmlFile);

                    System.GC.KeepAlive(this);
                }
                else
                {
                    System.GC.KeepAlive(this);
                }
            }

            /// <summary>
            /// Returns true exactly once when the cursor has moved outside activeControl, clearing
            /// it; returns false while the cursor is still inside or when nothing is tracked.
            /// </summary>
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public bool CheckActiveControl()
            {
                if (activeControl != null)
                {
                    Rectangle rect = activeControl.ClientRectangle;
                    // MousePosition is in screen coordinates, so it is converted to the control's
                    // client coordinates before the bounds test.
                    Point pos = activeControl.PointToClient(Control.MousePosition);

                    if (!rect.Contains(pos))
                    {
                        activeControl = null;
                        return true;
                    }
                }
                return false;
            }

            /// <summary>
            /// Clears every tip, then sets one per recorded control from the field the current mode
            /// shows; None leaves everything cleared.
            /// </summary>
            private void ReloadHelpStrings()
            {
                toolTips.RemoveAll();

                switch (mode)
                {
                    case ManagedUI.BalloonMode.None:
                        break;
                    case BalloonMode.ToolTip:
                        {
                            foreach (Control control in balloonStrs.Keys)
                                toolTips.SetToolTip(control, balloonStrs[control].ToolTipHelp);

                            break;
                        }
                    case BalloonMode.Balloon:
                        {
                            foreach (Control control in balloonStrs.Keys)
                                toolTips.SetToolTip(control, balloonStrs[control].BalloonHelp);

                            break;
                        }
                    case BalloonMode.ContextID:
                        {
                            foreach (Control control in balloonStrs.Keys)
                                toolTips.SetToolTip(control, "Context ID: " + balloonStrs[control].ContextID);

                            // ContextID mode also labels every indexed control with its XML path,
                            // appending to an existing context line, e.g. "Context ID: 42\nXML ID:
                            // forms:main:ok", or showing only the path for controls without a
                            // record.
                            foreach (string xmlControlID in xmlControlIDs.Keys)
                            {
                                foreach (Control control in xmlControlIDs[xmlControlID])
                                {
                                    if (balloonStrs.ContainsKey(control))
                                        toolTips.SetToolTip(control, toolTips.GetToolTip(control) + "\n" + "XML ID: " + xmlControlID);
                                    else
                                        toolTips.SetToolTip(control, "XML ID: " + xmlControlID);
                                }
                            }

                            break;
                        }
                    default:
                        {
                            throw new System.Exception("Invalid balloon help mode");
                        }
                }

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Depth-first walk that adds each child under prefix + ":" + Name and recurses with
            /// that path as the new prefix, so every descendant is indexed exactly once per call.
            /// </summary>
            private void buildControlIDs(string prefix, Control parent)
            {
                foreach (Control initialVar in parent.Controls)
                {
                    Control control = initialVar;
                    string fullName = prefix + ":" + control.Name;

                    if (!xmlControlIDs.ContainsKey(fullName))
                        xmlControlIDs.Add(fullName, new System.Collections.Generic.List<System.Windows.Forms.Control>());
                    xmlControlIDs[fullName].Add(control);

                    buildControlIDs(fullName, control);
                }
                System.GC.KeepAlive(this);
            }


            [HandleProcessCorruptedStateExceptions]
            protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
            {
                // Only a managed dispose clears help data; base.Dispose runs even if clearing
                // throws.
                if (A_0)
                    try { ClearHelpData(); }
                    finally { base.Dispose(true); }
                else
                    base.Dispose(false);
            }

            /// <summary>
            /// Builds empty maps and a ToolTip that raises Popup through popupHandler and shows
            /// tips even when the form is not active.
            /// </summary>
            public ManagedHelp()
            {
                xmlFile = "";
                xmlProduct = "";

                // Stays true if any step below throws, so the finally block disposes the partly
                // built component.
                bool throwing = true;

                try
                {
                    System.Windows.Forms.PopupEventHandler toolTips_popupDelegate;

                    activeControl = null;

                    balloonStrs = new System.Collections.Generic.Dictionary<System.Windows.Forms.Control, BalloonStuff>();
                    xmlControlIDs = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<System.Windows.Forms.Control>>();

                    {
                        System.Windows.Forms.ToolTip tempVar = new System.Windows.Forms.ToolTip();
                        toolTips_popupDelegate = new System.Windows.Forms.PopupEventHandler(popupHandler);
                        tempVar.Popup += toolTips_popupDelegate;
                        tempVar.ShowAlways = true;
                        toolTips = tempVar;
                    }

                    System.GC.KeepAlive(this);
                    throwing = false;
                }
                finally
                {
                    if (throwing) base.Dispose(true);
                }
            }

            /// <summary>
            /// Resets the pgc_GetFolderPath and pgci_ShowBalloon statics to 0 before the type is
            /// first used.
            /// </summary>
            static ManagedHelp()
            {
                pgc_GetFolderPath = 0;
                pgci_ShowBalloon = 0;
            }
        }

    }

}




namespace JalnoVia
{
    namespace ManagedUI
    {
        /// <summary>
        /// Modal dialog base: owns a ManagedHelp, a ManagedFormImpl and an event-handler helper
        /// that sees every window message first.
        /// </summary>
        public class BalloonForm : System.Windows.Forms.Form
        {
            protected ManagedHelp helpSystem = new ManagedHelp();
            protected ManagedFormImpl impl = new ManagedFormImpl();
            protected ManagedFormEventHandlerImpl ehimpl = new ManagedFormEventHandlerImpl();

            /// <summary>
            /// Help is loaded from the form's own control tree before the mode is set, so Mode's
            /// rebuild already covers the XML values.
            /// </summary>
            public virtual System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner)
            {
                helpSystem.LoadHelpFromFile(this);

                if (!DesignMode)
                    CheckManagedHelpMode();

                return base.ShowDialog(owner);
            }

            public virtual System.Windows.Forms.DialogResult ShowDialog()
            {
                try
                {
                    // Uses the owner returned by impl.GetAppWindowHandle when the caller gives
                    // none.
                    return ShowDialog(impl.GetAppWindowHandle());
                }
                finally { System.GC.KeepAlive(this); }
            }

            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            public virtual bool GetBalloonHelpMode()
            {
                try
                {
                    return ManagedFormImpl.GetBalloonHelpMode();
                }
                finally { System.GC.KeepAlive(this); }
            }

            /// <summary>
            /// Enpaned reports whether the window was registered; HidePane is tried first and
            /// impl.HideManaged is the fallback. The form itself is hidden with Hide only when it
            /// was not registered.
            /// </summary>
            public virtual unsafe void HideManaged()
            {
                bool fWasRegistered = impl.Enpaned((void*)Handle);

                if (impl.HidePane((void*)this.Handle) != true)
                    impl.HideManaged((void*)Handle);

                if (fWasRegistered != true)
                    Hide();
            }

            /// <summary>
            /// Modal-only class: showing it non-modally always throws, including through the
            /// parameterless Show below unless a subclass overrides this overload.
            /// </summary>
            public virtual void Show(System.Windows.Forms.IWin32Window owner)
            {
                throw new System.NotSupportedException("JalnoVia::ManagedUI::BalloonForm should be used directly only by modal dialogs. Modal dialogs should be displayed via ShowDialog() rather than Show(). If a non-modal window is desired, use JalnoVia::ManagedUI::ManagedForm.");
            }

            public virtual void Show()
            {
                Show(impl.GetAppWindowHandle());
                System.GC.KeepAlive(this);
            }

            protected override void WndProc(ref System.Windows.Forms.Message m)
            {
                // The helper sees each message before normal Form processing.
                ehimpl.WndProc(ref m);
                base.WndProc(ref m);
            }

            public void SetBalloonText(System.Windows.Forms.Control control, string balloonStr)
            {
                ManagedHelp localHelp = helpSystem;
                if (localHelp != null)
                    localHelp.SetBalloonText(control, balloonStr);

                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Picks Balloon when balloon help is on, otherwise ContextID when tooltip-ID mode is
            /// on, else ToolTip; e.g. balloon off and ID mode on gives ContextID.
            /// </summary>
            protected void CheckManagedHelpMode()
            {
                BalloonMode mode;

                bool bShowTooltips = ManagedFormImpl.GetToolTipIDMode();

                if (ManagedFormImpl.GetBalloonHelpMode())
                    mode = BalloonMode.Balloon;
                else mode = !bShowTooltips ? BalloonMode.ToolTip : BalloonMode.ContextID;

                // Any open balloon is hidden whenever the mode is not Balloon; in Balloon mode
                // CheckActiveControl is consulted only then, hiding it once the cursor has left
                // the tracked control.
                if (mode != BalloonMode.Balloon || helpSystem.CheckActiveControl())
                    helpSystem.HideBalloon();

                helpSystem.Mode = mode;

                System.GC.KeepAlive(this);
            }
        }





        public partial class ManagedForm : BalloonForm
        {
            /// <summary>
            /// Non-modal class: modal display always throws.
            /// </summary>
            public override System.Windows.Forms.DialogResult ShowDialog(System.Windows.Forms.IWin32Window owner)
            {
                throw new System.NotSupportedException("JalnoVia::ManagedUI::ManagedForm is intended for use by JalnoVia plugins displaying non-modal windows. Non-modal windows should be displayed via Show() rather than ShowDialog(). If a modal window is desired, use JalnoVia::ManagedUI::BalloonForm.");
            }
            /// <summary>
            /// Turns the window into a popup, registers it with impl, loads XML help, shows it
            /// either as a custom pane or a normal owned window, then sets the help mode and starts
            /// balloonTimer outside design mode.
            /// </summary>
            public override unsafe void Show(System.Windows.Forms.IWin32Window owner)
            {
                const int GWL_STYLE = -16;
                const int WS_POPUP = unchecked((int)0x80000000);

                // RecursiveFixControls runs once per Show, before the handle is read below.
                if (DesignMode != true)
                    RecursiveFixControls(this);

                System.IntPtr cbWndHandle = this.Handle;
                void* cbWnd = (void*)cbWndHandle;

                // GWL_STYLE reads the window style so WS_POPUP can be OR-ed into it while keeping
                // every other style bit.
                int iCBWindowStyle = Module1.GetWindowLongA((HWND__*)cbWnd, GWL_STYLE);
                System.IntPtr nextWndHandle = Handle;
                void* nextWnd = (void*)nextWndHandle;
                Module1.SetWindowLongA((HWND__*)nextWnd,
                    GWL_STYLE, iCBWindowStyle | WS_POPUP);

                // processMode and paneID must be set before Show, since both are read here and
                // below.
                impl.RegisterManagedWindow(Handle, this.Name, processMode, paneID);

                this.managedHelp.LoadHelpFromFile(this);

                // A paneID of -1 means no pane; any other value routes display through
                // ManageCustomPane.
                if (paneID != -1)
                {
                    void* awnd;

                    // paneRegistered ensures the pane is registered only once per instance, while
                    // the show request is sent on every Show.
                    if (paneRegistered != true)
                    {
                        System.IntPtr locWndHandle = Handle;
                        awnd = (void*)locWndHandle;

                        ManagedFormImpl.ManageCustomPane(paneID,
                            CUST_PANE.CUST_PANE_NONSECURE, awnd, 0L, 0L);

                        paneRegistered = true;
                    }

                    System.IntPtr showWndHandle = Handle;
                    awnd = (void*)showWndHandle;

                    ManagedFormImpl.ManageCustomPane(paneID,
                        CUST_PANE.CUST_PANE_SHOW, awnd, 0L, 0L);

                    if (!Visible)
                        ((System.Windows.Forms.Form)this).Show(owner);
                }
                else
                    ((System.Windows.Forms.Form)this).Show(owner);

                impl.ShowManagedWindow();

                if (DesignMode != true)
                {
                    CheckManagedHelpMode();
                    // Starts balloonTimer; BalloonTimerHandler reruns CheckManagedHelpMode, whose
                    // Mode setter does nothing while the mode is unchanged.
                    balloonTimer.Start();
                }

                System.GC.KeepAlive(this);
            }

            public int SaveWindowPos()
            {
                try
                {
                    return impl.SaveWindowPos();
                }
                finally { System.GC.KeepAlive(this); }
            }

            /// <summary>
            /// Set the interrogation group id for a textbox.
            /// </summary>
            /// <param name="textbox">textbox</param>
            /// <param name="group">group id</param>
            public virtual void SetTextBoxInterrogGroup(System.Windows.Forms.TextBox textbox, int group)
            {
                impl.SetETInterrogGroup(textbox, group);
                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Subclassed edit controls are cleared before the base class hides or unpanes the
            /// window.
            /// </summary>
            public override void HideManaged()
            {
                ClearSubclassedEditCtrls();
                base.HideManaged();
            }

            public bool CloseWithFile
            {
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {
                    return bCloseWithFile;
                }

                [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                set
                {
                    // Registration only happens on an actual change, so setting the same value
                    // twice never registers or unregisters twice.
                    if (value != bCloseWithFile)

                    {
                        bCloseWithFile = value;

                        if (value)
                            RegisterCloseThunker();
                        else
                            UnregisterCloseThunker();
                    }
                }
            }

            /// <summary>
            /// Stored only; read by Show when registering the window, so changes after Show have no
            /// effect there.
            /// </summary>
            public bool ProcessMode
            {
                [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                get
                {
                    return this.processMode;
                }




                [param: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
                set
                {
                    this.processMode = value;
                }
            }


            /// <summary>
            /// Pane identifier read by Show; -1 selects a normal window.
            /// </summary>
            public int PaneID
            {
                get
                {
                    return this.paneID;
                }




                set
                {
                    this.paneID = value;
                }
            }

            /// <summary>
            /// Hook run on both disposal paths, including finalization.
            /// </summary>
            private void UserDisposalHandlers()
            {
            }

            /// <summary>
            /// Teardown order for a managed dispose: native registrations first (skipped in design
            /// mode), then the timer, edit controls, the native edit control and the message hook.
            /// </summary>
            private unsafe void ExtraDisposalHandlers()
            {

                if (DesignMode != true)
                {
                    if (pCloseThunker != null)
                        UnregisterCloseThunker();

                    impl.UnregisterManagedWindow();
                }

                if (balloonTimer != null)
                    balloonTimer.Dispose();

                ClearSubclassedEditCtrls();

                if (m_editCtrl != null)
                {
                    Module1.DestroyNativeEditControl(m_editCtrl);
                    Module1.delete(m_editCtrl, 24UL);
                }
                // Nulled so a second call skips destroying the native edit control again.
                m_editCtrl = null;

                if (ehimpl != null)
                    ehimpl.Unhook();

                UserDisposalHandlers();
            }

            /// <summary>
            /// For a plain ComboBox (exact type, not subclasses) with Ctrl held, returns false so
            /// the form's key preview does not handle the key; all other keys go through normal
            /// preview.
            /// </summary>
            [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
            protected override bool ProcessKeyPreview(ref System.Windows.Forms.Message msg)
            {
                System.Windows.Forms.Control cnt = System.Windows.Forms.Control.FromHandle(msg.HWnd);
                System.Type tp = typeof(System.Windows.Forms.ComboBox);

                int nWParam = (int)msg.WParam.ToInt64();

                // Combines the current modifier state with the virtual key in WParam, e.g. Ctrl
                // plus C gives Keys.Control | Keys.C.
                System.Windows.Forms.KeyEventArgs keyArgs = new
                    System.Windows.Forms.KeyEventArgs((System.Windows.Forms.Keys)((int)System.Windows.Forms.Control.ModifierKeys | nWParam));

                if (cnt != null && cnt.GetType() == tp && (keyArgs.KeyData & System.Windows.Forms.Keys.Control) != 0)
                {
                    System.GC.KeepAlive(this);
                    return false;
                }

                return base.ProcessKeyPreview(ref msg);
            }

            private void BalloonTimerHandler(System.Object sender, System.EventArgs e)
            {
                CheckManagedHelpMode();
            }

            [HandleProcessCorruptedStateExceptions]
            protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
            {
                // A managed dispose runs the full teardown; the finalizer path runs only
                // UserDisposalHandlers, and base.Dispose runs either way.
                if (A_0)
                    try { ExtraDisposalHandlers(); }
                    finally { base.Dispose(true); }
                else
                    try { UserDisposalHandlers(); }
                    finally { base.Dispose(false); }
            }

            /// <summary>
            /// Help component Show loads XML into; distinct from the inherited helpSystem, which
            /// CheckManagedHelpMode configures.
            /// </summary>
            public ManagedHelp managedHelp;
            private bool processMode;
            private int paneID;
            /// <summary>
            /// True after the pane has been registered with CUST_PANE_NONSECURE.
            /// </summary>
            private bool paneRegistered;

            private System.Windows.Forms.Timer balloonTimer;

            private bool bCloseWithFile;
            /// <summary>
            /// Set while CloseWithFile is true; disposal unregisters it when non-null.
            /// </summary>
            private unsafe FileCloseCallbackThunker* pCloseThunker;

            private unsafe std.NativeEditControl* m_editCtrl;
        }



        /// <summary>
        /// Lets a raw window handle act as an owner for Show and ShowDialog.
        /// </summary>
        public class JustAWindowHandle : System.Windows.Forms.IWin32Window
        {
            public unsafe JustAWindowHandle(HWND__* _win)
            {
                win = _win;
            }

            /// <summary>
            /// A null handle yields IntPtr.Zero from Handle.
            /// </summary>
            public unsafe JustAWindowHandle() : this(null)
            {
            }

            public virtual unsafe System.IntPtr Handle
            {

                get
                {
                    System.IntPtr retVal = new System.IntPtr(win);

                    try
                    {
                        return retVal;
                    }
                    finally { System.GC.KeepAlive(this); }
                }
            }

            private unsafe HWND__* win;
        }




        public partial class ManagedFormImpl : System.IDisposable
        {
            /// <summary>
            /// Static, so one library handle is shared by every instance and freed by any
            /// instance's Dispose(true) or ReleaseLibrary.
            /// </summary>
            private static unsafe HINSTANCE__* virt;

            private unsafe void ReleaseLibrary()
            {
                Module1.FreeLibrary(virt);
                System.GC.KeepAlive(this);
            }

            public unsafe void HideManaged(void* hwnd)
            {
                if (virt != null)
                {
                }
            }

            /// <summary>
            /// Only an explicit dispose frees the library; no finalizer path touches it.
            /// </summary>
            protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
            {
                if (A_0 == true)
                {
                    Module1.FreeLibrary(virt);
                    System.GC.KeepAlive(this);
                }
            }

            public void Dispose()
            {
                Dispose(true);
                System.GC.SuppressFinalize(this);
                System.GC.KeepAlive(this);
            }

            /// <summary>
            /// Starts with no library loaded and all pgc_ and pgci_ statics at 0.
            /// </summary>
            static unsafe ManagedFormImpl()


            {
                virt = null;

                pgc_ManageWindowEx = 0;
                pgc_UnmanageWindow = 0;
                pgc_SaveManagedWindowPos = 0;
                pgc_ShowManagedWindow = 0;

                pgc_GetAppWindowHandle = 0;
                pgc_GetToolTipIDMode = 0;

                pgc_GetBalloonHelp = 0;
                pgc_SetBalloonHelp = 0;

                pgc_HandleBalloonHelp = 0;

                pgc_SetInterrogGroup = 0;
                pgc_SetFileIOCallback = 0;
                pgc_ClearFileIOCallback = 0;

                pgci_RouteWinMsg = 0;
                pgci_ManageCustomPane = 0;
            }


            int paneID;

            int mcp_handle;
            System.IntPtr registered_window;
        }



        internal partial class APIWrapper
        {
            /// <summary>
            /// APIWrapper's own library handle, separate from the one ManagedFormImpl holds.
            /// </summary>
            private static unsafe HINSTANCE__* virt;

            static unsafe APIWrapper()


            {
                virt = null;
                pgc_GetPartInfoI = 0;
            }
        }
    }
}
