/*
 * Plain data holder that pairs a name with a small numeric identifier.
 */
using System;

///CUSTOM CLASSES
namespace Types  
{
    public class CustomType
    {
        public String Name { get; set; }
        /// <summary>
        /// Because Id is a byte, it can only hold values from 0 to 255.
        /// </summary>
        public byte Id { get; set; }
    }
}
