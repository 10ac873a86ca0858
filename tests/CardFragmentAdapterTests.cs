/*
 * Drives CardFragmentAdapter, the binding's pager adapter, from C#. It builds an adapter over a
 * FragmentActivity's fragment manager, then checks that its four pages are stable
 * CreditCardFragment objects and that edit and completion calls reach the C# events. A subclass
 * records each listener that the two event accessors pass to SetOnCardEntryCompleteListener, which
 * shows how the events share one Java listener. A last test checks that a Java string is refused
 * where a listener interface is asked for.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using AndroidX.Fragment.App;
using Android.OS;
using Com.Syrador.Creditcarddesign;
using Com.Syrador.Creditcarddesign.Pager;
using Xunit;

public class CardFragmentAdapterTests
{
    /// <summary>Records what the events hand to the Java listener.</summary>
    class RecordingAdapter : CardFragmentAdapter
    {
        /// <summary>
        /// One entry per call, in order; a null entry means the listener was cleared.
        /// </summary>
        public readonly List<ICardEntryCompleteListener> Listeners = new();

        public RecordingAdapter(FragmentManager fm, Bundle args) : base(fm, args)
        {
        }

        public override void SetOnCardEntryCompleteListener(ICardEntryCompleteListener listener)
        {
            Listeners.Add(listener);
            base.SetOnCardEntryCompleteListener(listener);
        }
    }

    static RecordingAdapter NewAdapter()
    {
        var args = new Bundle();
        // The adapter is given a starting card number through its arguments bundle.
        args.PutString(CreditCardUtils.ExtraCardNumber, "4111111111111111");
        return new RecordingAdapter(new FragmentActivity().SupportFragmentManager, args);
    }

    [Fact]
    public void PagesAndEventsReachCSharp()
    {
        var adapter = NewAdapter();
        var edits = new List<(int, string)>();
        var completes = new List<int>();
        adapter.CardEntryEdit += (sender, e) => edits.Add((e.P0, e.P1));
        adapter.CardEntryComplete += (sender, e) => completes.Add(e.P0);

        Assert.Equal(4, adapter.Count);
        foreach (var page in new[] { CreditCardUtils.CardNumberPage, CreditCardUtils.CardExpiryPage, CreditCardUtils.CardCvvPage, CreditCardUtils.CardNamePage }) {
            var fragment = Assert.IsType<CreditCardFragment>(adapter.GetItem(page));
            // Asking twice for a page gives the same fragment object, and GetIndex maps it back to
            // its page number.
            Assert.Same(fragment, adapter.GetItem(page));
            Assert.Equal(page, adapter.GetIndex(fragment));
        }

        adapter.OnEdit((CreditCardFragment) adapter.GetItem(CreditCardUtils.CardExpiryPage), "12/2");
        adapter.OnActionComplete((CreditCardFragment) adapter.GetItem(CreditCardUtils.CardCvvPage));
        Assert.Equal(new[] { (CreditCardUtils.CardExpiryPage, "12/2") }, edits);
        Assert.Equal(new[] { CreditCardUtils.CardCvvPage }, completes);
    }

    [Fact]
    public void BothEventsShareOneListenerThatIsClearedOnlyWhenBothAreEmpty()
    {
        var adapter = NewAdapter();
        var edits = new List<string>();
        var completes = new List<int>();
        EventHandler<CardFragmentAdapter.CardEntryEditEventArgs> onEdit = (sender, e) => edits.Add(e.P1);
        EventHandler<CardFragmentAdapter.CardEntryCompleteEventArgs> onComplete = (sender, e) => completes.Add(e.P0);
        var name = (CreditCardFragment) adapter.GetItem(CreditCardUtils.CardNamePage);

        adapter.CardEntryComplete += onComplete;
        adapter.CardEntryEdit += onEdit;
        // Adding the second handler does not set a new listener, so only one was handed over.
        Assert.Single(adapter.Listeners);

        adapter.CardEntryComplete -= onComplete;
        adapter.OnEdit(name, "ADA");
        adapter.OnActionComplete(name);
        Assert.Equal(new[] { "ADA" }, edits);
        Assert.Empty(completes);
        // With only the edit handler left, the listener stays and completes go nowhere.
        Assert.Single(adapter.Listeners);

        adapter.CardEntryEdit -= onEdit;
        Assert.Equal(2, adapter.Listeners.Count);
        // Removing the last handler sets a null listener, which is the second entry.
        Assert.Null(adapter.Listeners[1]);

        adapter.CardEntryComplete += onComplete;
        Assert.NotNull(adapter.Listeners[2]);
        // Adding a handler again makes a new listener rather than reusing the first.
        Assert.NotSame(adapter.Listeners[0], adapter.Listeners[2]);
        adapter.OnActionComplete(name);
        Assert.Equal(new[] { CreditCardUtils.CardNamePage }, completes);
    }

    [Fact]
    public void AJavaObjectThatIsNoListenerIsNotWrappedAsOne()
    {
        var text = JNIEnv.NewString("not a listener");
        var error = Assert.Throws<InvalidCastException>(
            () => Java.Lang.Object.GetObject<CardFragmentAdapter.ICardEntryCompleteListener>(text, JniHandleOwnership.TransferLocalRef));
        Assert.Contains("java.lang.String", error.Message);
    }
}
