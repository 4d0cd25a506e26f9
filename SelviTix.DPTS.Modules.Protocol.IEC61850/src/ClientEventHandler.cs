/*
 * Declares the callback signatures for client and client-module events.
 */
namespace SelviTix.DPTS.Modules.Protocol.IEC61850
{
    public delegate void ClientEventHandler(object sender, ClientEventArgs e);

    public delegate void ClientModuleEventHandler(object sender, ClientModuleEventArgs e);
}
