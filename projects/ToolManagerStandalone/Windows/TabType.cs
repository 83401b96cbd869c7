namespace ToolManager.Windows
{
    /// <summary>
    /// The tables the group screen (TMiQGroupManagementControl) can show, by the index of the
    /// side bar combo box: 0 tools, 1 holders, 2 fixtures.
    /// </summary>
    public enum TabType
    {
        Tools = 0,
        Holders = 1,
        Fixtures = 2
    }
}
