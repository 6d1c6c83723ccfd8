/*
 * Maps table user_phonenumbers. Each row is one phone number owned by an xpoUser through column
 * userid, with an extension, notes of unlimited length and an aggregated collection of xpoAction
 * rows.
 */
using System;
using System.Runtime.CompilerServices;
using DevExpress.Xpo;
using System.Drawing;

namespace QuariNex.XpoData.Elnenix {
    [Persistent("user_phonenumbers")]
    public class xpoUserPhoneNumber : XPCustomObject {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void AfterConstruction() { }
        [Key(true)]
        public Int64 phonenumberid {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return 0;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        [Size(-1)]
        public string notes {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// The number passes through ORMDataModelCode.EncryptionDB like the user's name fields, and
        /// the 300 size limit applies to the stored form.
        /// </summary>
        [ValueConverter(typeof(ORMDataModelCode.EncryptionDB))]
        [Size(300)]
        public string phonenumber {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        public string extension {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// This is the reference end of PhoneNumberReferencesUser. xpoUser.PhoneNumbers is the
        /// aggregated collection end, so deleting the user deletes this row.
        /// </summary>
        [Persistent("userid")]
        [Association("PhoneNumberReferencesUser")]
        public xpoUser User {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set {
            }
        }
        /// <summary>
        /// Deleting a phone number also deletes its xpoAction rows.
        /// </summary>
        [Association("xpoActionReferencesxpoUserPhoneNumber")]
        [Aggregated]
        public XPCollection<xpoAction> xpoActions {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get {
                return null;
            }
        }

    }
}
