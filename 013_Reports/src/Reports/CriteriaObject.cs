/*
 * Holds up to 21 filter criteria in a fixed array, with a cursor marking the next slot to write.
 * AddCriteria writes at the cursor and advances it, DeleteLastItem steps it back, and
 * GetCriteriaArray exposes the live array, null slots included.
 */
using DevExpress.Data.Filtering;

namespace Reports
{
    public class CriteriaObject
    {
        #region Declarations
        private CriteriaOperator[] criteriaArray = new CriteriaOperator[21];
        private int _index;
        #endregion

        public CriteriaObject()
        {
            _index = 0;
        }

        /// <summary>
        /// Only non-null entries are copied, packed from slot 0: a source with slots 0 and 2 filled
        /// gives a copy with slots 0 and 1 filled and a cursor of 2.
        /// </summary>
        public CriteriaObject(CriteriaObject copy)
        {
            foreach (CriteriaOperator criteria in copy.GetCriteriaArray())
                if (criteria != null)
                {
                    this.AddCriteria(criteria);
                }
        }

        #region Public methods
        public void AddCriteria(CriteriaOperator criteria)
        {
            // With the cursor at 21, a further add throws IndexOutOfRangeException.
            criteriaArray[_index] = criteria;
            _index++;
        }

        /// <summary>
        /// The cursor moves to index + 1, so it can jump ahead and leave null gaps, or move back
        /// over earlier slots.
        /// </summary>
        public void AddCriteria(CriteriaOperator criteria, int index)
        {
            criteriaArray[index] = criteria;
            _index = index + 1;
        }

        public CriteriaOperator[] GetCriteriaArray()
        {
            return criteriaArray;
        }

        public int GetCurrentIndex()
        {
            return _index;
        }

        public void DeleteLastItem()
        {
            criteriaArray[_index - 1] = null;
            _index--;
        }

        public void DeleteItem(int index)
        {
            criteriaArray[index] = null;
        }
        #endregion
    }
}
