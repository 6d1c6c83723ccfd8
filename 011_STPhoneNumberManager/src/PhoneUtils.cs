/*
 * Phone-number helpers: the validity check returns true for every input, and the extractor always
 * returns null.
 */
namespace STPhoneNumberManager
{
    class PhoneUtils
    {
        public static bool isValidPhoneNumber(string phone, bool internationalNumber = true)
        {
            return true;
        }

        public static string getPhoneNumberString(string phoneInput)
        {
           return null;
        }
    }
}
