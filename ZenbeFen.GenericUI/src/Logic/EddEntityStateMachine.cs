namespace ZenbeFen.GenericUI.Logic {
    // These are the eventhandlers of the state-machine.

    // SUMMARY
    /// <summary>
    /// Defines a delegate to handle the 'before send event' event.
    /// </summary>
    public delegate void EddEntityStateMachineBeforeSendSignalEventHandler(object sender, EddEntityStateMachineBeforeSendSignalEventArgs e);

    // SUMMARY
    /// <summary>
    /// Defines a delegate to handle the 'transition completed' event.
    /// </summary>
    public delegate void EddEntityStateMachineTransitionCompletedEventHandler(object sender, EddEntityStateMachineTransitionCompletedEventArgs e);

}
