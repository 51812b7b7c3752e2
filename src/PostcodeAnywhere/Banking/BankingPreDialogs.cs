using SyneLia.DataTools.PostcodeAnywhere.Miscellaneous;

namespace SyneLia.DataTools.PostcodeAnywhere.Banking
{
    /// <summary>
    /// The IBAN column, and where the verdict goes.
    /// </summary>
    public class IbanPreDialog : FieldMappingPreDialog
    {
        public IbanPreDialog() : base("Validate International Bank Accounts", new[] { "Iban" }, "IsCorrect Correct Valid") { }

        public string Iban { get { return this["Iban"]; } }
        public string IsCorrect { get { return this["IsCorrect"]; } }
    }

    /// <summary>
    /// The card number column, and where the verdict, the cleaned number and the card type go.
    /// </summary>
    public class CreditCardPreDialog : FieldMappingPreDialog
    {
        public CreditCardPreDialog() : base("Validate Credit Cards", new[] { "CardNumber Card" }, "IsValid Valid", "CleanedCardNumber", "CardType") { }

        public string CardNumber { get { return this["CardNumber"]; } }
        public string IsValid { get { return this["IsValid"]; } }
        public string CleanedCardNumber { get { return this["CleanedCardNumber"]; } }
        public string CardType { get { return this["CardType"]; } }
    }
}
