// Stand-in for DevExpress XPO written for this project: evaluates a criteria operator tree on an
// object (properties, paths through references, collections, functions), as XPO does in memory.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering.Helpers
{
    /// <summary>Reads members of the evaluated objects; the XPO side plugs persistent objects in here.</summary>
    public interface IEvaluatorDataAccess
    {
        bool TryGetValue(object target, string memberName, out object value);
        object GetKeyForComparison(object value);
    }

    public class ExpressionEvaluator
    {
        readonly CriteriaOperator criteria;
        readonly bool caseSensitive;
        internal static IEvaluatorDataAccess DataAccess;

        public ExpressionEvaluator(CriteriaOperator criteria) : this(criteria, true) { }
        public ExpressionEvaluator(CriteriaOperator criteria, bool caseSensitive)
        {
            this.criteria = criteria;
            this.caseSensitive = caseSensitive;
        }
        public ExpressionEvaluator(System.ComponentModel.PropertyDescriptorCollection properties, CriteriaOperator criteria) : this(criteria) { }
        public ExpressionEvaluator(System.ComponentModel.PropertyDescriptorCollection properties, CriteriaOperator criteria, bool caseSensitive) : this(criteria, caseSensitive) { }

        public object Evaluate(object target) { return Eval(criteria, new List<object> { target }); }

        public bool Fit(object target)
        {
            if (ReferenceEquals(criteria, null)) return true;
            return IsTrue(Evaluate(target));
        }

        public ICollection Filter(IEnumerable source)
        {
            List<object> result = new List<object>();
            foreach (object o in source) if (Fit(o)) result.Add(o);
            return result;
        }

        static bool IsTrue(object value) { return value is bool && (bool)value; }

        object Eval(CriteriaOperator op, List<object> ctx)
        {
            if (ReferenceEquals(op, null)) return null;
            OperandValue v = op as OperandValue;
            if (v != null) return v.Value;
            OperandProperty p = op as OperandProperty;
            if (p != null) return GetPath(ctx, p.PropertyName);
            GroupOperator g = op as GroupOperator;
            if (g != null)
            {
                if (g.OperatorType == GroupOperatorType.And)
                {
                    foreach (CriteriaOperator o in g.Operands) if (!IsTrue(Eval(o, ctx))) return false;
                    return true;
                }
                foreach (CriteriaOperator o in g.Operands) if (IsTrue(Eval(o, ctx))) return true;
                return false;
            }
            BinaryOperator b = op as BinaryOperator;
            if (b != null) return EvalBinary(b.OperatorType, Eval(b.LeftOperand, ctx), Eval(b.RightOperand, ctx));
            UnaryOperator u = op as UnaryOperator;
            if (u != null)
            {
                object val = Eval(u.Operand, ctx);
                switch (u.OperatorType)
                {
                    case UnaryOperatorType.IsNull: return val == null || val is DBNull;
                    case UnaryOperatorType.Not: return val == null ? (object)null : !IsTrue(val);
                    case UnaryOperatorType.Minus: return val == null ? null : Arith(BinaryOperatorType.Minus, 0, val);
                    case UnaryOperatorType.Plus: return val;
                    default: return val == null ? null : (object)~Convert.ToInt64(val);
                }
            }
            InOperator inOp = op as InOperator;
            if (inOp != null)
            {
                object left = Eval(inOp.LeftOperand, ctx);
                foreach (CriteriaOperator o in inOp.Operands)
                    if (AreEqual(left, Eval(o, ctx))) return true;
                return false;
            }
            BetweenOperator bt = op as BetweenOperator;
            if (bt != null)
            {
                object test = Eval(bt.TestExpression, ctx);
                object lo = Eval(bt.BeginExpression, ctx), hi = Eval(bt.EndExpression, ctx);
                if (test == null || lo == null || hi == null) return false;
                return Compare(test, lo) >= 0 && Compare(test, hi) <= 0;
            }
            FunctionOperator f = op as FunctionOperator;
            if (f != null) return EvalFunction(f, ctx);
            AggregateOperand a = op as AggregateOperand;
            if (a != null) return EvalAggregate(a, ctx);
            throw new NotSupportedException("Criteria node " + op.GetType().Name);
        }

        object GetPath(List<object> ctx, string path)
        {
            int level = ctx.Count - 1;
            while (path.StartsWith("^."))
            {
                level--;
                path = path.Substring(2);
            }
            if (path == "^") return level - 1 >= 0 ? ctx[level - 1] : null;
            object current = level >= 0 ? ctx[level] : null;
            foreach (string part in path.Split('.'))
            {
                if (current == null) return null;
                if (part == "This") continue;
                current = GetMember(current, part);
            }
            return current;
        }

        object GetMember(object target, string name)
        {
            object value;
            if (DataAccess != null && DataAccess.TryGetValue(target, name, out value)) return value;
            System.Data.DataRow row = target as System.Data.DataRow;
            if (row != null) return row[name] is DBNull ? null : row[name];
            IDictionary dict = target as IDictionary;
            if (dict != null) return dict.Contains(name) ? dict[name] : null;
            Type type = target.GetType();
            PropertyInfo pi = type.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                ?? type.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (pi != null && pi.GetIndexParameters().Length == 0) return pi.GetValue(target, null);
            FieldInfo fi = type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                ?? type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (fi != null) return fi.GetValue(target);
            System.ComponentModel.PropertyDescriptor pd = System.ComponentModel.TypeDescriptor.GetProperties(target).Find(name, true);
            if (pd != null) return pd.GetValue(target);
            throw new InvalidPropertyPathException("Property '" + name + "' not found on " + type.FullName);
        }

        object EvalAggregate(AggregateOperand a, List<object> ctx)
        {
            IEnumerable items;
            if (a.IsTopLevel) items = new object[0];
            else items = GetPath(ctx, a.CollectionProperty.PropertyName) as IEnumerable;
            List<object> matching = new List<object>();
            if (items != null)
                foreach (object item in items)
                {
                    List<object> inner = new List<object>(ctx) { item };
                    if (ReferenceEquals(a.Condition, null) || IsTrue(Eval(a.Condition, inner))) matching.Add(item);
                }
            switch (a.AggregateType)
            {
                case Aggregate.Exists: return matching.Count > 0;
                case Aggregate.Count: return matching.Count;
            }
            List<object> values = new List<object>();
            foreach (object item in matching)
            {
                object val = Eval(a.AggregatedExpression, new List<object>(ctx) { item });
                if (val != null) values.Add(val);
            }
            switch (a.AggregateType)
            {
                case Aggregate.Single: return values.Count > 0 ? values[0] : null;
                case Aggregate.Max: return values.Count == 0 ? null : values.Aggregate((x, y) => Compare(x, y) >= 0 ? x : y);
                case Aggregate.Min: return values.Count == 0 ? null : values.Aggregate((x, y) => Compare(x, y) <= 0 ? x : y);
                case Aggregate.Sum: return values.Count == 0 ? (object)0 : values.Aggregate((x, y) => Arith(BinaryOperatorType.Plus, x, y));
                default:
                    if (values.Count == 0) return null;
                    return values.Select(x => Convert.ToDouble(x, CultureInfo.InvariantCulture)).Average();
            }
        }

        object EvalFunction(FunctionOperator f, List<object> ctx)
        {
            List<CriteriaOperator> ops = f.Operands;
            Func<int, object> arg = i => i < ops.Count ? Eval(ops[i], ctx) : null;
            DateTime today = DateTime.Today;
            switch (f.OperatorType)
            {
                case FunctionOperatorType.Iif:
                    for (int i = 0; i + 1 < ops.Count; i += 2)
                        if (IsTrue(Eval(ops[i], ctx))) return Eval(ops[i + 1], ctx);
                    return ops.Count % 2 == 1 ? Eval(ops[ops.Count - 1], ctx) : null;
                case FunctionOperatorType.IsNull:
                    {
                        object x = arg(0);
                        if (ops.Count == 1) return x == null || x is DBNull;
                        return x ?? arg(1);
                    }
                case FunctionOperatorType.IsNullOrEmpty: { object x = arg(0); return x == null || x.ToString().Length == 0; }
                case FunctionOperatorType.Trim: { object x = arg(0); return x == null ? null : x.ToString().Trim(); }
                case FunctionOperatorType.Len: { object x = arg(0); return x == null ? null : (object)x.ToString().Length; }
                case FunctionOperatorType.Upper: { object x = arg(0); return x == null ? null : x.ToString().ToUpper(); }
                case FunctionOperatorType.Lower: { object x = arg(0); return x == null ? null : x.ToString().ToLower(); }
                case FunctionOperatorType.Concat: return string.Concat(ops.Select(o => Convert.ToString(Eval(o, ctx), CultureInfo.InvariantCulture)));
                case FunctionOperatorType.ToStr: { object x = arg(0); return x == null ? null : Convert.ToString(x, CultureInfo.InvariantCulture); }
                case FunctionOperatorType.Substring:
                    {
                        object x = arg(0);
                        if (x == null) return null;
                        string s = x.ToString();
                        int start = Convert.ToInt32(arg(1));
                        return ops.Count > 2 ? s.Substring(start, Convert.ToInt32(arg(2))) : s.Substring(start);
                    }
                case FunctionOperatorType.Replace: { object x = arg(0); return x == null ? null : x.ToString().Replace(Convert.ToString(arg(1)), Convert.ToString(arg(2))); }
                case FunctionOperatorType.CharIndex:
                    {
                        object needle = arg(0), hay = arg(1);
                        if (needle == null || hay == null) return null;
                        return ops.Count > 2 ? hay.ToString().IndexOf(needle.ToString(), Convert.ToInt32(arg(2)), StringComparison.Ordinal) : hay.ToString().IndexOf(needle.ToString(), StringComparison.Ordinal);
                    }
                case FunctionOperatorType.StartsWith: { object x = arg(0), y = arg(1); return x != null && y != null && x.ToString().StartsWith(y.ToString(), Cmp); }
                case FunctionOperatorType.EndsWith: { object x = arg(0), y = arg(1); return x != null && y != null && x.ToString().EndsWith(y.ToString(), Cmp); }
                case FunctionOperatorType.Contains: { object x = arg(0), y = arg(1); return x != null && y != null && x.ToString().IndexOf(y.ToString(), Cmp) >= 0; }
                case FunctionOperatorType.PadLeft: { object x = arg(0); return x == null ? null : x.ToString().PadLeft(Convert.ToInt32(arg(1)), ops.Count > 2 ? Convert.ToChar(arg(2)) : ' '); }
                case FunctionOperatorType.PadRight: { object x = arg(0); return x == null ? null : x.ToString().PadRight(Convert.ToInt32(arg(1)), ops.Count > 2 ? Convert.ToChar(arg(2)) : ' '); }
                case FunctionOperatorType.Abs: { object x = arg(0); return x == null ? null : (object)Math.Abs(Convert.ToDecimal(x)); }
                case FunctionOperatorType.Round: { object x = arg(0); return x == null ? null : (object)Math.Round(Convert.ToDecimal(x), ops.Count > 1 ? Convert.ToInt32(arg(1)) : 0); }
                case FunctionOperatorType.Floor: { object x = arg(0); return x == null ? null : (object)Math.Floor(Convert.ToDecimal(x)); }
                case FunctionOperatorType.Ceiling: { object x = arg(0); return x == null ? null : (object)Math.Ceiling(Convert.ToDecimal(x)); }
                case FunctionOperatorType.Max: { object x = arg(0), y = arg(1); return x == null ? y : y == null ? x : Compare(x, y) >= 0 ? x : y; }
                case FunctionOperatorType.Min: { object x = arg(0), y = arg(1); return x == null ? y : y == null ? x : Compare(x, y) <= 0 ? x : y; }
                case FunctionOperatorType.ToInt: { object x = arg(0); return x == null ? null : (object)Convert.ToInt32(x, CultureInfo.InvariantCulture); }
                case FunctionOperatorType.ToLong: { object x = arg(0); return x == null ? null : (object)Convert.ToInt64(x, CultureInfo.InvariantCulture); }
                case FunctionOperatorType.ToDouble: { object x = arg(0); return x == null ? null : (object)Convert.ToDouble(x, CultureInfo.InvariantCulture); }
                case FunctionOperatorType.ToFloat: { object x = arg(0); return x == null ? null : (object)Convert.ToSingle(x, CultureInfo.InvariantCulture); }
                case FunctionOperatorType.ToDecimal: { object x = arg(0); return x == null ? null : (object)Convert.ToDecimal(x, CultureInfo.InvariantCulture); }
                case FunctionOperatorType.Now: case FunctionOperatorType.LocalDateTimeNow: return DateTime.Now;
                case FunctionOperatorType.UtcNow: return DateTime.UtcNow;
                case FunctionOperatorType.Today: case FunctionOperatorType.LocalDateTimeToday: return today;
                case FunctionOperatorType.LocalDateTimeYesterday: return today.AddDays(-1);
                case FunctionOperatorType.LocalDateTimeTomorrow: return today.AddDays(1);
                case FunctionOperatorType.LocalDateTimeDayAfterTomorrow: return today.AddDays(2);
                case FunctionOperatorType.LocalDateTimeThisWeek: return WeekStart(today);
                case FunctionOperatorType.LocalDateTimeLastWeek: return WeekStart(today).AddDays(-7);
                case FunctionOperatorType.LocalDateTimeNextWeek: return WeekStart(today).AddDays(7);
                case FunctionOperatorType.LocalDateTimeTwoWeeksAway: return WeekStart(today).AddDays(14);
                case FunctionOperatorType.LocalDateTimeThisMonth: return new DateTime(today.Year, today.Month, 1);
                case FunctionOperatorType.LocalDateTimeNextMonth: return new DateTime(today.Year, today.Month, 1).AddMonths(1);
                case FunctionOperatorType.LocalDateTimeThisYear: return new DateTime(today.Year, 1, 1);
                case FunctionOperatorType.LocalDateTimeNextYear: return new DateTime(today.Year + 1, 1, 1);
                case FunctionOperatorType.GetDate: { object x = arg(0); return x == null ? null : (object)((DateTime)x).Date; }
                case FunctionOperatorType.GetYear: { object x = arg(0); return x == null ? null : (object)((DateTime)x).Year; }
                case FunctionOperatorType.GetMonth: { object x = arg(0); return x == null ? null : (object)((DateTime)x).Month; }
                case FunctionOperatorType.GetDay: { object x = arg(0); return x == null ? null : (object)((DateTime)x).Day; }
                case FunctionOperatorType.GetHour: { object x = arg(0); return x == null ? null : (object)((DateTime)x).Hour; }
                case FunctionOperatorType.GetMinute: { object x = arg(0); return x == null ? null : (object)((DateTime)x).Minute; }
                case FunctionOperatorType.GetSecond: { object x = arg(0); return x == null ? null : (object)((DateTime)x).Second; }
                case FunctionOperatorType.GetMilliSecond: { object x = arg(0); return x == null ? null : (object)((DateTime)x).Millisecond; }
                case FunctionOperatorType.GetDayOfWeek: { object x = arg(0); return x == null ? null : (object)(int)((DateTime)x).DayOfWeek; }
                case FunctionOperatorType.GetDayOfYear: { object x = arg(0); return x == null ? null : (object)((DateTime)x).DayOfYear; }
                case FunctionOperatorType.GetTimeOfDay: { object x = arg(0); return x == null ? null : (object)((DateTime)x).TimeOfDay.Ticks; }
                case FunctionOperatorType.AddDays: { object x = arg(0); return x == null ? null : (object)((DateTime)x).AddDays(Convert.ToDouble(arg(1))); }
                case FunctionOperatorType.AddHours: { object x = arg(0); return x == null ? null : (object)((DateTime)x).AddHours(Convert.ToDouble(arg(1))); }
                case FunctionOperatorType.AddMinutes: { object x = arg(0); return x == null ? null : (object)((DateTime)x).AddMinutes(Convert.ToDouble(arg(1))); }
                case FunctionOperatorType.AddSeconds: { object x = arg(0); return x == null ? null : (object)((DateTime)x).AddSeconds(Convert.ToDouble(arg(1))); }
                case FunctionOperatorType.AddMilliSeconds: { object x = arg(0); return x == null ? null : (object)((DateTime)x).AddMilliseconds(Convert.ToDouble(arg(1))); }
                case FunctionOperatorType.AddMonths: { object x = arg(0); return x == null ? null : (object)((DateTime)x).AddMonths(Convert.ToInt32(arg(1))); }
                case FunctionOperatorType.AddYears: { object x = arg(0); return x == null ? null : (object)((DateTime)x).AddYears(Convert.ToInt32(arg(1))); }
                case FunctionOperatorType.AddTicks: { object x = arg(0); return x == null ? null : (object)((DateTime)x).AddTicks(Convert.ToInt64(arg(1))); }
                case FunctionOperatorType.AddTimeSpan: { object x = arg(0); return x == null ? null : (object)((DateTime)x).Add((TimeSpan)arg(1)); }
                case FunctionOperatorType.DateDiffDay: return DateDiff(arg(0), arg(1), (a, b) => (long)(b.Date - a.Date).TotalDays);
                case FunctionOperatorType.DateDiffHour: return DateDiff(arg(0), arg(1), (a, b) => (long)(Trunc(b, TimeSpan.TicksPerHour) - Trunc(a, TimeSpan.TicksPerHour)).TotalHours);
                case FunctionOperatorType.DateDiffMinute: return DateDiff(arg(0), arg(1), (a, b) => (long)(Trunc(b, TimeSpan.TicksPerMinute) - Trunc(a, TimeSpan.TicksPerMinute)).TotalMinutes);
                case FunctionOperatorType.DateDiffSecond: return DateDiff(arg(0), arg(1), (a, b) => (long)(Trunc(b, TimeSpan.TicksPerSecond) - Trunc(a, TimeSpan.TicksPerSecond)).TotalSeconds);
                case FunctionOperatorType.DateDiffMilliSecond: return DateDiff(arg(0), arg(1), (a, b) => (long)(b - a).TotalMilliseconds);
                case FunctionOperatorType.DateDiffTick: return DateDiff(arg(0), arg(1), (a, b) => (b - a).Ticks);
                case FunctionOperatorType.DateDiffMonth: return DateDiff(arg(0), arg(1), (a, b) => (b.Year - a.Year) * 12L + b.Month - a.Month);
                case FunctionOperatorType.DateDiffYear: return DateDiff(arg(0), arg(1), (a, b) => (long)(b.Year - a.Year));
                case FunctionOperatorType.IsOutlookIntervalToday: { object x = arg(0); return x != null && ((DateTime)x).Date == today; }
                case FunctionOperatorType.IsOutlookIntervalYesterday: { object x = arg(0); return x != null && ((DateTime)x).Date == today.AddDays(-1); }
                case FunctionOperatorType.IsOutlookIntervalTomorrow: { object x = arg(0); return x != null && ((DateTime)x).Date == today.AddDays(1); }
                case FunctionOperatorType.Custom:
                case FunctionOperatorType.CustomNonDeterministic:
                    {
                        string name = Convert.ToString(((OperandValue)ops[0]).Value);
                        ICustomFunctionOperator custom = CriteriaOperator_CustomFunctions.Find(name);
                        if (custom == null) throw new InvalidOperationException("Unknown criteria function " + name);
                        return custom.Evaluate(ops.Skip(1).Select(o => Eval(o, ctx)).ToArray());
                    }
            }
            throw new NotSupportedException("Criteria function " + f.OperatorType);
        }

        StringComparison Cmp { get { return caseSensitive ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase; } }

        static DateTime Trunc(DateTime d, long ticks) { return new DateTime(d.Ticks - d.Ticks % ticks); }

        static DateTime WeekStart(DateTime day)
        {
            DayOfWeek first = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            int diff = (7 + (day.DayOfWeek - first)) % 7;
            return day.AddDays(-diff);
        }

        static object DateDiff(object a, object b, Func<DateTime, DateTime, long> f)
        {
            if (a == null || b == null) return null;
            long r = f((DateTime)a, (DateTime)b);
            return (r >= int.MinValue && r <= int.MaxValue) ? (object)(int)r : r;
        }

        object EvalBinary(BinaryOperatorType type, object left, object right)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return AreEqual(left, right);
                case BinaryOperatorType.NotEqual: return !AreEqual(left, right);
                case BinaryOperatorType.Greater: return left != null && right != null && Compare(left, right) > 0;
                case BinaryOperatorType.Less: return left != null && right != null && Compare(left, right) < 0;
                case BinaryOperatorType.GreaterOrEqual: return left != null && right != null && Compare(left, right) >= 0;
                case BinaryOperatorType.LessOrEqual: return left != null && right != null && Compare(left, right) <= 0;
                case BinaryOperatorType.Like:
                    {
                        if (left == null || right == null) return false;
                        string pattern = "^" + Regex.Escape(right.ToString()).Replace("%", ".*").Replace("_", ".") + "$";
                        return Regex.IsMatch(left.ToString(), pattern, (caseSensitive ? RegexOptions.None : RegexOptions.IgnoreCase) | RegexOptions.Singleline);
                    }
                default:
                    if (left == null || right == null) return null;
                    return Arith(type, left, right);
            }
        }

        static bool IsNumeric(object v)
        {
            return v is byte || v is sbyte || v is short || v is ushort || v is int || v is uint || v is long || v is ulong
                || v is float || v is double || v is decimal || v is Enum;
        }

        static object Normalize(object v)
        {
            if (v is DBNull) return null;
            if (v != null && DataAccess != null) v = DataAccess.GetKeyForComparison(v);
            if (v is Enum) return Convert.ToInt64(v);
            if (v is char) return v.ToString();
            return v;
        }

        bool AreEqual(object left, object right)
        {
            if (left is DBNull) left = null;
            if (right is DBNull) right = null;
            if (left == null || right == null) return left == null && right == null;
            if (ReferenceEquals(left, right)) return true;
            if (left is DevExpress.Xpo.PersistentBase && right is DevExpress.Xpo.PersistentBase)
            {
                // two objects: the same row of the same class
                DevExpress.Xpo.PersistentBase a = (DevExpress.Xpo.PersistentBase)left, b = (DevExpress.Xpo.PersistentBase)right;
                if (a.ClassInfo.RootClass.ClassType != b.ClassInfo.RootClass.ClassType) return false;
                if ((a.Session != null && a.Session.IsNewObject(a)) || (b.Session != null && b.Session.IsNewObject(b))) return false;
                return Equals(Normalize(a), Normalize(b));
            }
            left = Normalize(left);
            right = Normalize(right);
            if (left == null || right == null) return left == null && right == null;
            if (left is string || right is string)
            {
                if (left is string && right is string) return string.Equals((string)left, (string)right, Cmp);
                if (IsNumeric(left) || IsNumeric(right))
                {
                    try { return Compare(left, right) == 0; } catch { return false; }
                }
                return string.Equals(left.ToString(), right.ToString(), Cmp);
            }
            if (IsNumeric(left) && IsNumeric(right)) return Compare(left, right) == 0;
            if (left is bool || right is bool)
            {
                try { return Convert.ToBoolean(left) == Convert.ToBoolean(right); } catch { return false; }
            }
            return left.Equals(right);
        }

        int Compare(object left, object right)
        {
            left = Normalize(left);
            right = Normalize(right);
            if (left == null) return right == null ? 0 : -1;
            if (right == null) return 1;
            if (IsNumeric(left) && IsNumeric(right))
            {
                if (left is double || left is float || right is double || right is float)
                    return Convert.ToDouble(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDouble(right, CultureInfo.InvariantCulture));
                if (left is ulong || right is ulong)
                    return Convert.ToDecimal(left).CompareTo(Convert.ToDecimal(right));
                return Convert.ToDecimal(left).CompareTo(Convert.ToDecimal(right));
            }
            if (left is string && right is string) return string.Compare((string)left, (string)right, Cmp);
            if (IsNumeric(left) && right is string) return Convert.ToDecimal(left).CompareTo(Convert.ToDecimal(right, CultureInfo.InvariantCulture));
            if (left is string && IsNumeric(right)) return Convert.ToDecimal(left, CultureInfo.InvariantCulture).CompareTo(Convert.ToDecimal(right));
            if (left.GetType() != right.GetType())
            {
                try { right = Convert.ChangeType(right, left.GetType(), CultureInfo.InvariantCulture); } catch { }
            }
            IComparable c = left as IComparable;
            if (c != null) return c.CompareTo(right);
            throw new InvalidOperationException("Cannot compare " + left.GetType() + " with " + right.GetType());
        }

        internal int CompareValues(object left, object right) { return Compare(left, right); }

        static object Arith(BinaryOperatorType type, object left, object right)
        {
            left = Normalize(left);
            right = Normalize(right);
            if (type == BinaryOperatorType.Plus && (left is string || right is string)) return string.Concat(left, right);
            if (left is DateTime && right is TimeSpan)
                return type == BinaryOperatorType.Minus ? ((DateTime)left) - (TimeSpan)right : ((DateTime)left) + (TimeSpan)right;
            if (left is DateTime && right is DateTime && type == BinaryOperatorType.Minus) return (DateTime)left - (DateTime)right;
            if (type == BinaryOperatorType.BitwiseAnd) return Convert.ToInt64(left) & Convert.ToInt64(right);
            if (type == BinaryOperatorType.BitwiseOr) return Convert.ToInt64(left) | Convert.ToInt64(right);
            if (type == BinaryOperatorType.BitwiseXor) return Convert.ToInt64(left) ^ Convert.ToInt64(right);
            bool integral = !(left is double || left is float || left is decimal || right is double || right is float || right is decimal);
            if (integral)
            {
                long a = Convert.ToInt64(left), b = Convert.ToInt64(right);
                long r;
                switch (type)
                {
                    case BinaryOperatorType.Plus: r = a + b; break;
                    case BinaryOperatorType.Minus: r = a - b; break;
                    case BinaryOperatorType.Multiply: r = a * b; break;
                    case BinaryOperatorType.Divide: r = a / b; break;
                    default: r = a % b; break;
                }
                return (left is int && right is int) ? (object)(int)r : r;
            }
            if (left is double || left is float || right is double || right is float)
            {
                double a = Convert.ToDouble(left), b = Convert.ToDouble(right);
                switch (type)
                {
                    case BinaryOperatorType.Plus: return a + b;
                    case BinaryOperatorType.Minus: return a - b;
                    case BinaryOperatorType.Multiply: return a * b;
                    case BinaryOperatorType.Divide: return a / b;
                    default: return a % b;
                }
            }
            decimal x = Convert.ToDecimal(left), y = Convert.ToDecimal(right);
            switch (type)
            {
                case BinaryOperatorType.Plus: return x + y;
                case BinaryOperatorType.Minus: return x - y;
                case BinaryOperatorType.Multiply: return x * y;
                case BinaryOperatorType.Divide: return x / y;
                default: return x % y;
            }
        }
    }

    public class InvalidPropertyPathException : Exception
    {
        public InvalidPropertyPathException(string message) : base(message) { }
    }
}

namespace DevExpress.Data.Filtering
{
    public interface ICustomFunctionOperator
    {
        string Name { get; }
        object Evaluate(params object[] operands);
        Type ResultType(params Type[] operands);
    }

    internal static class CriteriaOperator_CustomFunctions
    {
        static readonly Dictionary<string, ICustomFunctionOperator> functions = new Dictionary<string, ICustomFunctionOperator>(StringComparer.OrdinalIgnoreCase);
        public static void Register(ICustomFunctionOperator f) { lock (functions) functions[f.Name] = f; }
        public static ICustomFunctionOperator Find(string name)
        {
            lock (functions)
            {
                ICustomFunctionOperator f;
                return functions.TryGetValue(name, out f) ? f : null;
            }
        }
    }
}
