using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Windows.Forms;

using msclr.interop;

namespace JalnoVia.ManagedUI
{
	/// <summary>	Use IDL_UserEdit to specify the type of data for this edit box.		</summary>
	public partial class ManagedEdit : System.Windows.Forms.TextBox
    {
		unsafe private CTrapEditCtrl*	m_pCtrl;
		///<summary>Event signalled by OnUDMLoaded and GetValue and GetTextValue, when the data in the edit is non-proprietary eg. not loaded from part.</summary>
		public delegate void	EvalTextHandler(object sender,EventArgs e);
		/// <summary>Set to reflect the type of values stored in the edit, and how to convert to and from user-defined radial and units settings.   Applies toward determining default precision, if any.</summary>
		public enum			LoadTypes   { Undefined=0, HPos, VPos, DPos, TopHPos, TopVPos, TopDPos, Radius, Diameter, Angle,
												DiaVPos, OpCSHPos, OpCSVPos, OpCSDPos, OpCSTopDPos, Custom } 
		public enum			PrecisionTypes  { Linear=0, Angular, Time, Percent, Feed, Tolerance, Scale, Custom4,
												Custom5, Custom6, Custom7, FullFloat, Custom8, Custom9, Custom10, Custom11, Custom12, Custom13, Custom44, FullDouble }
		/// <summary>Allowable range of values that may be set, although the value may dip below zero temporarily eg. while still typing a number.</summary>
		public enum			AllowableValues  { eAnyValue=0, ePosZeroValue, eGTZValue }
		/// <summary>Set to int and short only affect the minor but valid +32767 cutoff of short.</summary>
		public enum			DataTypes    { Short=0, Double=1, Integer}
		#region MFC Wrapper Code

		protected bool toolUnitsFormat;
		protected bool radDia;
		protected bool partUnitsFormat;
        EvalTextHandler evalTextCompleted;
        protected DataTypes dataType;
        protected LoadTypes loadType;
        protected PrecisionTypes precType;
        protected		AllowableValues	allowableValue;
		private Container components;

		[Category("JalnoVia")]
		[Description("The allowable value range represented by the control.")]
		[DefaultValue(AllowableValues.eAnyValue)]
		public AllowableValues AllowableValue 
		{
			get {return allowableValue;}
			set {allowableValue = value;}
		}

		/// <summary>
		///		Value is clamped to the allowable range, and converted to and from the internally stored value in radial units assuming a type=Double(floating point).
		/// </summary>
		[Category("JalnoVia")]
		[Description("The double value represented by the control, in radial units, clamped to the allowed range.")]
		[DefaultValue(0.0)]
		public double ValueDouble
		{
			// Doubles are stored as diameter text when RadDia is set and the part is in radius
			// mode, so reading halves it (text "10" gives 5.0); non-Double types always read 0.
			get 
			{	
				if (dataType != DataTypes.Double ) return (0);
				ForceEvalText();
				// If the text does not parse, TryParse zeroes value, so the clamped default is
				// restored afterwards.
				double value = clampValD(0);
				if(double.TryParse(Text, out value))
				{
					if (!DesignMode) 
						if(radDia && APIWrapper.PartInRadius()) value*=0.5;
					value = clampValD(value);
				}
				else value = clampValD(0);
				return value;
			}
			// Clamping happens before doubling, so a radial 0 under eGTZValue becomes 1e-9 and
			// shows as 2e-9.
			set
			{	
				if (dataType != DataTypes.Double ) return;
				value = clampValD(value);
				if (!DesignMode) 
					if(radDia && APIWrapper.PartInRadius()) value*=2;
				Text = value.ToString();
				ForceEvalText();
			}
		}

		[Description("The integer value represented by the control, in radial units, clamped to the allowed range.")]
		[DefaultValue(0.0)]
		[Category("JalnoVia")]
		public int ValueInt
		{
			// Integer halving truncates, so the diameter text "7" reads back as radial 3 and does
			// not round-trip.
			get 
			{	
				if (dataType != DataTypes.Short && dataType != DataTypes.Integer) return (0);
				ForceEvalText();
				int value = clampValI(0);
				if(int.TryParse(Text, out value))
				{
					if (!DesignMode) 
						if(radDia && APIWrapper.PartInRadius()) value/=2;
					
					value = clampValI(value);
				}
				else value = clampValI(0);
				return value;
			}
			set
			{
				if (dataType != DataTypes.Short && dataType != DataTypes.Integer) return;
				value = clampValI(value);
				if (!DesignMode) 
					if(radDia && APIWrapper.PartInRadius()) value *=2;
				Text = value.ToString();
				ForceEvalText();
			}
		}

