namespace SENSE.Data
{
    /// <summary>
    /// Directly called by driver
    /// </summary>
    /// <param name="sender">object that event was directed at</param>
    /// <param name="eventInfo">Event data</param>
    public delegate void EventFound(object sender, Mapping.EventInfo eventInfo);
}
