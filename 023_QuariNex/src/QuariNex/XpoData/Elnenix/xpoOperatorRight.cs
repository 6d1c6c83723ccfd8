/*
 * Links one operator to one xpoRight, with an active flag stored alongside the link. The Operator
 * side pairs with xpoOperator.OperatorRights, which is aggregated. The Rights side uses the
 * association OperatorRightReferencesRight toward xpoRight.
 */
namespace QuariNex.XpoData.Elnenix
{
    using DevExpress.Xpo;

    [Persistent("operator_rights")]
    public class xpoOperatorRight : XPCustomObject
    {
        // Fields...
        private long _operatorrightid;
        private xpoRight _rightid;
        private xpoOperator _operatornumber;
        private bool _active;

        public xpoOperatorRight(Session session) : base(session) { }

        public override void AfterConstruction()
        {
            base.AfterConstruction();
        }

        [Key(true)]
        public long operatorrightid
        {
            get
            {
                return _operatorrightid;
            }
            set
            {
                SetPropertyValue<long>("operatorrightid", ref _operatorrightid, value);
            }
        }

        /// <summary>
        /// Despite its plural name, this property holds a single xpoRight, stored in the rightid
        /// column. Nothing here stops the same operator and right from being linked twice.
        /// </summary>
        [Persistent("rightid"), Association("OperatorRightReferencesRight")]
        public xpoRight Rights
        {
            get
            {
                return _rightid;
            }
            set
            {
                SetPropertyValue<xpoRight>("Rights", ref _rightid, value);
            }
        }

        [Association("OperatorRightReferencesOperator"), Persistent("operatornumber")]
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

        public bool active
        {
            get
            {
                return _active;
            }
            set
            {
                SetPropertyValue<bool>("active", ref _active, value);
            }
        }
    }
}
