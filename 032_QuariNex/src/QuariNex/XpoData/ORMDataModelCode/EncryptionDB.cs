/*
 * An XPO ValueConverter: XPO calls ConvertToStorageType when writing a persistent property,
 * ConvertFromStorageType when reading it back, and StorageType to learn the column type.
 */
using System;
using DevExpress.Xpo.Metadata;
using System.Security.Cryptography;
using QuariNex.XpoData.Configurations;

namespace QuariNex.XpoData.ORMDataModelCode
{
    public class EncryptionDB: ValueConverter
    {
        public override object ConvertToStorageType(object value)
        {
            return null;
        }

        public override object ConvertFromStorageType(object value)
        {
            return null;
        }

        public override Type StorageType
        {
            get { return null; }
        }
    }
}
