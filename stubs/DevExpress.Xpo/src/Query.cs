// Stand-in for DevExpress XPO written for this project: XPQuery<T>, LINQ over the objects of a class,
// run in memory over the objects read from the database.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Data.Filtering;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.Xpo
{
    public class XPQuery<T> : IOrderedQueryable<T>, IQueryProvider
    {
        readonly Session session;
        readonly Expression expression;
        readonly bool inTransaction;

        public XPQuery(Session session) : this(session, false) { }
        public XPQuery(Session session, bool inTransaction)
        {
            this.session = session;
            this.inTransaction = inTransaction;
            expression = Expression.Constant(this, typeof(IQueryable<T>));
        }
        public XPQuery(IDataLayer dataLayer) : this(new Session(dataLayer)) { }

        public Session Session { get { return session; } }

        Type IQueryable.ElementType { get { return typeof(T); } }
        Expression IQueryable.Expression { get { return expression; } }
        IQueryProvider IQueryable.Provider { get { return this; } }

        /// <summary>The objects the query starts from.</summary>
        internal IEnumerable<T> Source()
        {
            List<object> loaded = session.GetObjects(session.GetClassInfo(typeof(T)), null, null, 0, 0, false).Cast<object>().ToList();
            if (inTransaction)
            {
                foreach (PersistentBase pb in session.AllObjects)
                    if (pb is T && !pb.IsDeleted && !loaded.Contains(pb)) loaded.Add(pb);
                loaded.RemoveAll(o => ((PersistentBase)o).IsDeleted);
            }
            return loaded.Cast<T>();
        }

        public IEnumerator<T> GetEnumerator() { return Source().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }

        IQueryable IQueryProvider.CreateQuery(Expression expr)
        {
            Type element = GetElementType(expr.Type);
            return (IQueryable)Activator.CreateInstance(typeof(XPQueryable<>).MakeGenericType(element), new object[] { this, expr });
        }

        IQueryable<TElement> IQueryProvider.CreateQuery<TElement>(Expression expr) { return new XPQueryable<TElement>(this, expr); }

        object IQueryProvider.Execute(Expression expr) { return Run(expr); }

        TResult IQueryProvider.Execute<TResult>(Expression expr) { return (TResult)Run(expr); }

        /// <summary>Replaces the query roots with the loaded objects and runs the expression with LINQ to objects.</summary>
        internal object Run(Expression expr)
        {
            Expression rewritten = new NullSafe().Visit(new RootReplacer().Visit(expr));
            return Expression.Lambda(rewritten).Compile().DynamicInvoke();
        }

        static Type GetElementType(Type seqType)
        {
            Type ienum = seqType.GetInterfaces().Concat(new[] { seqType })
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return ienum == null ? seqType : ienum.GetGenericArguments()[0];
        }

        /// <summary>
        /// A path through a null reference gives the default value instead of throwing, as the
        /// database query would give null.
        /// </summary>
        sealed class NullSafe : ExpressionVisitor
        {
            static bool Guard(Expression inner)
            {
                return inner != null && !inner.Type.IsValueType && !(inner is ParameterExpression) && !(inner is ConstantExpression)
                    && !typeof(IQueryable).IsAssignableFrom(inner.Type);
            }

            protected override Expression VisitMember(MemberExpression node)
            {
                Expression inner = Visit(node.Expression);
                Expression updated = node.Update(inner);
                if (!Guard(inner)) return updated;
                return Expression.Condition(Expression.Equal(inner, Expression.Constant(null, inner.Type)), Expression.Default(node.Type), updated);
            }

            protected override Expression VisitMethodCall(MethodCallExpression node)
            {
                Expression obj = Visit(node.Object);
                IEnumerable<Expression> args = Visit(node.Arguments);
                Expression updated = node.Update(obj, args);
                if (!Guard(obj) || node.Type == typeof(void)) return updated;
                return Expression.Condition(Expression.Equal(obj, Expression.Constant(null, obj.Type)), Expression.Default(node.Type), updated);
            }
        }

        sealed class RootReplacer : ExpressionVisitor
        {
            protected override Expression VisitConstant(ConstantExpression node)
            {
                if (node.Value != null && node.Value.GetType().IsGenericType && node.Value.GetType().GetGenericTypeDefinition() == typeof(XPQuery<>))
                {
                    object source = node.Value.GetType().GetMethod("Source", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(node.Value, null);
                    Type element = node.Value.GetType().GetGenericArguments()[0];
                    object list = typeof(Enumerable).GetMethod("ToList").MakeGenericMethod(element).Invoke(null, new[] { source });
                    object queryable = typeof(Queryable).GetMethods().First(m => m.Name == "AsQueryable" && m.IsGenericMethod).MakeGenericMethod(element).Invoke(null, new[] { list });
                    return Expression.Constant(queryable, node.Type);
                }
                return base.VisitConstant(node);
            }
        }
    }

    internal sealed class XPQueryable<T> : IOrderedQueryable<T>
    {
        readonly IQueryProvider provider;
        readonly Expression expression;

        public XPQueryable(IQueryProvider provider, Expression expression)
        {
            this.provider = provider; this.expression = expression;
        }

        public Type ElementType { get { return typeof(T); } }
        public Expression Expression { get { return expression; } }
        public IQueryProvider Provider { get { return provider; } }
        public IEnumerator<T> GetEnumerator() { return ((IEnumerable<T>)provider.Execute(expression)).GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
