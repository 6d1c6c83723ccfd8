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
        /// A key of 0 is matched as a null comment number, so it finds comments that have
        /// none rather than one keyed by 0.
        /// </summary>
        public override EventCommentModel GetViewModelByKey(object eventCommentkey)
        {
            CriteriaOperator filterOperator = !eventCommentkey.Equals(0L) ? new BinaryOperator(nameof(xpoEventComment.commentid), eventCommentkey, BinaryOperatorType.Equal) : new BinaryOperator(nameof(xpoEventComment.commentid), null, BinaryOperatorType.Equal);
            return GetViewModel(filterOperator);
        }

        /// <summary>
        /// The argument is an event number, not an event object; 0 selects comments
        /// whose event number is null.
        /// </summary>
        public override IEnumerable<EventCommentModel> GetViewModels(object xpoEvent)
        {
            CriteriaOperator filterOperator = new GroupOperator(GroupOperatorType.Or,
                !xpoEvent.Equals(0L) ? new BinaryOperator(nameof(xpoEventComment.Event) + "." + nameof(QuariNex.XpoData.Elnenix.xpoEvent.eventid), xpoEvent, BinaryOperatorType.Equal) : new BinaryOperator(nameof(xpoEventComment.Event) + "." + nameof(QuariNex.XpoData.Elnenix.xpoEvent.eventid), null, BinaryOperatorType.Equal));
            // Comments come back ordered by creation time, comparing the formatted values of both.
            return GetViewModelsByFilter(filterOperator, (x, y) => FormatCreatedOnAndModifiedOnValue(x.starttime).CompareTo(FormatCreatedOnAndModifiedOnValue(y.starttime)));
        }
    }
}
