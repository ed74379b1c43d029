/*
 * Turns a Java-side location callback into a .NET event: the implementor is registered as a Java
 * peer, and each completed location request is wrapped in event data and passed to Handler along
 * with the stored sender.
 */
using System;
using Android.Runtime;
using Com.Calvitia.Models;
using Java.Interop;


namespace Com.Calvitia.Managers {
    public class CalvitiaGeofenceLocationUpdateEventArgs : EventArgs {
        private ICalvitiaLocation location;

        public CalvitiaGeofenceLocationUpdateEventArgs (ICalvitiaLocation location)
        {
            this.location = location;
        }

        public ICalvitiaLocation Location {
            get { return this.location; }
        }
    }

    [Register ("mono/com/calvitia/managers/ICalvitiaGeofenceLocationUpdateListenerImplementor")]
    sealed class ICalvitiaGeofenceLocationUpdateListenerImplementor : Java.Lang.Object, ICalvitiaGeofenceLocationUpdateListener {
        object sender;

        public EventHandler<CalvitiaGeofenceLocationUpdateEventArgs>? Handler;

        public ICalvitiaGeofenceLocationUpdateListenerImplementor (object sender)
            : base (System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set by the base constructor means the Java peer exists, so no
            // second Java object is created.
            if (Handle != System.IntPtr.Zero) return;
            // The handle must be taken over before FinishCreateInstance runs the Java no-argument
            // constructor on this object.
            SetHandle (JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);
            JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
            this.sender = sender;
        }

        public void OnLocationRequestComplete (ICalvitiaLocation? location)
        {
            // The local copy keeps the null check and the call on the same delegate even if
            // Handler is reassigned in between.
            var handler = this.Handler;
            if (handler != null)
                handler (this.sender, new CalvitiaGeofenceLocationUpdateEventArgs (location));
        }

        internal static bool __IsEmpty (ICalvitiaGeofenceLocationUpdateListenerImplementor value)
        {
            // True when no handler is attached, so callbacks would reach nothing.
            return value.Handler == null;
        }
    }
}
