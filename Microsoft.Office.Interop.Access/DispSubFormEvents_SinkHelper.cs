/*
 * The rest of DispSubFormEvents_SinkHelper: the source interface it implements, so the connection
 * point can call it, and the cookie and delegates that the provider sets.
 */
namespace Microsoft.Office.Interop.Access
{
public sealed partial class DispSubFormEvents_SinkHelper : DispSubFormEvents
{
    public int m_dwCookie;
    public DispSubFormEvents_EnterEventHandler m_EnterDelegate;
    public DispSubFormEvents_ExitEventHandler m_ExitDelegate;
}
}
