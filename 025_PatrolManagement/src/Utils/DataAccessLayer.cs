/*
 * The database of the guard programs: the same connection the patrol server (018) opens, built by
 * LogManager's DatabaseConnectionHelper from the Elnenix settings. XPODataOperations opens units
 * of work on it and finds objects by key.
 */
namespace PatrolManagement
{
    using DevExpress.Xpo;
    using LogManager;

    public static class DataAccessLayer
    {
        public static string ConnectionString
        {
            get
            {
                DatabaseConnectionHelper.InitDb();
                return DatabaseConnectionHelper.GetConnectionString();
            }
        }
    }

    public static class XPODataOperations
    {
        public static UnitOfWork uowConnect()
        {
            UnitOfWork uow = new UnitOfWork();
            uow.ConnectionString = DataAccessLayer.ConnectionString;
            return uow;
        }

        public static T GetDataByID<T, TKey>(this Session session, TKey id)
        {
            return session.GetObjectByKey<T>(id);
        }
    }
}
