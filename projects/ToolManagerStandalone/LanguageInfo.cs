namespace ToolManager
{
	/// <summary>
	/// Container class for Language information
	/// </summary>
	public class LanguageInfo
	{
		/// <summary>
		/// All properties stay null until the caller sets them.
		/// </summary>
		public LanguageInfo()
		{
		}

		public string Name { get; set; }
		public string Version { get; set; }
		public string Code { get; set; }
		public string Path { get; set; }
	}
}
