/*
 * Binds the Java class com.syrador.creditcarddesign.CardSelector to a managed peer with no members
 * of its own; its class handle, peer members and threshold class and type all come from the one
 * static _members table, keyed by that JNI name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Syrador.Creditcarddesign {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.syrador.creditcarddesign']/class[@name='CardSelector']"
	[global::Android.Runtime.Register ("com/syrador/creditcarddesign/CardSelector", DoNotGenerateAcw=true)]
	public class CardSelector : global::Java.Lang.Object {

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/syrador/creditcarddesign/CardSelector", typeof (CardSelector));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the
		/// reference.
		/// </summary>
		protected CardSelector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
