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
                    var dogusTelekomGetSender = GenericFactory<SmsHtml>.Create("DOGUSTELEKOM HTTP GET");

                    return dogusTelekomGetSender;
                case SmsGateway.TEKNOMESAJ:
                    GenericFactory<SmsHtml>.Register("TEKNOMESAJ HTTP GET", () => new TeknomesajSmsHtmlGet());
                    var teknomesajSmsGetSender = GenericFactory<SmsHtml>.Create("TEKNOMESAJ HTTP GET");

                    return teknomesajSmsGetSender;
                case SmsGateway.CLICKATELL:
                    GenericFactory<SmsHtml>.Register("CLICKATELL HTTP GET", () => new ClickatellSmsHtmlGet());
                    var clickatellSmsGetSender = GenericFactory<SmsHtml>.Create("CLICKATELL HTTP GET");

                    return clickatellSmsGetSender;
                case SmsGateway.TIRUPATI:
                    GenericFactory<SmsHtml>.Register("TIRUPATI HTTP GET", () => new TirupatiSmsHtmlGet());
                    var tirupatiSmsGetSender = GenericFactory<SmsHtml>.Create("TIRUPATI HTTP GET");

                    return tirupatiSmsGetSender;
                case SmsGateway.KAP:
                    GenericFactory<SmsHtml>.Register("KAP HTTP GET", () => new KapSmsHtmlGet());
                    var kapSmsGetSender = GenericFactory<SmsHtml>.Create("KAP HTTP GET");

                    return kapSmsGetSender;
            }

            return null;
        }
    }
}
