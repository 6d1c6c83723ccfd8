/*
 * Stores one saved grid layout per row of grid_settings: a name, a hash and the layout itself as
 * text of unlimited length, tied to the operator who owns it. The Operator reference pairs with
 * xpoOperator.xpoGridSettings through the shared association name. Because that collection is
 * aggregated, deleting an operator also deletes its grid settings.
 */
namespace QuariNex.XpoData.Elnenix
{
    using DevExpress.Xpo;

    [Persistent("grid_settings")]
    public class xpoGridSetting : XPCustomObject
    {
        // Fields...
        private string _hash;
        private long _gridsettingid;
        private string _name;
        private xpoOperator _operatornumber;

        public xpoGridSetting(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Association("xpoGridSettingReferencesxpoOperator"), Persistent("operatornumber")]
        public xpoOperator Operator
        {
            get
            {
                return _operatornumber;
            }
            set
            {
                SetPropertyValue<xpoOperator>("Operator", ref _operatornumber, value);
            }
        }

        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                SetPropertyValue<string>("name", ref _name, value);
            }
        }

        /// <summary>
        /// Delayed means xmldata has no backing field. The text is fetched by a separate query the
        /// first time it is read, so loading a list of settings does not pull every layout.
        /// </summary>
        [Size(-1), Delayed(true)]
        public string xmldata
        {
            get
            {
                return GetDelayedPropertyValue<string>("xmldata");
            }
            set
            {
                SetDelayedPropertyValue<string>("xmldata", value);
            }
        }

        public string hash
        {
            get
            {
                return _hash;
            }
            set
            {
                SetPropertyValue<string>("hash", ref _hash, value);
            }
        }

        [Key(true)]
        public long gridsettingid
        {
            get
            {
                return _gridsettingid;
            }
            set
            {
                SetPropertyValue<long>("gridsettingid", ref _gridsettingid, value);
            }
        }
    }
}
