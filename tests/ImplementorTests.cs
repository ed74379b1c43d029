/*
 * Checks that a completed request reaches the assigned handler with the sender given to the
 * constructor and the very same location object. It also checks that the implementor counts as
 * empty only until a handler is attached.
 */
using System;
using Com.Calvitia.Managers;
using Com.Calvitia.Models;
using Xunit;

public class ImplementorTests {
    class Location : ICalvitiaLocation { }

    [Fact]
    public void CompletedRequestReachesHandlerWithSenderAndLocation ()
    {
        var location = new Location ();
        var listener = new ICalvitiaGeofenceLocationUpdateListenerImplementor ("me");
        object? sender = null;
        ICalvitiaLocation? got = null;
        listener.Handler = (s, e) => (sender, got) = (s, e.Location);
        listener.OnLocationRequestComplete (location);
        // The handle comes from the counter in StartCreateInstance, which starts at 1, so it
        // cannot be zero here.
        Assert.NotEqual (IntPtr.Zero, listener.Handle);
        Assert.Equal ("me", sender);
        Assert.Same (location, got);
    }

    [Fact]
    public void IsEmptyUntilHandlerAttached ()
    {
        var listener = new ICalvitiaGeofenceLocationUpdateListenerImplementor ("me");
        Assert.True (ICalvitiaGeofenceLocationUpdateListenerImplementor.__IsEmpty (listener));
        // Completing with null while no handler is attached must not throw.
        listener.OnLocationRequestComplete (null);
        listener.Handler = (s, e) => { };
        Assert.False (ICalvitiaGeofenceLocationUpdateListenerImplementor.__IsEmpty (listener));
    }
}
