using System;

namespace STReceiver
{
    public class SmsBase
    {
        protected static readonly string Gsm7BitAlphabet = @"@£$¥èéùìòÇ" + '\n' + @"Øø" + '\r' + @"ÅåΔ_ΦΓΛΩΠΨΣΘΞÆæßÉ !""#¤%&'()*+,-./0123456789:;<=>?¡ABCDEFGHIJKLMNOPQRSTUVWXYZÄÖÑÜ§¿abcdefghijklmnopqrstuvwxyzäöñüà";

        protected SmsEncoding GetMessageEncoding(string message)
        {
            foreach (char cr in message.ToCharArray())
            {
                if (Gsm7BitAlphabet.IndexOf(cr) < 0)
                    return SmsEncoding.UNICODE;
            }

            return SmsEncoding.GSM7BIT;
        }
    }
}
