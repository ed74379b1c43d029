// Plain stand-in for the Android runtime (Mono.Android, Java.Interop): only the members the project calls.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Runtime {
    public sealed class RegisterAttribute : Attribute {
        public RegisterAttribute (string name) { }
    }

    public enum JniHandleOwnership { DoNotTransfer, TransferLocalRef }
}

namespace Java.Lang {
    public class Object {
        public Object (IntPtr handle, JniHandleOwnership transfer) => Handle = handle;

        public IntPtr Handle { get; private set; }

        public JniPeerMembers JniPeerMembers { get; } = new ();

        protected void SetHandle (IntPtr handle, JniHandleOwnership transfer) => Handle = handle;
    }
}

namespace Java.Interop {
    public record struct JniObjectReference (IntPtr Handle);

    public sealed class JniPeerMembers {
        static long next;

        public JniPeerMembers InstanceMethods => this;

        /// <summary>
        /// Returns an incrementing counter, starting at 1, as the handle, where Java.Interop would
        /// create a Java object.
        /// </summary>
        public JniObjectReference StartCreateInstance (string signature, Type type, object? args) =>
            new ((IntPtr) System.Threading.Interlocked.Increment (ref next));

        public void FinishCreateInstance (string signature, object self, object? args) { }
    }
}
