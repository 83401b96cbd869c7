/*
 * Gathers tool offset inputs and re-raises edits to them as its own events. The constructor loads
 * the language named in the config file, then wires four math text boxes and two check boxes to
 * shared handlers. Each handler checks the sender's type and passes it to a virtual raiser, so a
 * parent subscribes once and learns which control changed.
 */
using System;
using System.Windows.Forms;
using ToolManager.Lang;
using ToolManager.FileSystem;

namespace bribeTix.Controls
{
	/// <summary>
	/// Lathe Tools Offset Control
	/// </summary>
	public partial class LthToolsOffsetCtrl : UserControl
	{
		/// <summary>
		/// Raised on each text change in any of the four wired math boxes; the args carry the box
		/// that changed.
		/// </summary>
		public event EventHandler<TextBoxChangedEventArgs> TextBoxTextChanged;
		public event EventHandler<CheckBoxChangedEventArgs> CheckBoxCheckChanged;

		public LthToolsOffsetCtrl()
		{
			InitializeComponent();
			// Runs before Load, whose Languages.GetString label lookups come after this language
			// setup.
			Languages.InitLanguage(ToolManagerFile.GetConfigFileRecord(ToolManagerFile.ConfigFilePath(), "Language"));

			// Text Changed
			txtMthToolLengthOffset.TextChanged += TextBox_TextChanged;
			txtMthStickoutLength.TextChanged += TextBox_TextChanged;
			txtMthHolderLen.TextChanged += TextBox_TextChanged;
			txtMthNotchRamp.TextChanged += TextBox_TextChanged;

			chkShankFrontAttachment.CheckStateChanged += CheckBox_CheckStateChanged;
			chkInsertFaceUp.CheckStateChanged += CheckBox_CheckStateChanged;
		}

		/// <summary>
		/// Overwrites the designer label texts with looked-up strings, so a parent setting these
		/// labels should do so after Load.
		/// </summary>
		private void LthToolsOffsetCtrl_Load(object sender, EventArgs e)
		{
			lblToolOfstNum.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.OffsetNum);
			lblStickoutLength.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.StickOutLength);
			lblHolderLen.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.HolderLen);
			lblCut.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.CutSide);
			lblNotchRamp.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.NotchRamp);

			chkShankFrontAttachment.Text = Languages.GetString(Languages.StringTypes.LABELS, Languages.LabelTypes.TOOL, (int)Languages.ToolLabels.ShankFrontAttachment);
		}

		#region LthToolsOffsetCtrl
		private void TextBox_TextChanged(object sender, EventArgs e)
		{
			// A sender that is not a TextBox is dropped and raises nothing.
			if (sender is TextBox textBox)
				OnTextBoxTextChanged(textBox);
		}

		protected virtual void OnTextBoxTextChanged(TextBox textBox)
		{
			// With no subscribers, the null-conditional call does nothing.
			TextBoxTextChanged?.Invoke(this, new TextBoxChangedEventArgs(textBox));
		}

		private void CheckBox_CheckStateChanged(object sender, EventArgs e)
		{
			if (sender is CheckBox checkBox)
				OnCheckboxCheckStateChange(checkBox);
		}

		protected virtual void OnCheckboxCheckStateChange(CheckBox checkBox)
		{
			CheckBoxCheckChanged?.Invoke(this, new CheckBoxChangedEventArgs(checkBox));
		}
		#endregion
	}

	#region event args helpers
	public class TextBoxChangedEventArgs : EventArgs
	{
		public TextBox ChangedTextBox { get; private set; }
		public TextBoxChangedEventArgs(TextBox changedTextBox)
		{
			this.ChangedTextBox = changedTextBox;
		}
	}

	public class CheckBoxChangedEventArgs : EventArgs
	{
		public CheckBox ChangedCheckBox { get; private set; }
		public CheckBoxChangedEventArgs(CheckBox changedTextBox)
		{
			this.ChangedCheckBox = changedTextBox;
		}
	}
	#endregion
}
