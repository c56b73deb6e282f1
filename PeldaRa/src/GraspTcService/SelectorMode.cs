namespace com.evladex.svc.TcComponentService
{
    /// <summary>
    /// The selector mode as the component service takes it (its data contract; the service reference itself is not
    /// in the tree). GraspSelectorProxy keeps one to send; no member of it is read or set on the client.
    /// </summary>
    public class SelectorMode
    {
    }
}
