/*
 * MillTool is 0 and LatheTool is 1, and AddTool passes these values as class ids.
 */
namespace ToolManager.GTC.Enums
{
    public enum ToolClasses
    {
        MillTool,
        LatheTool
    }
}
