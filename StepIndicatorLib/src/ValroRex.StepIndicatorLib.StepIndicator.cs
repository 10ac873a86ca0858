/*
 * Binds the Java view class com.valrorex.stepindicator.StepIndicator as an Android View peer with
 * no members of its own; the example creates one over JNI and prints which managed type it maps
 * to. Its class handle, peer members and threshold class and type all read the static _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace ValroRex.StepIndicatorLib {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.valrorex.stepindicator']/class[@name='StepIndicator']"
	[global::Android.Runtime.Register ("com/valrorex/stepindicator/StepIndicator", DoNotGenerateAcw=true)]
	public class StepIndicator : global::Android.Views.View {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/valrorex/stepindicator/StepIndicator", typeof (StepIndicator));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected StepIndicator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
