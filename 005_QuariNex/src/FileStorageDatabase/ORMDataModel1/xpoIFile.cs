using DevExpress.Xpo;

namespace FileStorageDatabase.ORMDataModel1 {
    [Persistent("ifile")]
    public class xpoIFile : XPLiteObject
    {
            public xpoIFile() : base()
            {
            }

            public override void AfterConstruction()
            {
            }



            /// <summary>
            /// Key(true) lets the database generate id on save, so new objects leave it unset.
            /// </summary>
            [Key(true)]
            public long id
            {
                get;
                set;
            }

            public string fileextention
            {
                get;
                set;
            }

            /// <summary>
            /// The string passed to the delayed getter and setter must equal the property name, or
            /// the lazily loaded value is not found.
            /// </summary>
            [Delayed(true)]
            public byte[] data
            {
                get { return (byte[])GetDelayedPropertyValue("data"); }
                set { SetDelayedPropertyValue("data", value); }
            }

            public string name
            {
                get;
                set;
            }
    }
}
