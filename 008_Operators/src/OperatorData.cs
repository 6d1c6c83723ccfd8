using System;
using DevExpress.Xpo;

namespace Operators
{
    /// <summary>
    /// Opérateur du logiciel (table Operator). Le numéro est attribué par la base, à la suite des
    /// numéros existants.
    /// </summary>
    [Persistent("operator")]
    public class Operator : XPLiteObject
    {
        public Operator(Session session) : base(session) { }

        [Key(true), Persistent("operatornumber")]
        public long OperatorNumber { get; set; }
        public bool active { get; set; }
        public bool autologin { get; set; }
        public bool deadman { get; set; }
        public string password { get; set; }
        public string firstname { get; set; }
        public string lastname { get; set; }
        public string email { get; set; }
        public string phonenumber { get; set; }
        public string extension { get; set; }
        public string sipextension { get; set; }
        public string forceauto { get; set; }
        public DateTime so_last_update { get; set; }
    }

    /// <summary>
    /// Droit d'accès (table Right) : son code (OPERATOR_ADD, ...) et le groupe de droits auquel il
    /// appartient (RightName).
    /// </summary>
    public class Right : XPLiteObject
    {
        public Right(Session session) : base(session) { }

        [Key(true), Persistent("idright")]
        public int ID { get; set; }
        [Persistent("rightname")]
        public string RightName { get; set; }
        [Persistent("rightcode")]
        public string RightCode { get; set; }
    }

    /// <summary>
    /// Droit d'un opérateur (table OperatorRights) : la clé primaire est le numéro d'opérateur avec
    /// le code du droit préfixé du modèle (XX_ pour le modèle par défaut).
    /// </summary>
    [Persistent("operatorrights")]
    public class OperatorRight : XPLiteObject
    {
        public OperatorRight(Session session) : base(session) { }

        [Key(true), Persistent("oid")]
        public int Oid { get; set; }
        [Persistent("operator"), Indexed("Right", Unique = true)]
        public long Operator { get; set; }
        [Persistent("right")]
        public string Right { get; set; }
        [Persistent("idright")]
        public Right IDRight { get; set; }
        [Persistent("granted")]
        public bool Granted { get; set; }
        public DateTime so_last_update { get; set; }
    }

    /// <summary>
    /// Modèles de droits (table RightTemplate), proposés par numéro de modèle.
    /// </summary>
    [Persistent("righttemplate")]
    public class RightTemplate : XPLiteObject
    {
        public RightTemplate(Session session) : base(session) { }

        [Key(true), Persistent("oid")]
        public int Oid { get; set; }
        [Persistent("templatenumber")]
        public int TemplateNumber { get; set; }
    }
}
