// Stand-in for DevExpress XPO written for this project: writes persistent objects to their tables
// (insert with generated keys, update with the optimistic-lock column, delete or deferred delete,
// rows of many-to-many intermediate tables).
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Xpo.DB;
using DevExpress.Xpo.Metadata;

namespace DevExpress.Xpo
{
    internal sealed class ObjectWriter
    {
        static readonly Random random = new Random();
        readonly Session session;
        readonly PostgreSqlConnectionProvider provider;

        public ObjectWriter(Session session, PostgreSqlConnectionProvider provider)
        {
            this.session = session;
            this.provider = provider;
        }

        static string Q(string name) { return PostgreSqlConnectionProvider.QuoteName(name); }

        static IEnumerable<XPMemberInfo> Columns(PersistentBase pb)
        {
            return pb.ClassInfo.TableChain.SelectMany(t => t.OwnMembers).Distinct();
        }

        /// <summary>Values as they were read or last written, to find unsaved changes.</summary>
        public static void TakeSnapshot(PersistentBase pb)
        {
            Dictionary<string, object> snap = new Dictionary<string, object>();
            foreach (XPMemberInfo m in Columns(pb))
                snap[m.Name] = SnapshotValue(m, pb);
            pb.snapshot = snap;
        }

        static object SnapshotValue(XPMemberInfo m, PersistentBase pb)
        {
            object v = m.GetValue(pb);
            if (m.IsReferenceMember) return v;
            byte[] bytes = v as byte[];
            if (bytes != null) return bytes.Clone();
            return v;
        }

        public static bool HasChanges(PersistentBase pb)
        {
            if (pb.snapshot == null) return false;
            foreach (XPMemberInfo m in Columns(pb))
            {
                object old;
                if (!pb.snapshot.TryGetValue(m.Name, out old)) return true;
                object now = m.GetValue(pb);
                if (m.IsReferenceMember) { if (!ReferenceEquals(old, now)) return true; continue; }
                byte[] a = old as byte[], b = now as byte[];
                if (a != null || b != null)
                {
                    if (a == null || b == null || !a.SequenceEqual(b)) return true;
                    continue;
                }
                if (!Equals(old, now)) return true;
            }
            return false;
        }

        /// <summary>The objects in saving order: new objects they refer to come first.</summary>
        public static List<PersistentBase> OrderForSave(Session session, IEnumerable<PersistentBase> objects)
        {
            List<PersistentBase> result = new List<PersistentBase>();
            HashSet<PersistentBase> visiting = new HashSet<PersistentBase>();
            Action<PersistentBase> visit = null;
            visit = pb =>
            {
                if (pb == null || result.Contains(pb) || visiting.Contains(pb) || pb.IsDeleted) return;
                visiting.Add(pb);
                foreach (XPMemberInfo m in Columns(pb).Where(x => x.IsReferenceMember))
                {
                    PersistentBase target = m.GetValue(pb) as PersistentBase;
                    if (target != null && ReferenceEquals(target.Session, session) && session.IsNewObject(target)) visit(target);
                }
                result.Add(pb);
            };
            foreach (PersistentBase pb in objects) visit(pb);
            return result;
        }

        object Storage(XPMemberInfo m, PersistentBase pb)
        {
            object v = m.GetValue(pb);
            if (m.IsReferenceMember && m.Converter == null)
            {
                PersistentBase target = v as PersistentBase;
                if (target == null) return null;
                if (target.IsDeleted) return null;
                return target.ClassInfo.GetId(target);
            }
            return ValueMapper.ToStorage(m, v);
        }

        static List<KeyValuePair<string, object>> P() { return new List<KeyValuePair<string, object>>(); }

        static string Add(List<KeyValuePair<string, object>> ps, object value)
        {
            string name = "v" + ps.Count;
            ps.Add(new KeyValuePair<string, object>(name, value));
            return "@" + name;
        }

        public void Insert(PersistentBase pb)
        {
            XPClassInfo ci = pb.ClassInfo;
            List<XPClassInfo> chain = ci.TableChain.ToList();
            XPMemberInfo key = ci.KeyProperty;
            if (key == null) throw new Exceptions.KeyPropertyAbsentException(ci.FullName);
            if (key.IsAutoGenerate && key.StorageType == typeof(Guid))
            {
                object current = key.GetValue(pb);
                if (current == null || (Guid)current == Guid.Empty) SetLoaded(pb, key, Guid.NewGuid());
            }
            bool dbGenerated = key.IsAutoGenerate && key.StorageType != typeof(Guid);
            foreach (XPClassInfo table in chain)
            {
                List<KeyValuePair<string, object>> ps = P();
                List<string> cols = new List<string>(), vals = new List<string>();
                foreach (XPMemberInfo m in table.OwnMembers)
                {
                    if (m.IsKey && dbGenerated && table == chain[0]) continue;
                    cols.Add(Q(m.MappingField));
                    vals.Add(Add(ps, Storage(m, pb)));
                }
                if (table == chain[0] && table.OptimisticLocking)
                {
                    cols.Add(Q(XPClassInfo.OptimisticLockFieldName));
                    vals.Add(Add(ps, 0));
                }
                string sql = "INSERT INTO " + Q(table.TableName) + (cols.Count == 0 ? " DEFAULT VALUES" : " (" + string.Join(", ", cols) + ") VALUES (" + string.Join(", ", vals) + ")");
                if (table == chain[0] && dbGenerated)
                {
                    object id = provider.Scalar(sql + " RETURNING " + Q(key.MappingField), ps);
                    SetLoaded(pb, key, ValueMapper.ToMember(key.MemberType, id));
                }
                else provider.Execute(sql, ps);
            }
            pb.lockValue = 0;
        }

