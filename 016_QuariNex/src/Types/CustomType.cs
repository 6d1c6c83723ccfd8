/*
 * Plain mutable holder pairing a name with a byte identifier; it has no behavior.
 */
namespace Types
{
    public class CustomType
    {
        private string name;
        private byte id;
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        public byte Id
        {
            get { return id; }
            set { id = value; }
        }
    }
}
