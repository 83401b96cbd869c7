/*
 * Declares the callback signature used for server disconnect notifications.
 */
namespace ToolManager.Product
{
    public delegate void ServerDisconnectHandler(object o, ServerEventArgs args);
}
