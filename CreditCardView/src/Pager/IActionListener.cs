using Android.Runtime;
using System;

namespace Com.Syrador.Creditcarddesign.Pager
{
    /// <summary>
    /// The entry pages report edits and completed actions to this listener; CardFragmentAdapter is
    /// the Java listener that they report to.
    /// </summary>
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.syrador.creditcarddesign.pager']/interface[@name='IActionListener']"
    [global::Android.Runtime.Register("com/syrador/creditcarddesign/pager/IActionListener", "", "")]
    public interface IActionListener : IJavaObject, IDisposable
    {
        [global::Android.Runtime.Register("onActionComplete", "(Lcom/syrador/creditcarddesign/pager/CreditCardFragment;)V", "")]
        void OnActionComplete(global::Com.Syrador.Creditcarddesign.Pager.CreditCardFragment fragment);
        [global::Android.Runtime.Register("onEdit", "(Lcom/syrador/creditcarddesign/pager/CreditCardFragment;Ljava/lang/String;)V", "")]
        void OnEdit(global::Com.Syrador.Creditcarddesign.Pager.CreditCardFragment fragment, string edit);
    }
}
