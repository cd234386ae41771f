namespace SyteVia.Common
{
    using System.IO;

    /// <summary>
    /// Gives the stream of a legacy profile document; the caller owns and disposes it.
    /// </summary>
    internal interface IProfileStreamProvider
    {
        Stream GetProfileStream();
    }

    /// <summary>
    /// Gives a legacy profile as a loaded document.
    /// </summary>
    internal interface IProfileDocProvider
    {
        System.Xml.Linq.XDocument GetProfileDocument();
    }

    /// <summary>
    /// Gives the stream of the artificial events document.
    /// </summary>
    internal interface IArtificialEventsStreamProvider
    {
        Stream GetArtificalEventsStream();
    }

    /// <summary>
    /// Gives the stream of the injected events document.
    /// </summary>
    internal interface IInjectedEventsStreamProvider
    {
        Stream GetInjectedEventsStream();
    }

    /// <summary>
    /// Turns one resolved hardware event into the events to send in its place.
    /// </summary>
    internal interface IArtificialEventFilter
    {
        HardwareEvent[] CreateEventOnCondition(HardwareEvent hardwareEvent);
    }

    /// <summary>
    /// Keeps the state of a tie of events and gives the events to send after one of them changed.
    /// </summary>
    internal interface IInjectingEventProcessor
    {
        HardwareEvent[] UpdateStateAndSendEvents(HardwareEvent evnt, bool value);
    }
}
