/*
 * Declares a callback for a completed location request, whose location may be null.
 */
using Com.Calvitia.Models;

namespace Com.Calvitia.Managers {
    public interface ICalvitiaGeofenceLocationUpdateListener {
        void OnLocationRequestComplete (ICalvitiaLocation? location);
    }
}
