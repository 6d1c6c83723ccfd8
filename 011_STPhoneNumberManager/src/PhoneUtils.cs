/*
 * Phone-number helpers: the extractor keeps the digits of the input (and a leading plus), and the
 * validity check accepts 3 to 15 digits; an international number must also begin with + or 00.
 */
namespace STPhoneNumberManager
{
    class PhoneUtils
    {
        public static bool isValidPhoneNumber(string phone, bool internationalNumber = true)
        {
            string number = getPhoneNumberString(phone);
            int digits = number.TrimStart('+').Length;
            if (digits < 3 || digits > 15)
                return false;
            return !internationalNumber || number.StartsWith("+") || number.StartsWith("00");
        }

        public static string getPhoneNumberString(string phoneInput)
        {
            var number = new System.Text.StringBuilder();
            foreach (char c in phoneInput ?? "")
            {
                if (char.IsDigit(c) || (c == '+' && number.Length == 0))
                    number.Append(c);
            }
            return number.ToString();
        }
    }
}
