/*
 * Prints each command-line argument as a completed location through the listener's handler; an
 * argument of "-" completes with null instead.
 */
#:project ../src/Calvitia.csproj
using Com.Calvitia.Managers;
using Com.Calvitia.Models;

var listener = new ICalvitiaGeofenceLocationUpdateListenerImplementor ("example");
listener.Handler = (sender, e) =>
    Console.WriteLine (e.Location is Place p ? $"{sender}: location {p.Name}" : $"{sender}: no location came");
foreach (var arg in args)
    listener.OnLocationRequestComplete (arg == "-" ? null : new Place (arg));

record Place (string Name) : ICalvitiaLocation;
