/*
 * Forwards managed calls to Java objects for two BFStream listener invokers and the
 * StateCallBackHandler class. The invoker methods make a plain virtual Java call on the wrapped
 * listener, because the Java object implementing the interface is the one meant to run.
 * StateCallBackHandler.OnStateChanged instead checks ThresholdType, so a managed subclass reaches
 * the Java base implementation non-virtually rather than being routed back into its own override.
 */
using System;
using Android.Runtime;

namespace EVVONEX.Cloud.Android.Modules.P2p {

    public sealed partial class BFStream {

        internal partial class IBFP2PListenerInvoker {

            /// <summary>
            /// Resolves the method ID on the first call and forwards the single int to the wrapped
            /// Java listener as an (I)V call.
            /// </summary>
            public unsafe void OnMediaCenterInitFailed (int p0)
            {
                if (id_onMediaCenterInitFailed_I == IntPtr.Zero)
                    id_onMediaCenterInitFailed_I = JNIEnv.GetMethodID (class_ref, "onMediaCenterInitFailed", "(I)V");
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (p0);
                    JNIEnv.CallVoidMethod (Handle, id_onMediaCenterInitFailed_I, __args);
                } finally {
                }
            }
        }

        internal partial class IBFStreamMessageListenerInvoker {

            /// <summary>
            /// The three ints are passed in order as an (III)V call. There is no ThresholdType
            /// check here, unlike StateCallBackHandler.OnStateChanged below.
            /// </summary>
            public unsafe void OnMessage (int p0, int p1, int p2)
            {
                if (id_onMessage_III == IntPtr.Zero)
                    id_onMessage_III = JNIEnv.GetMethodID (class_ref, "onMessage", "(III)V");
                try {
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue (p0);
                    __args [1] = new JValue (p1);
                    __args [2] = new JValue (p2);
                    JNIEnv.CallVoidMethod (Handle, id_onMessage_III, __args);
                } finally {
                }
            }
        }

        public partial class StateCallBackHandler {

            /// <summary>
            /// The Java method name here is OnStateChanged with a capital O, and the lookup below
            /// must use that exact spelling for GetMethodID to find it.
            /// </summary>
            [Register ("OnStateChanged", "(III)V", "GetOnStateChanged_IIIHandler")]
            public virtual unsafe void OnStateChanged (int p0, int p1, int p2)
            {
                if (id_OnStateChanged_III == IntPtr.Zero)
                    id_OnStateChanged_III = JNIEnv.GetMethodID (class_ref, "OnStateChanged", "(III)V");
                try {
                    JValue* __args = stackalloc JValue [3];
                    __args [0] = new JValue (p0);
                    __args [1] = new JValue (p1);
                    __args [2] = new JValue (p2);

                    // An exact StateCallBackHandler dispatches virtually in Java. A managed
                    // subclass calls the Java base method non-virtually, which looks up its method
                    // ID on each call.
                    if (((object) this).GetType () == ThresholdType)
                        JNIEnv.CallVoidMethod (Handle, id_OnStateChanged_III, __args);
                    else
                        JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "OnStateChanged", "(III)V"), __args);
                } finally {
                }
            }
        }
    }
}
