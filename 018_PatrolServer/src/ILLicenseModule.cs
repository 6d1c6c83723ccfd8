/*
 * Imports XPO namespaces and declares an empty class with no members.
 */
using DevExpress.Xpo.DB.Helpers;
using DevExpress.Xpo.DB;
using DevExpress.Xpo;

class ILLicenseModule { }
