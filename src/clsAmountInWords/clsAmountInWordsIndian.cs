using System;
using System.Text;

namespace clsAmountInWords
{
    /// <summary>
    /// Writes an amount in words with Indian grouping (crore, lakh, thousand, hundred), whole
    /// rupees and paise, for the amount-in-words line of a cheque. The result holds no quote, so it
    /// can stand inside an SQL string literal.
    /// </summary>
    public class clsAmountInWordsIndian
    {
        private static readonly string[] Ones = { "", "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen", "Sixteen", "Seventeen", "Eighteen", "Nineteen" };
        private static readonly string[] Tens = { "", "", "Twenty", "Thirty", "Forty", "Fifty", "Sixty", "Seventy", "Eighty", "Ninety" };

        /// <summary>
        /// For example 12345678.90 gives "One Crore Twenty Three Lakh Forty Five Thousand Six
        /// Hundred Seventy Eight Rupees and Ninety Paise Only". Currency names the whole unit
        /// ("Rupees" when empty); English is the only language.
        /// </summary>
        public string AmountInWords(double Amount, string Currency, string Language)
        {
            if (Currency == null || Currency.Trim() == "")
            {
                Currency = "Rupees";
            }
            long paiseTotal = (long)Math.Round(Math.Abs(Amount) * 100, MidpointRounding.AwayFromZero);
            long rupees = paiseTotal / 100;
            int paise = (int)(paiseTotal % 100);

            StringBuilder words = new StringBuilder();
            words.Append(rupees == 0 ? "Zero" : Group(rupees));
            words.Append(" " + Currency.Trim());
            if (paise > 0)
            {
                words.Append(" and " + Below100(paise) + " Paise");
            }
            words.Append(" Only");
            return words.ToString().Replace("'", "");
        }

        private static string Group(long number)
        {
            StringBuilder sb = new StringBuilder();
            long crore = number / 10000000;
            number %= 10000000;
            if (crore > 0)
            {
                sb.Append(Group(crore) + " Crore ");
            }
            long lakh = number / 100000;
            number %= 100000;
            if (lakh > 0)
            {
                sb.Append(Below100((int)lakh) + " Lakh ");
            }
            long thousand = number / 1000;
            number %= 1000;
            if (thousand > 0)
            {
                sb.Append(Below100((int)thousand) + " Thousand ");
            }
            long hundred = number / 100;
            number %= 100;
            if (hundred > 0)
            {
                sb.Append(Ones[hundred] + " Hundred ");
            }
            if (number > 0)
            {
                sb.Append(Below100((int)number));
            }
            return sb.ToString().Trim();
        }

        private static string Below100(int number)
        {
            if (number < 20)
            {
                return Ones[number];
            }
            return (Tens[number / 10] + " " + Ones[number % 10]).Trim();
        }
    }
}
