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
        internal IEnumerable<T> Source() { return Source(null); }

        /// <summary>
        /// The objects the query starts from; the criteria taken from its predicates narrows what is
        /// read (the predicates themselves still run over the objects).
        /// </summary>
        internal IEnumerable<T> Source(CriteriaOperator criteria)
        {
            List<object> loaded = session.GetObjects(session.GetClassInfo(typeof(T)), criteria, null, 0, 0, false).Cast<object>().ToList();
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
            Expression rewritten = new NullSafe().Visit(new RootReplacer(PredicateCriteria.Collect(expr)).Visit(expr));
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
            readonly Dictionary<object, CriteriaOperator> criteria;
            public RootReplacer(Dictionary<object, CriteriaOperator> criteria) { this.criteria = criteria; }

            protected override Expression VisitConstant(ConstantExpression node)
            {
                if (node.Value != null && node.Value.GetType().IsGenericType && node.Value.GetType().GetGenericTypeDefinition() == typeof(XPQuery<>))
                {
                    CriteriaOperator c;
                    criteria.TryGetValue(node.Value, out c);
                    object source = node.Value.GetType().GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .First(m => m.Name == "Source" && m.GetParameters().Length == 1).Invoke(node.Value, new object[] { c });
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

    /// <summary>
    /// Reads the simple predicates applied straight to a query root (Where, First, Count ... with a
    /// condition) as criteria: comparisons of members with values, joined by And/Or.
    /// </summary>
    internal static class PredicateCriteria
    {
        static readonly HashSet<string> predicateMethods = new HashSet<string> {
            "Where", "First", "FirstOrDefault", "Single", "SingleOrDefault", "Last", "LastOrDefault", "Count", "LongCount", "Any" };

        static readonly HashSet<Type> comparableTypes = new HashSet<Type> {
            typeof(string), typeof(DateTime), typeof(decimal), typeof(Guid), typeof(TimeSpan) };

        sealed class NotTranslatable : Exception { }

        public static Dictionary<object, CriteriaOperator> Collect(Expression expr)
        {
            Dictionary<object, CriteriaOperator> result = new Dictionary<object, CriteriaOperator>();
            Walk(expr, result);
            // a root used in more than one place keeps all its objects
            RootCounter counter = new RootCounter();
            counter.Visit(expr);
            foreach (object root in counter.Counts.Where(kv => kv.Value > 1).Select(kv => kv.Key)) result.Remove(root);
            return result;
        }

        static void Walk(Expression expr, Dictionary<object, CriteriaOperator> result)
        {
            MethodCallExpression call = expr as MethodCallExpression;
            if (call == null) return;
            foreach (Expression a in call.Arguments) Walk(a, result);
            if (call.Method.DeclaringType != typeof(Queryable) || !predicateMethods.Contains(call.Method.Name) || call.Arguments.Count != 2) return;
            object root = RootOf(call.Arguments[0]);
            if (root == null) return;
            LambdaExpression lambda = StripQuotes(call.Arguments[1]) as LambdaExpression;
            if (lambda == null || lambda.Parameters.Count != 1) return;
            CriteriaOperator c = TranslatePartial(lambda.Body, lambda.Parameters[0]);
            if (ReferenceEquals(c, null)) return;
            CriteriaOperator existing;
            result.TryGetValue(root, out existing);
            result[root] = GroupOperator.Combine(GroupOperatorType.And, existing, c);
        }

        /// <summary>The XPQuery a chain of Where calls starts from.</summary>
        static object RootOf(Expression e)
        {
            ConstantExpression c = e as ConstantExpression;
            if (c != null && c.Value != null && c.Value.GetType().IsGenericType && c.Value.GetType().GetGenericTypeDefinition() == typeof(XPQuery<>)) return c.Value;
            MethodCallExpression call = e as MethodCallExpression;
            if (call != null && call.Method.DeclaringType == typeof(Queryable) && call.Method.Name == "Where" && call.Arguments.Count == 2) return RootOf(call.Arguments[0]);
            return null;
        }

        static Expression StripQuotes(Expression e)
        {
            while (e.NodeType == ExpressionType.Quote) e = ((UnaryExpression)e).Operand;
            return e;
        }

        /// <summary>The translatable parts of a condition joined by And; null when nothing can be read.</summary>
        static CriteriaOperator TranslatePartial(Expression body, ParameterExpression p)
        {
            BinaryExpression b = body as BinaryExpression;
            if (b != null && b.NodeType == ExpressionType.AndAlso)
                return GroupOperator.Combine(GroupOperatorType.And, TranslatePartial(b.Left, p), TranslatePartial(b.Right, p));
            try { return Translate(body, p); }
            catch (NotTranslatable) { return null; }
        }

        static CriteriaOperator Translate(Expression e, ParameterExpression p)
        {
            e = StripConvert(e);
            switch (e.NodeType)
            {
                case ExpressionType.AndAlso:
                    return GroupOperator.Combine(GroupOperatorType.And, Translate(((BinaryExpression)e).Left, p), Translate(((BinaryExpression)e).Right, p));
                case ExpressionType.OrElse:
                    return GroupOperator.Combine(GroupOperatorType.Or, Translate(((BinaryExpression)e).Left, p), Translate(((BinaryExpression)e).Right, p));
                case ExpressionType.Equal: return Compare((BinaryExpression)e, p, BinaryOperatorType.Equal);
                case ExpressionType.NotEqual: return Compare((BinaryExpression)e, p, BinaryOperatorType.NotEqual);
                case ExpressionType.GreaterThan: return Compare((BinaryExpression)e, p, BinaryOperatorType.Greater);
                case ExpressionType.GreaterThanOrEqual: return Compare((BinaryExpression)e, p, BinaryOperatorType.GreaterOrEqual);
                case ExpressionType.LessThan: return Compare((BinaryExpression)e, p, BinaryOperatorType.Less);
                case ExpressionType.LessThanOrEqual: return Compare((BinaryExpression)e, p, BinaryOperatorType.LessOrEqual);
                case ExpressionType.MemberAccess:
                    if (e.Type == typeof(bool)) return new BinaryOperator(Property(e, p), new OperandValue(true), BinaryOperatorType.Equal);
                    break;
                case ExpressionType.Not:
                    {
                        Expression inner = StripConvert(((UnaryExpression)e).Operand);
                        if (inner.NodeType == ExpressionType.MemberAccess && inner.Type == typeof(bool))
                            return new BinaryOperator(Property(inner, p), new OperandValue(false), BinaryOperatorType.Equal);
                        break;
                    }
            }
            throw new NotTranslatable();
        }

        static CriteriaOperator Compare(BinaryExpression b, ParameterExpression p, BinaryOperatorType type)
        {
            if (b.Method != null && !comparableTypes.Contains(b.Method.DeclaringType)) throw new NotTranslatable();
            return new BinaryOperator(Operand(b.Left, p), Operand(b.Right, p), type);
        }

        static CriteriaOperator Operand(Expression e, ParameterExpression p)
        {
            e = StripConvert(e);
            if (!DependsOn(e, p))
            {
                object value;
                try { value = Expression.Lambda(e).Compile().DynamicInvoke(); }
                catch (Exception) { throw new NotTranslatable(); }
                return new OperandValue(value);
            }
            return Property(e, p);
        }

        static OperandProperty Property(Expression e, ParameterExpression p)
        {
            List<string> path = new List<string>();
            e = StripConvert(e);
            while (e is MemberExpression)
            {
                MemberExpression m = (MemberExpression)e;
                path.Insert(0, m.Member.Name);
                e = StripConvert(m.Expression);
            }
            if (e != p || path.Count == 0) throw new NotTranslatable();
            return new OperandProperty(string.Join(".", path));
        }

        static Expression StripConvert(Expression e)
        {
            while (e != null && (e.NodeType == ExpressionType.Convert || e.NodeType == ExpressionType.ConvertChecked))
                e = ((UnaryExpression)e).Operand;
            return e;
        }

        static bool DependsOn(Expression e, ParameterExpression p)
        {
            Finder f = new Finder(p);
            f.Visit(e);
            return f.Found;
        }

        sealed class RootCounter : ExpressionVisitor
        {
            public readonly Dictionary<object, int> Counts = new Dictionary<object, int>();
            protected override Expression VisitConstant(ConstantExpression node)
            {
                if (node.Value != null && node.Value.GetType().IsGenericType && node.Value.GetType().GetGenericTypeDefinition() == typeof(XPQuery<>))
                {
                    int n;
                    Counts.TryGetValue(node.Value, out n);
                    Counts[node.Value] = n + 1;
                }
                return node;
            }
        }

        sealed class Finder : ExpressionVisitor
        {
            readonly ParameterExpression p;
            public bool Found;
            public Finder(ParameterExpression p) { this.p = p; }
            protected override Expression VisitParameter(ParameterExpression node)
            {
                if (node == p) Found = true;
                return node;
            }
        }
    }
}
