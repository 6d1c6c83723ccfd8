/*
 * Connects to the database configured in the settings file and application configuration, updates
 * the tables of the three operator classes, records the logged-in operator from the command line,
 * then runs the operator management form.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Xpo.DB;
using QuariNex;
using QuariNex.XpoData.Elnenix;

namespace Operators
{
    /// <summary>
    /// Gestionale des accès utilisateurs au logiciel.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            // Base de données : settings.ini (emplacement, port, utilisateur, nom) et mot de passe de la configuration
            ElnenixSettings.InitializeDbSettings();
            // Every occurrence of each placeholder is replaced with values that
            // InitializeDbSettings has just loaded, so that call must come first. If dbPassword is
            // absent, Replace with null removes the placeholder.
            ConnectionHelper.Connect(AutoCreateOption.DatabaseAndSchema, ConnectionHelper.ConnectionString
                .Replace("localhost", ElnenixSettings.DbLocation).Replace("dbport", ElnenixSettings.DbPort)
                .Replace("dbuser", ElnenixSettings.DbUser).Replace("dbname", ElnenixSettings.DbName)
                .Replace("dbpassword", ConfigurationManager.AppSettings["dbPassword"]));
            ((BaseDataLayer)XpoDefault.DataLayer).UpdateSchema(false, XpoDefault.DataLayer.Dictionary.GetClassInfo(typeof(Operator)),
                XpoDefault.DataLayer.Dictionary.GetClassInfo(typeof(OperatorRight)), XpoDefault.DataLayer.Dictionary.GetClassInfo(typeof(RightTemplate)));

            // Opérateur connecté : premier argument
            string[] args = Environment.GetCommandLineArgs();
            // args[0] is the program path, so the operator id is args[1]. Without it, user_id
            // keeps its existing value.
            if (args.Length > 1)
                Rights.ApplicationRights.user_id = args[1];

            Application.EnableVisualStyles();
            Application.Run(new frmOperatorManagement());
        }
    }
}
