using System.Collections.Generic;

namespace STReceiver
{
    public static class SmsSenderFactory
    {
        public static SmsHtml Create(SmsGateway type, List<KeyValuePair<string, string>> parameters)
        {
            switch (type)
            {
                case SmsGateway.DOGUSTELEKOM:
                    GenericFactory<SmsHtml>.Register("DOGUSTELEKOM HTTP GET", () => new DogustelekomSmsHtmlGet());
                    return GenericFactory<SmsHtml>.Create("DOGUSTELEKOM HTTP GET");
                case SmsGateway.TEKNOMESAJ:
                    GenericFactory<SmsHtml>.Register("TEKNOMESAJ HTTP GET", () => new TeknomesajSmsHtmlGet());
                    return GenericFactory<SmsHtml>.Create("TEKNOMESAJ HTTP GET");
                case SmsGateway.CLICKATELL:
                    GenericFactory<SmsHtml>.Register("CLICKATELL HTTP GET", () => new ClickatellSmsHtmlGet());
                    return GenericFactory<SmsHtml>.Create("CLICKATELL HTTP GET");
                case SmsGateway.TIRUPATI:
                    GenericFactory<SmsHtml>.Register("TIRUPATI HTTP GET", () => new TirupatiSmsHtmlGet());
                    return GenericFactory<SmsHtml>.Create("TIRUPATI HTTP GET");
                case SmsGateway.KAP:
                    GenericFactory<SmsHtml>.Register("KAP HTTP GET", () => new KapSmsHtmlGet());
                    return GenericFactory<SmsHtml>.Create("KAP HTTP GET");
            }

            return null;
        }
    }
}
