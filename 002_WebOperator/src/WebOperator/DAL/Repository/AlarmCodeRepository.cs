using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Web.Configuration;

using DevExpress.Data.Filtering;
using DevExpress.Xpo;

using QuariNex;
using QuariNex.XpoData.Elnenix;
using QuariNex.XpoData.Elnenix.Types;

using WebOperator.Models.ViewModels;

namespace WebOperator.DAL.Repository
{
    //
    // Alarm Code Repository
    // Main alarm definitions
    //

    public class AlarmCodeRepository : BaseRepository<xpoAlarmCode, AlarmCodeModel>
    {
    }
}
