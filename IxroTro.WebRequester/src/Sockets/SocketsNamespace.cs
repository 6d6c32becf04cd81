namespace IxroTro.WebRequester.Sockets
{
    /// <summary>
    /// LocationMessageCollection imports this namespace and uses nothing from it. A namespace
    /// only exists in an assembly that holds a public type in it, hence this empty class.
    /// </summary>
    public static class SocketsNamespace
    {
    }
}
