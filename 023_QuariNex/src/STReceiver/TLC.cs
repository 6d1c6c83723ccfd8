using System.Collections;

namespace STReceiver
{
    public class TLC
    {
        public static ArrayList Parse(string alarm)
        {
            return null;
        }
    }
}
