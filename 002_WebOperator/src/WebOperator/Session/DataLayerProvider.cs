using System;
using System.Web;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Helpers;
using DevExpress.Xpo.Metadata;
using WebOperator.DAL;
using DevExpress.Xpo.Metadata.Helpers;

namespace WebOperator.Session
{
    public class DataLayerProvider : IDataLayerProvider, IXPDictionaryProvider, IDisposable
    {
        public const string CurrentDb = "Postgre";
        public XPDictionary Dictionary { get; private set; }
        private IDisposable[] DisposableArr { get; set; }
        IDataLayer iDataLayer;

        public IDataLayer DataLayer { get { return iDataLayer; } set { iDataLayer = value; } }
        public DataLayerProvider()
        {
            Dictionary = new WebOpDcRuntime().Dict;

            new Universe();
        }

        /// <summary>
        /// Эта функция создает подключение к базе данных из строки подключения, настраивает элементы IDataLayer.
        /// И оборачивает их в потокобезопасный объект SimpleDataLayer
        /// Таким образом у XPO появляется необходимый глобальный доступ к данным
        /// </summary>
        /// <param name="dictionary"></param>
        public IDataLayer ConnectionProvider(XPDictionary dictionary)
        {
            //Если на момент вызова идет авторизация пользователя, то в текущем контексте нет объектов содержащих информацию 
            //о строке подключения и пароле бд, тогда берем значение по умолчанию
            var op = HttpContext.Current;
            var key = (op == null || op.Session == null || op.Session["DbKey"] == null) ? CurrentDb : (string)(op.Session["DbKey"]);

            var con = new ConnectionStrings(key);

            WebOperator.Controllers.JSonController.SessionLimit = key;
            WebOperator.Controllers.JSonController.CurrentDb = ConnectionStrings.ConnectionList[key.Split(':')[0]]; //При подконнекте к тестовой бд нужно учесть что код у базы все равно тот же: .Split(':')[0]]

            var conString = $"server={WebOperator.Controllers.JSonController.ServerForLocal};database={con.Name};user id=su;password={con.DbPass};{ConnectionStrings.ConnectionList[key.Split(':')[0]]}";

            IDisposable[] disposables;
            var store = XpoDefault.GetConnectionProvider(conString, AutoCreateOption.SchemaAlreadyExists, out disposables);
            DisposableArr = disposables;
            
            SimpleDataLayer dl = new SimpleDataLayer(dictionary, store);
            DataLayer = dl;

            { // Создаем XPO таблицы если их нет в базе и заполняем системными данными для первого запуска.
                new MigrationCore().UpdateTables();
                using (var uow = new UnitOfWork())
                {
                    new MigrationCore().FullingTables(uow);
                }
            }

            return dl;
        }

        public void Dispose()
        {
            if (DisposableArr != null)
                foreach (var disp in DisposableArr)
                    disp?.Dispose();
        }
    }
}
