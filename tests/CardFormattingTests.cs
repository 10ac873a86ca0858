/*
 * Checks the card-number and expiry formatting in CreditCardUtils through the binding: whole
 * numbers are grouped for the card face, while text being typed is grouped only as far as it goes.
 */
using Com.Syrador.Creditcarddesign;
using Xunit;

public class CardFormattingTests
{
    [Fact]
    public void FormatsNumbersAndExpiriesThroughTheBinding()
    {
        Assert.Equal("4111 1111 1111 1111", CreditCardUtils.FormatCardNumber("4111111111111111", " "));
        // A 15-digit Amex number groups 4-6-5, so the separator lands after 3782 and after 822463.
        Assert.Equal("3782-822463-10005", CreditCardUtils.FormatCardNumber("378282246310005", "-"));
        Assert.Equal("4111 11", CreditCardUtils.HandleCardNumber("411111"));
        Assert.Equal("4111/11", CreditCardUtils.HandleCardNumber("411111", "/"));
        Assert.Equal("12/25", CreditCardUtils.HandleExpiration("1225"));
        Assert.Equal("12/25", CreditCardUtils.HandleExpiration("12", "25"));
    }

    [Fact]
    public void CardFaceMarksMissingDigitsAndDropsDigitsPastTheCardLength()
    {
        Assert.Equal("4111 XXXX XXXX XXXX", CreditCardUtils.FormatCardNumber("4111", " "));
        // Twenty digits are cut to the 16 of a Visa number, so the trailing 9999 is dropped.
        Assert.Equal("4111 1111 1111 1111", CreditCardUtils.FormatCardNumber("41111111111111119999", " "));
        Assert.Equal("3782 822463 10005", CreditCardUtils.HandleCardNumber("3782822463100059"));
    }

    [Fact]
    public void TypedNumberGetsNoSeparatorBeforeTheNextGroupStarts()
    {
        Assert.Equal("4111", CreditCardUtils.HandleCardNumber("4111"));
        Assert.Equal("3782 822463", CreditCardUtils.HandleCardNumber("3782 822463"));
        Assert.Equal("", CreditCardUtils.HandleCardNumber(""));
    }

    [Fact]
    public void ExpiryGetsItsSlashOnlyOnceAYearDigitIsTyped()
    {
        Assert.Equal("12", CreditCardUtils.HandleExpiration("12"));
        Assert.Equal("12/2", CreditCardUtils.HandleExpiration("122"));
        // A one-digit month is padded to 01, and a four-digit year is cut to its last two digits,
        // 25.
        Assert.Equal("01/25", CreditCardUtils.HandleExpiration("1", "2025"));
    }
}
