using System;
using System.Collections.Generic;
using DevExpress.Data.Filtering;
using DevExpress.Xpo;
using Operators;

namespace Rights
{
    /// <summary>
    /// Droits d'accès de l'application : la liste des droits avec leur groupe, et la vérification des
    /// droits accordés à un opérateur (table OperatorRights, droits du modèle par défaut XX_).
    /// </summary>
    public static class ApplicationRights
    {
        /// <summary>
        /// Numéro de l'opérateur connecté.
        /// </summary>
        public static string user_id = "";

        /// <summary>
        /// Les droits : code du droit et groupe de droits.
        /// </summary>
        public static readonly string[,] RightsList =
        {
            { "OPERATOR_ADD", "OPERATOR" },
            { "OPERATOR_EDIT", "OPERATOR" },
            { "OPERATOR_DELETE", "OPERATOR" },
            { "RIGHT_EDIT", "RIGHT" }
        };

        /// <summary>
        /// Les groupes de droits présents dans la base.
        /// </summary>
        public static string[] RightCategories = new string[0];

        /// <summary>
        /// Les groupes de droits proposés pour les droits des opérateurs.
        /// </summary>
        public static string[] OperatorCategories { get { return RightCategories; } }

        /// <summary>
        /// Vérifie que chaque droit de la liste existe dans la table Right (il y est ajouté sinon) et
        /// retourne les groupes de droits.
        /// </summary>
        public static string[] CheckRightsCategories()
        {
            List<string> categories = new List<string>();
            using (UnitOfWork uow = new UnitOfWork())
            {
                for (int i = 0; i < RightsList.GetLength(0); i++)
                {
                    if (uow.FindObject<Right>(CriteriaOperator.Parse("RightCode = ?", RightsList[i, 0])) == null)
                        new Right(uow) { RightCode = RightsList[i, 0], RightName = RightsList[i, 1] };
                    if (!categories.Contains(RightsList[i, 1]))
                        categories.Add(RightsList[i, 1]);
                }
                uow.CommitChanges();
            }
            return categories.ToArray();
        }

        /// <summary>
        /// Identifiant du droit dans la table Right.
        /// </summary>
        public static object FindID(string right)
        {
            using (Session session = new Session())
            {
                Right found = session.FindObject<Right>(CriteriaOperator.Parse("RightCode = ?", right));
                return found == null ? null : (object)found.ID;
            }
        }

        /// <summary>
        /// Indique si l'opérateur connecté a le droit.
        /// </summary>
        public static bool CheckRight(string right)
        {
            long user;
            if (!long.TryParse(user_id, out user))
                return false;
            using (Session session = new Session())
                return session.FindObject<OperatorRight>(CriteriaOperator.Parse("Operator = ? and Right = ? and Granted = true", user, "XX_" + right)) != null;
        }

        /// <summary>
        /// 1 si l'opérateur connecté a le droit sur cet opérateur : il a lui-même le droit, et
        /// l'opérateur n'a aucun droit qui ne lui soit accordé (il ne lui est pas supérieur) ; 0 sinon.
        /// </summary>
        public static int CheckOperatorSecurity(string operatorNumber, string right)
        {
            long number, user;
            if (!long.TryParse(operatorNumber, out number) || !long.TryParse(user_id, out user))
                return 0;
            using (Session session = new Session())
            {
                if (session.FindObject<OperatorRight>(CriteriaOperator.Parse("Operator = ? and Right = ? and Granted = true", user, "XX_" + right)) == null)
                    return 0;
                foreach (OperatorRight granted in new XPCollection<OperatorRight>(session, CriteriaOperator.Parse("Operator = ? and Granted = true", number)))
                    if (session.FindObject<OperatorRight>(CriteriaOperator.Parse("Operator = ? and Right = ? and Granted = true", user, granted.Right)) == null)
                        return 0;
                return 1;
            }
        }
    }
}
