// Stand-in for the Java side of the card entry library (com.syrador.creditcarddesign), which can't
// be had here: written from the binding's names, constants and comments, doing the work they name.
using System;
using System.Linq;
using android.content;
using android.util;
using android.view;
using android.widget;

namespace com.syrador.creditcarddesign
{
    internal class CreditCardUtils
    {
        public const int CARD_CVV_PAGE = 2;
        public const int CARD_SIDE_BACK = 0;
        public const int CARD_SIDE_FRONT = 1;
        public const string CARD_NUMBER_FORMAT = "XXXX XXXX XXXX XXXX";
        public const string CARD_NUMBER_FORMAT_AMEX = "XXXX XXXXXX XXXXX";
        public const char CHAR_X = 'X';
        public const int MAX_LENGTH_CARD_NUMBER = 16;
        public const int MAX_LENGTH_CARD_NUMBER_AMEX = 15;
        public const string SLASH_SEPERATOR = "/";
        public const string SPACE_SEPERATOR = " ";
        public const string EXTRA_CARD_NUMBER = "card_number";
        public const string EXTRA_CARD_EXPIRY = "card_expiry";
        public const string EXTRA_CARD_CVV = "card_cvv";
        public const string EXTRA_CARD_HOLDER_NAME = "card_holder_name";

        internal sealed class CardType : java.lang.Enum
        {
            public static readonly CardType VISA_CARD = new(nameof(VISA_CARD));
            public static readonly CardType MASTER_CARD = new(nameof(MASTER_CARD));
            public static readonly CardType AMEX_CARD = new(nameof(AMEX_CARD));
            public static readonly CardType DISCOVER_CARD = new(nameof(DISCOVER_CARD));
            public static readonly CardType UNKNOWN_CARD = new(nameof(UNKNOWN_CARD));

            static readonly CardType[] all = { VISA_CARD, MASTER_CARD, AMEX_CARD, DISCOVER_CARD, UNKNOWN_CARD };

            CardType(string name) : base(name)
            {
            }

            public static CardType[] values() => (CardType[]) all.Clone();

            /// <summary>
            /// An unknown name throws ArgumentException here, much as Java's generated valueOf
            /// throws IllegalArgumentException. A null name also gives ArgumentException here,
            /// where Java throws NullPointerException.
            /// </summary>
            public static CardType valueOf(string name) =>
                Array.Find(all, t => t.name() == name) ?? throw new ArgumentException("No enum constant CardType." + name);
        }

        public CreditCardUtils()
        {
        }

        static string digitsOf(string text) => new string((text ?? "").Where(char.IsAsciiDigit).ToArray());

        static bool startsWithin(string digits, int length, int low, int high) =>
            digits.Length >= length && int.Parse(digits.Substring(0, length)) is var prefix && prefix >= low && prefix <= high;

        public static CardType selectCardType(string cardNumber)
        {
            var digits = digitsOf(cardNumber);
            if (digits.StartsWith('4'))
                return CardType.VISA_CARD;
            if (startsWithin(digits, 2, 51, 55) || startsWithin(digits, 4, 2221, 2720))
                return CardType.MASTER_CARD;
            if (digits.StartsWith("34") || digits.StartsWith("37"))
                return CardType.AMEX_CARD;
            if (digits.StartsWith("6011") || digits.StartsWith("65") || startsWithin(digits, 3, 644, 649))
                return CardType.DISCOVER_CARD;
            return CardType.UNKNOWN_CARD;
        }

        public static int selectCardLength(CardType cardType) =>
            cardType == CardType.AMEX_CARD ? MAX_LENGTH_CARD_NUMBER_AMEX : MAX_LENGTH_CARD_NUMBER;

        /// <summary>The number's digits, as many as its card type allows, and the template that groups them.</summary>
        static string cardDigits(string cardNumber, out string format)
        {
            var type = selectCardType(cardNumber);
            var digits = digitsOf(cardNumber);
            format = type == CardType.AMEX_CARD ? CARD_NUMBER_FORMAT_AMEX : CARD_NUMBER_FORMAT;
            return digits.Substring(0, Math.Min(digits.Length, selectCardLength(type)));
        }

        /// <summary>The whole card face: the digits in the template's groups, X where none is given yet.</summary>
        public static string formatCardNumber(string inputCardNumber, string seperator)
        {
            var digits = cardDigits(inputCardNumber, out var format);
            int next = 0;
            return string.Concat(format.Select(c => c != CHAR_X ? seperator : next < digits.Length ? digits[next++].ToString() : CHAR_X.ToString()));
        }