        public void UndoInsertKey(PersistentBase pb)
        {
            XPMemberInfo key = pb.ClassInfo.KeyProperty;
            if (key != null && key.IsAutoGenerate && key.StorageType != typeof(Guid))
                SetLoaded(pb, key, ValueMapper.ToMember(key.MemberType, null));
        }

        static void SetLoaded(PersistentBase pb, XPMemberInfo m, object value)
        {
            pb.loading++;
            try { m.SetValue(pb, value); } finally { pb.loading--; }
        }

        public void Update(PersistentBase pb)
        {
            if (pb.snapshot != null && !HasChanges(pb)) return;
            XPClassInfo ci = pb.ClassInfo;
            List<XPClassInfo> chain = ci.TableChain.ToList();
            object id = ci.GetId(pb);
            foreach (XPClassInfo table in chain)
            {
                List<KeyValuePair<string, object>> ps = P();
                List<string> sets = new List<string>();
                foreach (XPMemberInfo m in table.OwnMembers)
                {
                    if (m.IsKey) continue;
                    if (pb.snapshot != null && !MemberChanged(pb, m)) continue;
                    sets.Add(Q(m.MappingField) + " = " + Add(ps, Storage(m, pb)));
                }
                bool locking = table == chain[0] && table.OptimisticLocking;
                if (locking) sets.Add(Q(XPClassInfo.OptimisticLockFieldName) + " = " + Add(ps, pb.lockValue + 1));
                if (sets.Count == 0) continue;
                string where = Q(table.KeyProperty.MappingField) + " = " + Add(ps, id);
                if (locking)
                    where += " AND COALESCE(" + Q(XPClassInfo.OptimisticLockFieldName) + ", 0) = " + Add(ps, pb.lockValue);
                int count = provider.Execute("UPDATE " + Q(table.TableName) + " SET " + string.Join(", ", sets) + " WHERE " + where, ps);
                if (locking && count == 0) throw new DevExpress.Xpo.DB.Exceptions.LockingException();
            }
            if (chain[0].OptimisticLocking) pb.lockValue++;
        }

        static bool MemberChanged(PersistentBase pb, XPMemberInfo m)
        {
            object old;
            if (!pb.snapshot.TryGetValue(m.Name, out old)) return true;
            object now = m.GetValue(pb);
            if (m.IsReferenceMember) return !ReferenceEquals(old, now);
            byte[] a = old as byte[], b = now as byte[];
            if (a != null || b != null) return a == null || b == null || !a.SequenceEqual(b);
            return !Equals(old, now);
        }

        public void Delete(PersistentBase pb)
        {
            XPClassInfo ci = pb.ClassInfo;
            List<XPClassInfo> chain = ci.TableChain.ToList();
            object id = ci.GetId(pb);
            if (chain[0].DeferredDeletion)
            {
                List<KeyValuePair<string, object>> ps = P();
                int gc;
                lock (random) gc = random.Next(1, int.MaxValue);
                provider.Execute("UPDATE " + Q(chain[0].TableName) + " SET " + Q(XPClassInfo.GCRecordFieldName) + " = " + Add(ps, gc)
                    + " WHERE " + Q(chain[0].KeyProperty.MappingField) + " = " + Add(ps, id), ps);
                return;
            }
            for (int i = chain.Count - 1; i >= 0; i--)
            {
                List<KeyValuePair<string, object>> ps = P();
                provider.Execute("DELETE FROM " + Q(chain[i].TableName) + " WHERE " + Q(chain[i].KeyProperty.MappingField) + " = " + Add(ps, id), ps);
            }
        }

        public void WriteLink(Session.LinkChange lc)
        {
            ManyToManyInfo link = ManyToManyInfo.For(lc.Member);
            object ownerKey = lc.Owner.ClassInfo.GetId(lc.Owner);
            object itemKey = lc.Item.ClassInfo.GetId(lc.Item);
            List<KeyValuePair<string, object>> ps = P();
            if (lc.Add)
                provider.Execute("INSERT INTO " + Q(link.TableName) + " (" + Q(link.ThisColumn) + ", " + Q(link.OtherColumn) + ") VALUES (" + Add(ps, ownerKey) + ", " + Add(ps, itemKey) + ")", ps);
            else
                provider.Execute("DELETE FROM " + Q(link.TableName) + " WHERE " + Q(link.ThisColumn) + " = " + Add(ps, ownerKey) + " AND " + Q(link.OtherColumn) + " = " + Add(ps, itemKey), ps);
        }
    }
}
