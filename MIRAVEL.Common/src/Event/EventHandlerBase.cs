namespace MIRAVEL.Common.Event
{
    /// <summary>
    /// Diese Art des EventHandlers hat keine Abhängigkeit vom WINFORMS bzw WPF und deshalb keine Invocation möglichkeiten. 
    /// STA Invokation muss deshalb über Messages im .NET SICHERGESTELLT WERDEN!!!
    /// </summary>
    /// <typeparam name="TEventArgs"></typeparam>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    public delegate void EventHandlerBase<TEventArgs>(object sender, TEventArgs e);
}