        public static string handleCardNumber(string inputCardNumber) => handleCardNumber(inputCardNumber, SPACE_SEPERATOR);

        /// <summary>The number as typed so far, grouped as the template groups it.</summary>
        public static string handleCardNumber(string inputCardNumber, string seperator)
        {
            var digits = cardDigits(inputCardNumber, out var format);
            var typed = "";
            for (int i = 0, next = 0; next < digits.Length; i++)
                typed += format[i] == CHAR_X ? digits[next++].ToString() : seperator;
            return typed;
        }

        /// <summary>The expiry as typed so far: month, then the slash and the year once a year digit is there.</summary>
        public static string handleExpiration(string dateYear)
        {
            var digits = digitsOf(dateYear);
            digits = digits.Substring(0, Math.Min(digits.Length, 4));
            return digits.Length > 2 ? digits.Substring(0, 2) + SLASH_SEPERATOR + digits.Substring(2) : digits;
        }

        public static string handleExpiration(string month, string year)
        {
            var yearDigits = digitsOf(year);
            return handleExpiration(digitsOf(month).PadLeft(2, '0') + (yearDigits.Length > 2 ? yearDigits.Substring(yearDigits.Length - 2) : yearDigits));
        }
    }

    /// <summary>A card design: the background drawable of both faces and the logo the front shows.</summary>
    internal class CardSelector
    {
        public static readonly CardSelector VISA = new(1, "VISA");
        public static readonly CardSelector MASTER = new(2, "MasterCard");
        public static readonly CardSelector AMEX = new(3, "AMERICAN EXPRESS");
        public static readonly CardSelector DISCOVER = new(4, "DISCOVER");
        public static readonly CardSelector DEFAULT = new(5, "");

        public readonly int cardDrawable;
        public readonly string logo;

        public CardSelector(int cardDrawable, string logo)
        {
            this.cardDrawable = cardDrawable;
            this.logo = logo;
        }
    }

    /// <summary>
    /// A card with a front face (logo, number, holder's name, expiry) and a back face (CVV). No
    /// time passes on the stand-in's screen, so a flip or an animation lands at once.
    /// </summary>
    internal class CreditCardView : FrameLayout
    {
        readonly LinearLayout front, back;
        readonly TextView logoView, numberView, nameView, expiryView, cvvView;
        string cardNumber, cardHolderName = "", cvv = "", expiry = "";

        public CreditCardView(Context context) : this(context, null)
        {
        }

        public CreditCardView(Context context, AttributeSet attrs) : this(context, attrs, 0)
        {
        }

        /// <summary>
        /// Only the context reaches the base class, so attrs and defStyleAttr have no effect.
        /// Android's FrameLayout constructor that takes them applies the XML attributes and the
        /// default style.
        /// </summary>
        public CreditCardView(Context context, AttributeSet attrs, int defStyleAttr) : base(context)
        {
            front = new LinearLayout(context);
            back = new LinearLayout(context);
            logoView = face(front);
            numberView = face(front);
            nameView = face(front);
            expiryView = face(front);
            cvvView = face(back);
            addView(front);
            addView(back);
            setCardNumber("");
            showFrontImmediate();
        }

        static TextView face(LinearLayout side)
        {
            var text = new TextView(null);
            side.addView(text);
            return text;
        }

        public void setCardNumber(string rawCardNumber)
        {
            cardNumber = rawCardNumber ?? "";
            numberView.setText(CreditCardUtils.formatCardNumber(cardNumber, CreditCardUtils.SPACE_SEPERATOR));
            revealCardAnimation();
        }

        public string getCardNumber() => cardNumber;

        public CreditCardUtils.CardType getCardType() => CreditCardUtils.selectCardType(cardNumber);

        public void setCardHolderName(string cardHolderName)
        {
            this.cardHolderName = cardHolderName ?? "";
            nameView.setText(this.cardHolderName);
        }

        public string getCardHolderName() => cardHolderName;

        public void setCVV(string cvv)
        {
            this.cvv = cvv ?? "";
            cvvView.setText(this.cvv);
        }

        public void setCVV(int cvvInt) => setCVV(cvvInt.ToString());

        public string getCVV() => cvv;

