/*
 * Puts CreditCardView objects on screen through an activity and checks both their properties and
 * the text that Device.Screen reports. The front shows the grouped number, name and expiry, and
 * the back shows only the CVV. An Amex number switches both the type and the card design.
 */
using Android.App;
using Com.Syrador.Creditcarddesign;
using Stubs;
using Xunit;

public class CreditCardViewTests
{
    static CreditCardView OnScreen(CreditCardView card, Activity activity)
    {
        // Setting the card as the content view is what puts it on the screen that Device.Screen
        // reads.
        activity.SetContentView(card);
        return card;
    }

    [Fact]
    public void FilledCardShowsItsFrontAndFlipsToItsBack()
    {
        var card = OnScreen(new CreditCardView(new Activity()), new Activity());
        card.CardNumber = "4000123412341234";
        card.CardHolderName = "ADA LOVELACE";
        // The four digits 1225 come back from Expiry as 12/25.
        card.SetCardExpiry("1225");
        card.CVV = "321";

        Assert.Equal("4000123412341234", card.CardNumber);
        Assert.Equal("ADA LOVELACE", card.CardHolderName);
        Assert.Equal("12/25", card.Expiry);
        Assert.Equal("321", card.CVV);
        Assert.Same(CreditCardUtils.CardType.VisaCard, card.CardType);
        var screen = Device.Screen();
        Assert.Contains("4000 1234 1234 1234", screen);
        Assert.Contains("ADA LOVELACE", screen);
        Assert.Contains("12/25", screen);
        // The CVV is printed only on the back, so the front must not show 321.
        Assert.DoesNotContain("321", screen);

        card.ShowBack();
        Assert.Contains("321", Device.Screen());
        Assert.DoesNotContain("4000 1234 1234 1234", Device.Screen());
        card.ShowFront();
        Assert.Contains("4000 1234 1234 1234", Device.Screen());
        Assert.DoesNotContain("321", Device.Screen());

        card.SetCVV(987);
        Assert.Equal("987", card.CVV);
        card.ShowBackImmediate();
        Assert.Contains("987", Device.Screen());
        Assert.DoesNotContain("ADA LOVELACE", Device.Screen());
        card.ShowFrontImmediate();
        Assert.Contains("ADA LOVELACE", Device.Screen());
        Assert.DoesNotContain("987", Device.Screen());
    }

    [Fact]
    public void EachConstructorMakesAWorkingView()
    {
        var activity = new Activity();
        // The attribute set is null and the style is 0 for the two longer constructors.
        foreach (var card in new[] { new CreditCardView(activity), new CreditCardView(activity, null), new CreditCardView(activity, null, 0) }) {
            OnScreen(card, activity);
            card.CardHolderName = "GRACE HOPPER";
            Assert.Equal("GRACE HOPPER", card.CardHolderName);
            // With no number set, the face shows the placeholder grouping of X digits.
            Assert.Contains("XXXX XXXX XXXX XXXX", Device.Screen());
        }
    }

    [Fact]
    public void AmexNumberChangesTheTypeAndTheDesignOnScreen()
    {
        var card = OnScreen(new CreditCardView(new Activity()), new Activity());
        card.CardNumber = "4111111111111111";
        var visa = card.SelectCard();
        Assert.Contains("VISA", Device.Screen());

        card.CardNumber = "371449635398431";
        Assert.Same(CreditCardUtils.CardType.AmexCard, card.CardType);
        // SelectCard gives a different object once the type changes from Visa to Amex.
        Assert.NotSame(visa, card.SelectCard());
        // The Amex number 371449635398431 is grouped 4-6-5 on screen.
        Assert.Contains("3714 496353 98431", Device.Screen());
        Assert.Contains("AMERICAN EXPRESS", Device.Screen());
        Assert.DoesNotContain("VISA", Device.Screen());
    }
}
