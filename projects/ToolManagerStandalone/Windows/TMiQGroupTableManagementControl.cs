namespace ToolManager.Windows
{
    /// <summary>
    /// Base of the group screens (TMiQGroupManagementControl, GroupManagementControl2): the
    /// TMiQ table screen with its grid, printer and virtual menu handlers, plus the group whose
    /// members the grid shows.
    /// </summary>
    public class TMiQGroupTableManagementControl : TMiQTableManagementControl
    {
        /// <summary>
        /// The group (favourite) chosen in the side menu; 0 is the group that holds every row.
        /// </summary>
        public int CurrentGroupID { get; set; }
    }
}
