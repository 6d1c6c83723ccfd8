/*
 * Reads camera channels as CameraChannelModel objects: one by key, those of a camera, or those
 * matched by partition criteria for alarm code forms. Each method uses its own UnitOfWork and
 * materializes results before that unit of work closes.
 */
using System.Collections.Generic;
using System.Linq;
using System.Web;
using QuariNex.XpoData.Elnenix;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;

namespace WebOperator.DAL
{
    public class CameraChannelRepository : BaseRepository<xpoCameraChannel, CameraChannelModel>
    {
        public CameraChannelRepository(UnitOfWork XpoSession) : base(XpoSession)
        {
        }

        public override CameraChannelModel GetViewModelByKey(object key)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                xpoCameraChannel camerachannel = unitOfWork.GetObjectByKey<xpoCameraChannel>(key);
                if (camerachannel != null)
                {
                    return new CameraChannelModel(camerachannel, null);
                }
                // Unlike the alarm code repositories, a missing key returns null rather than an
                // empty model.
                return null;
            }
        }

        public override IEnumerable<CameraChannelModel> GetViewModels(object cameraid)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                // Channels are matched by their Camera reference equal to cameraid; ToList builds
                // the models while the unit of work is still open.
                XPCollection<xpoCameraChannel> xpo_camerachannel = new XPCollection<xpoCameraChannel>(unitOfWork, new BinaryOperator("Camera", cameraid));
                return (from cc in xpo_camerachannel select new CameraChannelModel(cc, null)).ToList();
            }
        }

        public IEnumerable<CameraChannelModel> GetChannelsForAlarmCode(object partition)
        {
            using (var unitOfWork = new UnitOfWork(XpoHelper.GetNewUnitOfWork().DataLayer))
            {
                // The criteria come from PrepareCriteria, given the partition and the Camera
                // member name; the cast requires partition to be an xpoPartition.
                CriteriaOperator filter = unitOfWork.PrepareCriteria((xpoPartition)partition, "Camera");
                XPCollection<xpoCameraChannel> xpo_camerachannels = new XPCollection<xpoCameraChannel>(unitOfWork, filter);
                return (from cc in xpo_camerachannels select new CameraChannelModel(cc, null)).ToList();
            }
        }
    }
}
