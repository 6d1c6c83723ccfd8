/*
 * Exposes alarm code push notification records, typed xpoAlarmCodePushNotification, through
 * BaseRepository with AlarmCodePushModel as the view model. Both lookup overrides return null for
 * any key, so callers get no models from this class.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Web.Configuration;

using DevExpress.Xpo;
using DevExpress.Data.Filtering;

using QuariNex.XpoData.Elnenix;
using QuariNex.XpoData.Elnenix.Types;

using WebOperator.Models.ViewModels;

namespace WebOperator.DAL.Repository
{
    //
    // AlarmCodePush Repository : BaseRepository<xpoAlarmCodePushNotification, AlarmCodePushModel>
    //
    public class AlarmCodePushRepository : BaseRepository<xpoAlarmCodePushNotification, AlarmCodePushModel>
    {
        /// <summary>
        /// The unit of work is passed straight to the base constructor; this class declares no
        /// fields of its own.
        /// </summary>
        public AlarmCodePushRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        #region Security
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override IEnumerable<AlarmCodePushModel> GetViewModels(object alarmcode)
        {
            return null;
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override AlarmCodePushModel GetViewModelByKey(object pushnotificationId)
        {
            return null;
        }
        #endregion
    }
}