		/// <summary>
		///		Executes the 'Load Changes'logic without having to use the Alt key.
		/// </summary>
		unsafe public void ForceEvalText()
		{
			if (m_pCtrl!=null)
			{
				// The flag is raised only around the native evaluation call and is cleared right
				// after it.
				Module1.evaluatingText = true;
				Module1.EvalText(m_pCtrl, 0);
				Module1.evaluatingText = false;
			}
			// Keeps this control reachable until the native call on m_pCtrl returns.
			GC.KeepAlive(this);
		}

		int group = -1;
		[Category("JalnoVia")]
		[Description("If LoadType is not undefined, ALT-SHIFT-CLICK inquiry will simultaneously load all items with the same group number.  Any negative number disables group interrogation.")]
        [DefaultValue(-1)]
        public int Group
        { 
            get
            { 
                return group; 
            } 
            set
            {
                group = value;
                // The group is stored even without a handle or when negative, but it reaches the
                // form only when it is non-negative and a handle exists.
                if (0 <= value && IsHandleCreated)
					SetInterrogGroup(value);
            }
        }

		#endregion
		#region Constructors
		unsafe public ManagedEdit()
        {
            // Stays true if InitializeComponent throws, so the finally block disposes the partly
            // built base control.
            bool reinitRequired = true;
			try
			{
				//	This call is required by the Windows Form Designer.
				InitializeComponent();
				group = -1;

				m_pCtrl = null;
				dataType = DataTypes.Double;
				radDia = false;
				toolUnitsFormat = false;
				partUnitsFormat = false;
				loadType = LoadTypes.Undefined;
				reinitRequired = false;
			}
			finally 
			{
				//	Cleanup part allocated stuff if we're throwing				
				if ( reinitRequired )
					base.Dispose(true);
			}
		}

		private void InitializeComponent()
		{
			this.components = new Container();
		}
		#endregion
		#region Cleanup

		private void FinalDispose()
		{
			if (components != null) 
			{
                components.Dispose();
            }
			DeleteCWnd();
		}

		private void NativeDispose()
		{
			DeleteCWnd();
		}
		#endregion
		#region Window message interception
		unsafe protected override void WndProc(ref Message msg)
        {
			// WM_USER + 999; this message raises EvalTextCompleted and is then still passed to the
			// base window procedure.
			const int WM_GC_EVAL_TEXT_COMPLETED = 0x0400 + 999;
			if (msg.Msg == WM_GC_EVAL_TEXT_COMPLETED) 
			{
				RaiseEvent_EvalTextCompleted(this, null);
			}
            base.WndProc(ref msg);
        }
		#endregion
		private void SetInterrogGroup(int group)
		{
			ManagedForm mf = FindForm() as ManagedForm;
			if(mf != null)
				mf.SetTextBoxInterrogGroup(this, group);
		}

        /// <summary>
        /// Only the Short type is capped at 32767; Integer values above that pass unchanged.
        /// </summary>
        private int clampValI(int value)
        {
            if (value < 0 && allowableValue == AllowableValues.ePosZeroValue) value = 0;
            else if (value <= 0 && allowableValue == AllowableValues.eGTZValue) value = 1;
            else if (value > short.MaxValue) value = dataType == DataTypes.Short ? short.MaxValue : value;
            return value;
        }
		private double clampValD(double value)
		{
            // eGTZValue maps non-positive values to 1e-9, the smallest value treated as greater
            // than zero.
            const double valueEpsilon=1.0e-9;
            if (value < 0 && allowableValue == AllowableValues.ePosZeroValue) value = 0.0;
            else if (value <= 0 && allowableValue == AllowableValues.eGTZValue) value = valueEpsilon;
			return value;
		}
        [HandleProcessCorruptedStateExceptions]
		protected override void Dispose(bool disposing)
		{ 
			// Both paths release the native window, but only an explicit dispose frees components;
			// the finalizer path must not touch other managed objects.
			if (disposing)
			{
                try
				{
					FinalDispose();
					//	If we are this far we may be dealing with a GC
					//	or are rethrowing from FinalDispose ... either way
					//	we will want to call the base dispose to support
					//	the non-native .NET portions of the class
				}
				finally
				{
					base.Dispose(disposing);
				}
			}
			else
			{
				try
				{
					NativeDispose();
				}
				finally
				{
					//	We are not disposing so this relates to the
					//	Finalize or Destructor so be sure we call the
					//	base.Dispose() as well to clean up the .NET
					//	Framework portion before returning.
					base.Dispose(disposing);
				}
			}
		}

		#region Interrogation support -- original methods migrated from native code

        public event EvalTextHandler EvalTextCompleted
        {
            add { evalTextCompleted += value; GC.KeepAlive(this); } 
            remove { evalTextCompleted -= value; GC.KeepAlive(this); } 
        }
        protected void RaiseEvent_EvalTextCompleted(Object value0, EventArgs value1) { evalTextCompleted?.Invoke(value0, value1); }
        #endregion
    }
}
