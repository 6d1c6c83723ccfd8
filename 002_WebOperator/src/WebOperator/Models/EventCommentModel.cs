/*
 * Holds one comment on an event: the operator number, text, image path, start time, possession
 * seconds, comment type and linked xpoEvent. GetData copies all of these from an xpoEventComment
 * record.
 */
using System;
using System.Web;
using System.ComponentModel.DataAnnotations;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using QuariNex;
using QuariNex.XpoData.Elnenix;
using WebOperator.Helpers;

namespace WebOperator.Models
{
    public class EventCommentModel : _BaseModel<xpoEventComment>
    {
        private long _operatornumber;
        private string _comment;
        private string _imagepath;
        private DateTime _starttime;
        private int _possessionseconds;
        /// <summary>
        /// Event keeps the record's xpoEvent as is, rather than wrapping it in a model the way
        /// CityModel does for its account.
        /// </summary>
        private xpoEvent _Event;
        private byte _type;

        public long operatornumber { set { _operatornumber = value; } get { return _operatornumber; } }
        public string comment { set { _comment = value; } get { return _comment; } }
        public string imagepath { set { _imagepath = value; } get { return _imagepath; } }
        public DateTime starttime { set { _starttime = value; } get { return _starttime; } }
        public int possessionseconds { set { _possessionseconds = value; } get { return _possessionseconds; } }
        public xpoEvent Event { set { _Event = value; } get { return _Event; } }
        public byte type { set { _type = value; } get { return _type; } }


        public override void GetData(xpoEventComment model)
        {
            base.GetData(model);

            // Id is set from commentid after base.GetData, so it replaces any Id the base step
            // assigned.
            this.Id = model.commentid;
            this.operatornumber = model.operatornumber;
            this.comment = model.comment;
            this.imagepath = model.imagepath;
            this.starttime = model.starttime;
            this.possessionseconds = model.possessionseconds;
            this.Event = model.Event;
            this.type = model.type;
        }
    }
}
