/*
 * Splits a colon-separated key into a database kind, a database name and a password, and checks
 * the kind against ConnectionList. For example, "Postgre:main:a:b" gives kind "Postgre", Name
 * "main" (or "main_Test" when JSonController.HandlingStatus is Test) and DbPass "a:b".
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace WebOperator.Session
{
    public class ConnectionStrings
    {
        public string Name { get; private set; }
        public string DbPass { get; private set; }
        /// <summary>
        /// Квадратные скобки пишем сами, как и обертки вокруг строковых констант включая те что относятся к селекторам
        /// </summary>
        public static readonly Dictionary<string, string> ConnectionList = new Dictionary<string, string>
        {
            { "Postgre", "identifier_class=XPObjectIdentifierValue3;connection pooling=false;Persist Security Info=True;Max Pool Size=4; selectormethod=([[OperatorRights]].[[RightSelector]](customkey))" },
            { "MSEXPRESS", "identifier_class=XPObjectIdentifierValue3;connection pooling=false;Persist Security Info=True;selectormethod=([[OperatorRights]].[[RightSelector3]](customkey))" },
        };

        public ConnectionStrings(string key)
        {
            var conParts = key.Split(':');
            var isTest = WebOperator.Controllers.JSonController.HandlingStatus == Admin_production.Controllers.HttpCommands.HandlingStatus.Test;

            var resKey = conParts[0];
            // A key with no second part gives an empty name, which still gets the "_Test" suffix
            // in test mode.
            var name = conParts.ElementAtOrDefault(1) ?? string.Empty;
            Name = isTest ? $"{name}_Test" : name;

            // Joining every part after the second keeps colons that belong to the password; an
            // empty result falls back to the dbPassword app setting.
            DbPass = string.Join(":", conParts.Skip(2));
            DbPass = DbPass == "" ? System.Configuration.ConfigurationManager.AppSettings["dbPassword"] : DbPass;

            // The kind is checked only after Name and DbPass are set, so an unknown kind throws
            // KeyNotFoundException.
            if (!ConnectionList.ContainsKey(resKey))
                throw new KeyNotFoundException($"Database kind '{resKey}' doesn't exist. Please, look at the WebAdmin ConnectionStrings.cs file.");
        }
    }
}
