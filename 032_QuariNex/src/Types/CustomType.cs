/*
 * A plain data holder that pairs a name with a one-byte Id, from 0 to 255.
 */
using System;

namespace Types
{
    public class CustomType
    {
        public String Name { get; set; }
        public byte Id { get; set; }
    }
}
