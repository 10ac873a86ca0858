// The example: uses every part of the three bindings on the stand-in host and prints what it gets.
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Runtime;
using AndroidX.Fragment.App;
using Com.Syrador.Creditcarddesign;
using Com.Syrador.Creditcarddesign.Pager;
using IN.GalaxyOfAndroid.SpinerDialogLib;
using Stubs;

class Program
{
    /// <summary>
    /// Runs each binding through its calls in sections, each printing a heading and then the values
    /// or the screen it gets back; later steps act on what the screen shows, so the order of calls
    /// matters.
    /// </summary>
    static void Main()
    {
        Console.WriteLine("Card number and expiry formatting");
        Console.WriteLine("  FormatCardNumber (Visa):        " + CreditCardUtils.FormatCardNumber("4111111111111111", " "));
        Console.WriteLine("  FormatCardNumber (Amex):        " + CreditCardUtils.FormatCardNumber("378282246310005", "-"));
        Console.WriteLine("  HandleCardNumber (\"411111\"):    " + CreditCardUtils.HandleCardNumber("411111"));
        Console.WriteLine("  HandleCardNumber (\"411111\", -): " + CreditCardUtils.HandleCardNumber("411111", "-"));
        Console.WriteLine("  HandleExpiration (\"1225\"):      " + CreditCardUtils.HandleExpiration("1225"));
        Console.WriteLine("  HandleExpiration (\"12\", \"25\"):  " + CreditCardUtils.HandleExpiration("12", "25"));

        Console.WriteLine("Card type detection");
        // The first four numbers start with 4, 55, 37 and 6011, and 9999 is a short input with
        // none of those prefixes.
        foreach (var number in new[] { "4111111111111111", "5500000000000004", "378282246310005", "6011000000000004", "9999" })
            Console.WriteLine($"  SelectCardType ({number}): {CreditCardUtils.SelectCardType(number)}");
        Console.WriteLine("  SelectCardLength (AmexCard): " + CreditCardUtils.SelectCardLength(CreditCardUtils.CardType.AmexCard));
        Console.WriteLine("  SelectCardLength (VisaCard): " + CreditCardUtils.SelectCardLength(CreditCardUtils.CardType.VisaCard));
        // The cast picks string.Join's params object[] overload, so the ToString text of each enum
        // value is joined.
        Console.WriteLine("  CardType.Values (): " + string.Join(", ", (object[]) CreditCardUtils.CardType.Values()));
        Console.WriteLine("  CardType.ValueOf (\"VISA_CARD\"): " + CreditCardUtils.CardType.ValueOf("VISA_CARD"));

        Console.WriteLine("Credit card view");
        var activity = new Activity();
        // Each view from the two- and three-argument constructors becomes the activity's content
        // before its name is set, so the printed screen is that view's; its newlines become " / "
        // to keep it on one line.
        foreach (var other in new[] { new CreditCardView(activity, null), new CreditCardView(activity, null, 0) }) {
            activity.SetContentView(other);
            other.CardHolderName = "GRACE HOPPER";
            Console.WriteLine("  a view from another constructor shows: " + Device.Screen().Replace("\n", " / "));
        }
        var card = new CreditCardView(activity);
        activity.SetContentView(card);
        card.CardNumber = "4111111111111111";
        card.CardHolderName = "ADA LOVELACE";
        card.SetCardExpiry("1225");
        // The CVV is set twice, first as a string through the property and then as an int through
        // SetCVV, before the values are read back.
        card.CVV = "123";
        card.SetCVV(456);
        Console.WriteLine($"  number {card.CardNumber}, name {card.CardHolderName}, expiry {card.Expiry}, CVV {card.CVV}, type {card.CardType}");
        Show("front");
        card.ShowBack();
        Show("after ShowBack ()");
        card.ShowFrontImmediate();
        // Switching to the 15-digit number starting with 37 before the animation and paint calls
        // lets the type and the SelectCard result be read after a change.
        card.CardNumber = "378282246310005";
        card.AnimateChange(card, card, 3);
        card.ShowAnimation(card, card, 3);
        card.PaintCard();
        card.RevealCardAnimation();
        Console.WriteLine($"  type {card.CardType}, SelectCard () gives a {card.SelectCard().GetType().Name}");
        Show("Amex front");
        card.ShowBackImmediate();
        card.ShowFront();

        Console.WriteLine("Card entry pager");
        // The Bundle passes the card number to the adapter under the ExtraCardNumber key.
        var args = new Bundle();
        args.PutString(CreditCardUtils.ExtraCardNumber, "4111111111111111");
        var adapter = new CardFragmentAdapter(new FragmentActivity().SupportFragmentManager, args);
        // P0 is the page index and P1 the text that page reported.
        EventHandler<CardFragmentAdapter.CardEntryEditEventArgs> onEdit = (sender, e) => Console.WriteLine($"  CardEntryEdit: page {e.P0}, text \"{e.P1}\"");
        EventHandler<CardFragmentAdapter.CardEntryCompleteEventArgs> onComplete = (sender, e) => Console.WriteLine($"  CardEntryComplete: page {e.P0}");
        adapter.CardEntryEdit += onEdit;
        adapter.CardEntryComplete += onComplete;
        adapter.SetMaxCVV(4);
        // Focus is given the CVV page index after the CVV limit is set to 4.
        adapter.Focus(CreditCardUtils.CardCvvPage);
        Console.WriteLine($"  Count {adapter.Count}");
        for (int page = 0; page < adapter.Count; page++) {
            var fragment = (CreditCardFragment) adapter.GetItem(page);
            // Each page is handed back to GetIndex, so its result prints next to the index the
            // page came from.
            Console.WriteLine($"  GetItem ({page}) is a {fragment.GetType().Name}, GetIndex gives {adapter.GetIndex(fragment)}");
        }
        var expiryPage = (CreditCardFragment) adapter.GetItem(CreditCardUtils.CardExpiryPage);
        // OnEdit and OnActionComplete are called directly, as a page would report through
        // IActionListener, so each one fires the adapter's events.
        adapter.OnEdit(expiryPage, "12/25");
        adapter.OnActionComplete(expiryPage);
        // With only CardEntryEdit left, the next edit prints and the completion prints nothing;
        // once both handlers are gone, the last edit prints nothing either.
        adapter.CardEntryComplete -= onComplete;
        Console.WriteLine("  with the CardEntryComplete handler removed:");
        adapter.OnEdit(expiryPage, "11/26");
        adapter.OnActionComplete(expiryPage);
        adapter.CardEntryEdit -= onEdit;
        adapter.OnEdit(expiryPage, "10/27");

        Console.WriteLine("Searchable spinner dialog");
        var cities = new List<string> { "Berlin", "Bern", "Oslo", "Lisbon", "Seoul" };
        // The arguments are the host activity, the items, the title, an int 0 and the close
        // button's text.
        var dialog = new SpinnerDialog(new Activity(), cities, "Pick a city", 0, "Close");
        dialog.BindOnSpinerListener((item, position) => Console.WriteLine($"  picked \"{item}\" at {position}"));
        dialog.SetCancellable(true);
        dialog.SetShowKeyboard(true);
        // Colors are packed ARGB ints, so an opaque color is negative: -16777216 is 0xFF000000.
        dialog.SetTitleColor(-16777216);
        dialog.SetItemColor(-12303292);
        dialog.SetCloseColor(-65536);
        dialog.SetItemDividerColor(-3355444);
        dialog.SetSearchIconColor(-7829368);
        dialog.SetSearchTextColor(-16777216);
        dialog.ShowSpinerDialog();
        Show("dialog");
        // Type appends to the focused text field of the topmost window, here the dialog just
        // shown, or else to that window's first text field.
        Device.Type("Be");
        Show("after typing \"Be\"");
        // Tap throws InvalidOperationException if no visible view or row shows exactly "Bern".
        Device.Tap("Bern");
        Show("after tapping Bern");
        // The contains filter is switched on before the dialog is shown again and filtered once
        // more.
        dialog.SetUseContainsFilter(true);
        dialog.ShowSpinerDialog();
        Device.Type("on");
        Show("contains filter, after typing \"on\"");
        dialog.CloseSpinerDialog();
        Show("after CloseSpinerDialog ()");
        // The cast makes the null pick the overload taking an Action; the tap on Oslo below still
        // needs that row on screen, or Tap throws.
        dialog.BindOnSpinerListener((Action<string, int>) null);
        dialog.ShowSpinerDialog();
        Device.Tap("Oslo");
        Console.WriteLine("  a tap with a null Action picked nothing");
        // These are the three shorter constructors, each shown at once and printed together.
        new SpinnerDialog(new Activity(), cities, "Three arguments").ShowSpinerDialog();
        new SpinnerDialog(new Activity(), cities, "Four arguments", 0).ShowSpinerDialog();
        new SpinnerDialog(new Activity(), cities, "Four arguments", "Done").ShowSpinerDialog();
        Show("three more dialogs");

        Console.WriteLine("Contains filter");
        // The adapter is filtered on its own, outside a dialog; Count and the items are read back
        // after each query.
        var containsAdapter = new ArrayAdapterWithContainsFilter(new Activity(), 0, cities);
        containsAdapter.GetContainsFilter("ER");
        Console.WriteLine($"  GetContainsFilter (\"ER\"): Count {containsAdapter.Count}, items {containsAdapter.GetItem(0)}, {containsAdapter.GetItem(1)}");
        containsAdapter.GetContainsFilter("");
        Console.WriteLine($"  GetContainsFilter (\"\"): Count {containsAdapter.Count}");

        Console.WriteLine("Type registrations");
        var host = new Activity();
        // Creation runs in two steps: StartCreateInstance allocates the object, then
        // FinishCreateInstance runs the constructor with the same signature and arguments.
        var stepIndicator = JNIEnv.StartCreateInstance("com/valrorex/stepindicator/StepIndicator", "(Landroid/content/Context;)V", new JValue(host.Handle));
        JNIEnv.FinishCreateInstance(stepIndicator, "(Landroid/content/Context;)V", new JValue(host.Handle));
        // TransferLocalRef hands the local reference to the wrapper, and asking for a View shows
        // which managed type the registration chose.
        Console.WriteLine("  a Java StepIndicator reaches C# as a " + Java.Lang.Object.GetObject<Android.Views.View>(stepIndicator, JniHandleOwnership.TransferLocalRef).GetType());
        // There is one JValue per parameter, in the signature's order: the activity, a new
        // java.util.ArrayList of the cities and a new Java string.
        var dialogArgs = new[] { new JValue(host.Handle), new JValue(JavaList<string>.ToLocalJniHandle(cities)), new JValue(JNIEnv.NewString("Steps")) };
        var javaDialog = JNIEnv.StartCreateInstance("in/galaxyofandroid/spinerdialog/SpinnerDialog", "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/lang/String;)V", dialogArgs);
        JNIEnv.FinishCreateInstance(javaDialog, "(Landroid/app/Activity;Ljava/util/ArrayList;Ljava/lang/String;)V", dialogArgs);
        // Asking for plain Java.Lang.Object leaves the printed type to whatever the registered
        // mapping gives.
        Console.WriteLine("  a Java SpinnerDialog reaches C# as a " + Java.Lang.Object.GetObject<Java.Lang.Object>(javaDialog, JniHandleOwnership.TransferLocalRef).GetType());
    }

    static void Show(string what)
    {
        Console.WriteLine($"  screen, {what}:");
        var screen = Device.Screen();
        // An empty screen prints as (nothing), and each line gets a margin and a bar.
        foreach (var line in (screen.Length == 0 ? "(nothing)" : screen).Split('\n'))
            Console.WriteLine("    | " + line);
    }
}
