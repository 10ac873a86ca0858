/*
 * Checks card-type detection and the CardType enum values of CreditCardUtils through the binding,
 * including numbers at the edges of each type's range and an unknown enum name.
 */
using System;
using Com.Syrador.Creditcarddesign;
using Xunit;

public class CardTypeTests
{
    [Fact]
    public void DetectsCardTypesAndTheirLengthsThroughTheBinding()
    {
        Assert.Same(CreditCardUtils.CardType.VisaCard, CreditCardUtils.SelectCardType("4111111111111111"));
        Assert.Same(CreditCardUtils.CardType.MasterCard, CreditCardUtils.SelectCardType("5500000000000004"));
        Assert.Same(CreditCardUtils.CardType.AmexCard, CreditCardUtils.SelectCardType("378282246310005"));
        Assert.Same(CreditCardUtils.CardType.DiscoverCard, CreditCardUtils.SelectCardType("6011000000000004"));
        Assert.Same(CreditCardUtils.CardType.UnknownCard, CreditCardUtils.SelectCardType("9999"));
        Assert.Equal(15, CreditCardUtils.SelectCardLength(CreditCardUtils.CardType.AmexCard));
        Assert.Equal(16, CreditCardUtils.SelectCardLength(CreditCardUtils.CardType.VisaCard));
        Assert.Equal(new[] { "VISA_CARD", "MASTER_CARD", "AMEX_CARD", "DISCOVER_CARD", "UNKNOWN_CARD" },
            Array.ConvertAll(CreditCardUtils.CardType.Values(), t => t.ToString()));
        Assert.Same(CreditCardUtils.CardType.VisaCard, CreditCardUtils.CardType.ValueOf("VISA_CARD"));
    }

    /// <summary>
    /// 2221 opens the 2-series Mastercard range and 2721 lies just past its top, 2720; spaces in an
    /// Amex number do not stop it being detected, and an empty number gives UNKNOWN_CARD rather
    /// than failing.
    /// </summary>
    [Theory]
    [InlineData("2221000000000009", "MASTER_CARD")]
    [InlineData("2721000000000004", "UNKNOWN_CARD")]
    [InlineData("6449000000000000", "DISCOVER_CARD")]
    [InlineData("3400 0000 0000 009", "AMEX_CARD")]
    [InlineData("", "UNKNOWN_CARD")]
    public void TellsTypesAtTheEdgesOfTheirRanges(string number, string type)
    {
        Assert.Equal(type, CreditCardUtils.SelectCardType(number).ToString());
    }

    [Fact]
    public void ValueOfAnUnknownNameThrowsTheJavaSideException()
    {
        // The Java side refuses an unknown name, and the error reaches C# as an ArgumentException.
        Assert.Throws<ArgumentException>(() => CreditCardUtils.CardType.ValueOf("JCB_CARD"));
    }
}
