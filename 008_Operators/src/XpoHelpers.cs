using System;
using System.Collections.Generic;
using System.Reflection;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using DevExpress.Xpo.Metadata;

namespace Operators
{
    /// <summary>
    /// Objet persistant désigné par son type : chargé par un critère, ou créé dans la session quand
    /// aucun objet n'y répond ; ses membres sont écrits par leur nom.
    /// </summary>
    public class SimpleXpObject
    {
        private readonly Session session;
        private readonly PersistentBase obj;

        public SimpleXpObject(Session session, Type objectType) : this(session, objectType, null, false)
        {
        }

        public SimpleXpObject(Session session, Type objectType, CriteriaOperator criteria, bool selectDeleted)
        {
            this.session = session;
            if (!ReferenceEquals(criteria, null))
                obj = session.FindObject(objectType, criteria, selectDeleted) as PersistentBase;
            if (obj == null)
                obj = (PersistentBase)Activator.CreateInstance(objectType, session);
        }

        public object Object { get { return obj; } }

        /// <summary>
        /// Écrit un membre ; pour une référence, la valeur peut être la clé de l'objet référencé.
        /// </summary>
        public void SetMemberValue(string memberName, object value)
        {
            XPMemberInfo member = obj.ClassInfo.FindMember(memberName);
            if (member != null && member.ReferenceType != null && value != null && !(value is PersistentBase))
                value = session.GetObjectByKey(member.ReferenceType.ClassType, value);
            obj.SetMemberValue(memberName, value);
        }
    }

    /// <summary>
    /// Suite de requêtes SQL exécutées ensemble, dans l'ordre, dans une transaction.
    /// </summary>
    public class Query
    {
        private readonly List<string> statements = new List<string>();

        public void Add(string sql)
        {
            statements.Add(sql);
        }

        public void Run()
        {
            using (UnitOfWork uow = new UnitOfWork())
            {
                uow.BeginTransaction();
                foreach (string sql in statements)
                    uow.ExecuteNonQuery(sql);
                uow.CommitTransaction();
            }
            statements.Clear();
        }
    }

    public static class Xpo
    {
        /// <summary>
        /// Nombre de lignes de la table dont la colonne a une valeur, pour la condition donnée.
        /// </summary>
        public static int xpQuery(string table, string column, string condition)
        {
            using (Session session = new Session())
                return Convert.ToInt32(session.ExecuteScalar("SELECT COUNT(" + column + ") FROM " + table + " WHERE " + condition));
        }

        /// <summary>
        /// Indique si un objet de la collection a ces valeurs de clé primaire : les membres de
        /// l'index unique de sa classe, dans leur ordre.
        /// </summary>
        public static bool PrimaryKeyExistsInCollection(this XPBaseCollection collection, object[] keyValues)
        {
            List<string> keyMembers = new List<string>();
            foreach (PropertyInfo property in collection.ObjectType.GetProperties())
            {
                IndexedAttribute index = (IndexedAttribute)Attribute.GetCustomAttribute(property, typeof(IndexedAttribute));
                if (index == null || !index.Unique) continue;
                keyMembers.Add(property.Name);
                keyMembers.AddRange(index.AdditionalFields.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries));
                break;
            }
            foreach (PersistentBase item in collection)
            {
                bool same = true;
                for (int i = 0; i < keyMembers.Count && same; i++)
                    same = Equals(Convert.ToString(item.GetMemberValue(keyMembers[i])), Convert.ToString(keyValues[i]));
                if (same) return true;
            }
            return false;
        }
    }
}
