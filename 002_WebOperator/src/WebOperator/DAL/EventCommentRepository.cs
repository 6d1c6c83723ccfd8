using System;
using System.Collections.Generic;
using System.Web;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using QuariNex.XpoData.Elnenix;
using WebOperator.Models;

namespace WebOperator.DAL
{
    public class EventCommentRepository : BaseRepository<xpoEventComment, EventCommentModel>
    {
        public EventCommentRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        /// <summary>
        /// An empty Guid key is matched as a null comment number, so it finds comments that have
        /// none rather than one keyed by the empty Guid.
        /// </summary>
        public override EventCommentModel GetViewModelByKey(object eventCommentkey)
        {
            CriteriaOperator filterOperator = !eventCommentkey.Equals(Guid.Empty) ? new BinaryOperator(xpoEventComment.Fields.EventCommentnumber.PropertyName, eventCommentkey, BinaryOperatorType.Equal) : new BinaryOperator(xpoEventComment.Fields.EventCommentnumber.PropertyName, null, BinaryOperatorType.Equal);
            return GetViewModel(filterOperator);
        }

        /// <summary>
        /// The argument is an event number, not an event object; an empty Guid selects comments
        /// whose event number is null.
        /// </summary>
        public override IEnumerable<EventCommentModel> GetViewModels(object xpoEvent)
        {
            CriteriaOperator filterOperator = new GroupOperator(GroupOperatorType.Or,
                !xpoEvent.Equals(Guid.Empty) ? new BinaryOperator(xpoEventComment.Fields.Event.PropertyName + "." + QuariNex.XpoData.Elnenix.xpoEvent.Fields.Eventnumber.PropertyName, xpoEvent, BinaryOperatorType.Equal) : new BinaryOperator(xpoEventComment.Fields.Event.PropertyName + "." + QuariNex.XpoData.Elnenix.xpoEvent.Fields.Eventnumber.PropertyName, null, BinaryOperatorType.Equal));
            // Comments come back ordered by creation time, comparing each raw value against the
            // formatted value of the other.
            return GetViewModelsByFilter(filterOperator, (x, y) => x.Createdon.CompareTo(FormatCreatedOnAndModifiedOnValue(y.Createdon)));
        }
    }
}