        public void setCardExpiry(string dateYear)
        {
            expiry = CreditCardUtils.handleExpiration(dateYear);
            expiryView.setText(expiry);
        }

        public string getExpiry() => expiry;

        /// <summary>The design for the number's card type.</summary>
        public CardSelector selectCard()
        {
            var type = getCardType();
            return type == CreditCardUtils.CardType.VISA_CARD ? CardSelector.VISA
                : type == CreditCardUtils.CardType.MASTER_CARD ? CardSelector.MASTER
                : type == CreditCardUtils.CardType.AMEX_CARD ? CardSelector.AMEX
                : type == CreditCardUtils.CardType.DISCOVER_CARD ? CardSelector.DISCOVER
                : CardSelector.DEFAULT;
        }

        public void paintCard()
        {
            var card = selectCard();
            front.setBackgroundResource(card.cardDrawable);
            back.setBackgroundResource(card.cardDrawable);
            logoView.setText(card.logo);
        }

        public void revealCardAnimation()
        {
            animateChange(front, logoView, selectCard().cardDrawable);
            paintCard();
        }

        public void animateChange(View cardContainer, View v, int drawableId) => showAnimation(cardContainer, v, drawableId);

        public void showAnimation(View cardContainer, View v, int drawableId) => cardContainer.setBackgroundResource(drawableId);

        public void showFront() => showFrontImmediate();

        public void showFrontImmediate() => showSide(CreditCardUtils.CARD_SIDE_FRONT);

        public void showBack() => showBackImmediate();

        public void showBackImmediate() => showSide(CreditCardUtils.CARD_SIDE_BACK);

        void showSide(int side)
        {
            front.setVisibility(side == CreditCardUtils.CARD_SIDE_FRONT ? View.VISIBLE : View.GONE);
            back.setVisibility(side == CreditCardUtils.CARD_SIDE_BACK ? View.VISIBLE : View.GONE);
        }
    }
}

namespace com.syrador.creditcarddesign.pager
{
    using android.os;
    using androidx.fragment.app;

    /// <summary>What an entry page reports to.</summary>
    internal interface IActionListener
    {
        void onActionComplete(CreditCardFragment fragment);

        void onEdit(CreditCardFragment fragment, string edit);
    }

    /// <summary>A card entry page: a field that starts from the value the Bundle holds under its key.</summary>
    internal class CreditCardFragment : Fragment
    {
        internal readonly EditText field = new(null);

        public CreditCardFragment(Bundle args, string key, IActionListener actionListener)
        {
            field.setText(args?.getString(key));
            field.addTextChangedListener(text => actionListener.onEdit(this, text));
        }
    }

    /// <summary>The four card entry pages: number, expiry, CVV (at CARD_CVV_PAGE) and name, in the binding's page order.</summary>
    internal class CardFragmentAdapter : FragmentStatePagerAdapter, IActionListener
    {
        internal interface ICardEntryCompleteListener
        {
            void onCardEntryComplete(int currentIndex);

            void onCardEntryEdit(int currentIndex, string partialCardText);
        }

        readonly CreditCardFragment[] pages;
        ICardEntryCompleteListener cardEntryCompleteListener;

        public CardFragmentAdapter(FragmentManager fm, Bundle args) : base(fm)
        {
            pages = new[] {
                CreditCardUtils.EXTRA_CARD_NUMBER,
                CreditCardUtils.EXTRA_CARD_EXPIRY,
                CreditCardUtils.EXTRA_CARD_CVV,
                CreditCardUtils.EXTRA_CARD_HOLDER_NAME,
            }.Select(key => new CreditCardFragment(args, key, this)).ToArray();
        }

        public override int getCount() => pages.Length;

        public override Fragment getItem(int position) => pages[position];

        public int getIndex(CreditCardFragment fragment) => Array.IndexOf(pages, fragment);

        public void focus(int position) => pages[position].field.requestFocus();

        public void setMaxCVV(int maxCVV) => pages[CreditCardUtils.CARD_CVV_PAGE].field.setMaxLength(maxCVV);

        public void setOnCardEntryCompleteListener(ICardEntryCompleteListener listener) => cardEntryCompleteListener = listener;

        public void onEdit(CreditCardFragment fragment, string edit) => cardEntryCompleteListener?.onCardEntryEdit(getIndex(fragment), edit);

        public void onActionComplete(CreditCardFragment fragment) => cardEntryCompleteListener?.onCardEntryComplete(getIndex(fragment));
    }
}
