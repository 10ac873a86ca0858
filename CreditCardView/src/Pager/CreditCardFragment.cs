/*
 * Binds the Java class com.syrador.creditcarddesign.pager.CreditCardFragment as an AndroidX
 * Fragment peer with no members of its own. The card entry adapter's pages are cast to it, and
 * IActionListener passes one back with each edit or completed action. Its class handle, peer
 * members and threshold class and type all read the static _members table.
 */
using Android.Runtime;
using System;

namespace Com.Syrador.Creditcarddesign.Pager
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/class[@name='CreditCardFragment']"
    [global::Android.Runtime.Register("com/syrador/creditcarddesign/pager/CreditCardFragment", DoNotGenerateAcw = true)]
    public class CreditCardFragment : global::AndroidX.Fragment.App.Fragment
    {
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java page object; transfer decides who owns the reference.
        /// </summary>
        protected CreditCardFragment(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Declared after the properties that read it, but as a static initializer it runs before
        /// any of them can be called.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/syrador/creditcarddesign/pager/CreditCardFragment", typeof(CreditCardFragment));
    }
}
