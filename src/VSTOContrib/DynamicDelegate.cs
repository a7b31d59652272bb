namespace VSTOContrib
{
    /// <summary>
    /// A delegate that takes an event's arguments, whatever their number and types
    /// </summary>
    /// <param name="args">The event's arguments</param>
    /// <returns>The handler's result</returns>
    public delegate object DynamicDelegate(params object[] args);
}
