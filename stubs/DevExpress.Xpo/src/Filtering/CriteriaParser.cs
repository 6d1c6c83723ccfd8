// Stand-in for DevExpress XPO written for this project: reads the criteria language the project's
// strings use (properties, ? parameters, literals, comparisons, And/Or/Not, Is Null, In, Between,
// Like, functions, collection conditions) into the DevExpress.Data.Filtering operator tree.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DevExpress.Data.Filtering.Helpers
{
    internal sealed class CriteriaParser
    {
        enum Tok { End, Ident, Bracket, Number, String, Date, Param, Op, LParen, RParen, Comma, Dot, LBracketCond }

        struct Token
        {
            public Tok Kind;
            public string Text;
            public object Value;
            public override string ToString() { return Kind + ":" + Text; }
        }

        readonly string text;
        readonly object[] parameters;
        readonly List<Token> tokens = new List<Token>();
        int pos;
        int paramIndex;

        public CriteriaParser(string text, object[] parameters)
        {
            this.text = text;
            this.parameters = parameters ?? new object[0];
            Tokenize();
        }

        public CriteriaOperator ParseAll()
        {
            CriteriaOperator result = ParseOr();
            if (Peek.Kind != Tok.End) throw Error("unexpected '" + Peek.Text + "'");
            return result;
        }

        Exception Error(string message) { return new CriteriaParserException("Criteria '" + text + "': " + message); }

        void Tokenize()
        {
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '\'')
                {
                    StringBuilder sb = new StringBuilder();
                    i++;
                    while (true)
                    {
                        if (i >= text.Length) throw Error("unterminated string");
                        if (text[i] == '\'')
                        {
                            if (i + 1 < text.Length && text[i + 1] == '\'') { sb.Append('\''); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(text[i++]);
                    }
                    tokens.Add(new Token { Kind = Tok.String, Text = sb.ToString(), Value = sb.ToString() });
                    continue;
                }
                if (c == '#')
                {
                    int end = text.IndexOf('#', i + 1);
                    if (end < 0) throw Error("unterminated date");
                    string s = text.Substring(i + 1, end - i - 1);
                    tokens.Add(new Token { Kind = Tok.Date, Text = s, Value = DateTime.Parse(s, CultureInfo.InvariantCulture) });
                    i = end + 1;
                    continue;
                }
                if (c == '[')
                {
                    // [Name] is a property reference; [ followed by a condition is a collection filter
                    int depth = 0, j = i;
                    for (; j < text.Length; j++)
                    {
                        if (text[j] == '[') depth++;
                        else if (text[j] == ']') { depth--; if (depth == 0) break; }
                        else if (text[j] == '\'')
                        {
                            j++;
                            while (j < text.Length && text[j] != '\'') j++;
                        }
                    }
                    if (j >= text.Length) throw Error("unterminated [");
                    string inner = text.Substring(i + 1, j - i - 1);
                    bool isName = System.Text.RegularExpressions.Regex.IsMatch(inner, @"^\s*[A-Za-z_^][A-Za-z0-9_.^]*\s*$");
                    if (isName)
                    {
                        tokens.Add(new Token { Kind = Tok.Bracket, Text = inner.Trim() });
                        i = j + 1;
                    }
                    else
                    {
                        tokens.Add(new Token { Kind = Tok.LBracketCond, Text = inner });
                        i = j + 1;
                    }
                    continue;
                }
                if (c == '?')
                {
                    int j = i + 1;
                    // "??" is read as one placeholder, like "?"
                    if (j < text.Length && text[j] == '?') j++;
                    int start = j;
                    while (j < text.Length && (char.IsLetterOrDigit(text[j]) || text[j] == '_')) j++;
                    tokens.Add(new Token { Kind = Tok.Param, Text = text.Substring(start, j - start) });
                    i = j;
                    continue;
                }
                if (char.IsDigit(c) || (c == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1])))
                {
                    int j = i;
                    while (j < text.Length && (char.IsDigit(text[j]) || text[j] == '.')) j++;
                    string num = text.Substring(i, j - i);
                    string suffix = "";
                    while (j < text.Length && char.IsLetter(text[j])) { suffix += text[j]; j++; }
                    object value;
                    switch (suffix.ToLowerInvariant())
                    {
                        case "m": value = decimal.Parse(num, CultureInfo.InvariantCulture); break;
                        case "f": value = float.Parse(num, CultureInfo.InvariantCulture); break;
                        case "d": value = double.Parse(num, CultureInfo.InvariantCulture); break;
                        case "l": value = long.Parse(num, CultureInfo.InvariantCulture); break;
                        case "": 
                            if (num.Contains(".")) value = double.Parse(num, CultureInfo.InvariantCulture);
                            else
                            {
                                long l = long.Parse(num, CultureInfo.InvariantCulture);
                                value = (l >= int.MinValue && l <= int.MaxValue) ? (object)(int)l : l;
                            }
                            break;
                        default: throw Error("bad number " + num + suffix);
                    }
                    tokens.Add(new Token { Kind = Tok.Number, Text = num, Value = value });
                    i = j;
                    continue;
                }
                if (char.IsLetter(c) || c == '_' || c == '^')
                {
                    int j = i;
                    while (j < text.Length && (char.IsLetterOrDigit(text[j]) || text[j] == '_' || text[j] == '^')) j++;
                    tokens.Add(new Token { Kind = Tok.Ident, Text = text.Substring(i, j - i) });
                    i = j;
                    continue;
                }
                if (c == '(') { tokens.Add(new Token { Kind = Tok.LParen, Text = "(" }); i++; continue; }
                if (c == ')') { tokens.Add(new Token { Kind = Tok.RParen, Text = ")" }); i++; continue; }
                if (c == ',') { tokens.Add(new Token { Kind = Tok.Comma, Text = "," }); i++; continue; }
                if (c == '.') { tokens.Add(new Token { Kind = Tok.Dot, Text = "." }); i++; continue; }
                string two = i + 1 < text.Length ? text.Substring(i, 2) : null;
                if (two == "==" || two == "<>" || two == "!=" || two == "<=" || two == ">=" || two == "&&" || two == "||")
                {
                    tokens.Add(new Token { Kind = Tok.Op, Text = two }); i += 2; continue;
                }
                if ("=<>!+-*/%&|~".IndexOf(c) >= 0)
                {
                    tokens.Add(new Token { Kind = Tok.Op, Text = c.ToString() }); i++; continue;
                }
                throw Error("unexpected character '" + c + "'");
            }
            tokens.Add(new Token { Kind = Tok.End, Text = "<end>" });
        }

        Token Peek { get { return tokens[pos]; } }
        Token PeekAt(int offset) { return pos + offset < tokens.Count ? tokens[pos + offset] : tokens[tokens.Count - 1]; }
        Token Next() { return tokens[pos++]; }

        bool IsKeyword(Token t, string word) { return t.Kind == Tok.Ident && string.Equals(t.Text, word, StringComparison.OrdinalIgnoreCase); }
        bool IsOp(Token t, string op) { return t.Kind == Tok.Op && t.Text == op; }

        void Expect(Tok kind)
        {
            if (Peek.Kind != kind) throw Error("expected " + kind + " but found '" + Peek.Text + "'");
            pos++;
        }

        CriteriaOperator ParseOr()
        {
            CriteriaOperator left = ParseAnd();
            while (IsKeyword(Peek, "or") || IsOp(Peek, "||"))
            {
                Next();
                left = GroupOperator.Combine(GroupOperatorType.Or, left, ParseAnd());
            }
            return left;
        }

        CriteriaOperator ParseAnd()
        {
            CriteriaOperator left = ParseNot();
            while (IsKeyword(Peek, "and") || IsOp(Peek, "&&"))
            {
                Next();
                left = GroupOperator.Combine(GroupOperatorType.And, left, ParseNot());
            }
            return left;
        }

        CriteriaOperator ParseNot()
        {
            if (IsKeyword(Peek, "not") || IsOp(Peek, "!"))
            {
                Next();
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            }
            return ParseComparison();
        }

        CriteriaOperator ParseComparison()
        {
            CriteriaOperator left = ParseBitwise();
            Token t = Peek;
            if (t.Kind == Tok.Op)
            {
                BinaryOperatorType? type = null;
                switch (t.Text)
                {
                    case "=": case "==": type = BinaryOperatorType.Equal; break;
                    case "<>": case "!=": type = BinaryOperatorType.NotEqual; break;
                    case "<": type = BinaryOperatorType.Less; break;
                    case ">": type = BinaryOperatorType.Greater; break;
                    case "<=": type = BinaryOperatorType.LessOrEqual; break;
                    case ">=": type = BinaryOperatorType.GreaterOrEqual; break;
                }
                if (type.HasValue)
                {
                    Next();
                    return new BinaryOperator(left, ParseBitwise(), type.Value);
                }
            }
            if (IsKeyword(t, "like"))
            {
                Next();
                return new BinaryOperator(left, ParseBitwise(), BinaryOperatorType.Like);
            }
            if (IsKeyword(t, "is"))
            {
                Next();
                bool not = false;
                if (IsKeyword(Peek, "not")) { Next(); not = true; }
                if (!IsKeyword(Peek, "null")) throw Error("expected null after is");
                Next();
                CriteriaOperator isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            bool negate = false;
            if (IsKeyword(t, "not") && (IsKeyword(PeekAt(1), "in") || IsKeyword(PeekAt(1), "like") || IsKeyword(PeekAt(1), "between")))
            {
                Next(); negate = true; t = Peek;
            }
            if (IsKeyword(t, "in"))
            {
                Next();
                Expect(Tok.LParen);
                List<CriteriaOperator> list = new List<CriteriaOperator>();
                if (Peek.Kind != Tok.RParen)
                {
                    do
                    {
                        if (Peek.Kind == Tok.Comma) Next();
                        // a parameter holding a list expands to its items
                        if (Peek.Kind == Tok.Param && parameters.Length > paramIndex && parameters[paramIndex] is System.Collections.IEnumerable && !(parameters[paramIndex] is string))
                        {
                            Next();
                            foreach (object o in (System.Collections.IEnumerable)parameters[paramIndex++]) list.Add(new OperandValue(o));
                        }
                        else list.Add(ParseBitwise());
                    } while (Peek.Kind == Tok.Comma);
                }
                Expect(Tok.RParen);
                CriteriaOperator inOp = new InOperator(left, list);
                return negate ? new UnaryOperator(UnaryOperatorType.Not, inOp) : inOp;
            }
            if (IsKeyword(t, "between"))
            {
                Next();
                Expect(Tok.LParen);
                CriteriaOperator a = ParseBitwise();
                Expect(Tok.Comma);
                CriteriaOperator b = ParseBitwise();
                Expect(Tok.RParen);
                CriteriaOperator between = new BetweenOperator(left, a, b);
                return negate ? new UnaryOperator(UnaryOperatorType.Not, between) : between;
            }
            if (negate && IsKeyword(t, "like"))
            {
                Next();
                return new UnaryOperator(UnaryOperatorType.Not, new BinaryOperator(left, ParseBitwise(), BinaryOperatorType.Like));
            }
            return left;
        }

        CriteriaOperator ParseBitwise()
        {
            CriteriaOperator left = ParseAdditive();
            while (IsOp(Peek, "&") || IsOp(Peek, "|"))
            {
                string op = Next().Text;
                left = new BinaryOperator(left, ParseAdditive(), op == "&" ? BinaryOperatorType.BitwiseAnd : BinaryOperatorType.BitwiseOr);
            }
            return left;
        }

        CriteriaOperator ParseAdditive()
        {
            CriteriaOperator left = ParseMultiplicative();
            while (IsOp(Peek, "+") || IsOp(Peek, "-"))
            {
                string op = Next().Text;
                left = new BinaryOperator(left, ParseMultiplicative(), op == "+" ? BinaryOperatorType.Plus : BinaryOperatorType.Minus);
            }
            return left;
        }

        CriteriaOperator ParseMultiplicative()
        {
            CriteriaOperator left = ParseUnary();
            while (IsOp(Peek, "*") || IsOp(Peek, "/") || IsOp(Peek, "%"))
            {
                string op = Next().Text;
                left = new BinaryOperator(left, ParseUnary(), op == "*" ? BinaryOperatorType.Multiply : op == "/" ? BinaryOperatorType.Divide : BinaryOperatorType.Modulo);
            }
            return left;
        }

        CriteriaOperator ParseUnary()
        {
            if (IsOp(Peek, "-"))
            {
                Next();
                CriteriaOperator operand = ParseUnary();
                OperandValue v = operand as OperandValue;
                if (v != null && !(v is OperandParameter) && v.Value != null && IsNumber(v.Value))
                    return new OperandValue(Negate(v.Value));
                return new UnaryOperator(UnaryOperatorType.Minus, operand);
            }
            if (IsOp(Peek, "+")) { Next(); return new UnaryOperator(UnaryOperatorType.Plus, ParseUnary()); }
            if (IsOp(Peek, "~")) { Next(); return new UnaryOperator(UnaryOperatorType.BitwiseNot, ParseUnary()); }
            return ParsePostfix(ParsePrimary());
        }

        static bool IsNumber(object v) { return v is int || v is long || v is double || v is decimal || v is float; }

        static object Negate(object v)
        {
            if (v is int) return -(int)v;
            if (v is long) return -(long)v;
            if (v is double) return -(double)v;
            if (v is float) return -(float)v;
            return -(decimal)v;
        }

        CriteriaOperator ParsePrimary()
        {
            Token t = Next();
            switch (t.Kind)
            {
                case Tok.Number:
                case Tok.String:
                case Tok.Date:
                    return new OperandValue(t.Value);
                case Tok.Param:
                    if (paramIndex >= parameters.Length) throw Error("not enough parameters");
                    return new OperandParameter(t.Text, parameters[paramIndex++]);
                case Tok.LParen:
                    {
                        CriteriaOperator inner = ParseOr();
                        Expect(Tok.RParen);
                        return inner;
                    }
                case Tok.Bracket:
                    return ParsePropertyTail(t.Text);
                case Tok.LBracketCond:
                    // top-level collection condition without a collection name is not used by the project
                    throw Error("unexpected '[" + t.Text + "]'");
                case Tok.Ident:
                    {
                        if (string.Equals(t.Text, "true", StringComparison.OrdinalIgnoreCase)) return new OperandValue(true);
                        if (string.Equals(t.Text, "false", StringComparison.OrdinalIgnoreCase)) return new OperandValue(false);
                        if (string.Equals(t.Text, "null", StringComparison.OrdinalIgnoreCase)) return new OperandValue(null);
                        if (Peek.Kind == Tok.LParen) return ParseFunction(t.Text);
                        return ParsePropertyTail(t.Text);
                    }
            }
            throw Error("unexpected '" + t.Text + "'");
        }

        CriteriaOperator ParsePropertyTail(string name)
        {
            StringBuilder path = new StringBuilder(name);
            while (Peek.Kind == Tok.Dot && (PeekAt(1).Kind == Tok.Ident || PeekAt(1).Kind == Tok.Bracket) && PeekAt(2).Kind != Tok.LParen)
            {
                Next();
                path.Append('.').Append(Next().Text);
            }
            return new OperandProperty(path.ToString());
        }

        CriteriaOperator ParsePostfix(CriteriaOperator operand)
        {
            OperandProperty prop = operand as OperandProperty;
            if (prop == null) return operand;
            if (Peek.Kind == Tok.LBracketCond)
            {
                Token cond = Next();
                CriteriaOperator condition = new CriteriaParser(cond.Text, Rest()).ParseAllCounting(this);
                AggregateOperand agg = new AggregateOperand(prop, null, Aggregate.Exists, condition);
                return ParseAggregateCall(agg);
            }
            if (Peek.Kind == Tok.Bracket)
            {
                // [Collection][SimpleName] : condition that is one boolean property
                Token cond = Next();
                AggregateOperand agg = new AggregateOperand(prop, null, Aggregate.Exists, new OperandProperty(cond.Text));
                return ParseAggregateCall(agg);
            }
            if (Peek.Kind == Tok.Dot && PeekAt(1).Kind == Tok.Ident && PeekAt(2).Kind == Tok.LParen && IsAggregateName(PeekAt(1).Text))
            {
                return ParseAggregateCall(new AggregateOperand(prop, null, Aggregate.Exists, null));
            }
            return operand;
        }

        object[] Rest()
        {
            object[] rest = new object[Math.Max(0, parameters.Length - paramIndex)];
            Array.Copy(parameters, paramIndex, rest, 0, rest.Length);
            return rest;
        }

        CriteriaOperator ParseAllCounting(CriteriaParser outer)
        {
            CriteriaOperator result = ParseAll();
            outer.paramIndex += paramIndex;
            return result;
        }

        static bool IsAggregateName(string name)
        {
            Aggregate a;
            return Enum.TryParse(name, true, out a);
        }

        CriteriaOperator ParseAggregateCall(AggregateOperand agg)
        {
            if (Peek.Kind == Tok.Dot && PeekAt(1).Kind == Tok.Ident && IsAggregateName(PeekAt(1).Text))
            {
                Next();
                agg.AggregateType = (Aggregate)Enum.Parse(typeof(Aggregate), Next().Text, true);
                if (Peek.Kind == Tok.LParen)
                {
                    Next();
                    if (Peek.Kind != Tok.RParen) agg.AggregatedExpression = ParseOr();
                    Expect(Tok.RParen);
                }
            }
            return agg;
        }

        CriteriaOperator ParseFunction(string name)
        {
            Expect(Tok.LParen);
            List<CriteriaOperator> args = new List<CriteriaOperator>();
            if (Peek.Kind != Tok.RParen)
            {
                args.Add(ParseOr());
                while (Peek.Kind == Tok.Comma) { Next(); args.Add(ParseOr()); }
            }
            Expect(Tok.RParen);
            if (string.Equals(name, "Iif", StringComparison.OrdinalIgnoreCase)) return new FunctionOperator(FunctionOperatorType.Iif, args);
            FunctionOperatorType type;
            if (Enum.TryParse(name, true, out type) && type != FunctionOperatorType.Custom && type != FunctionOperatorType.None && type != FunctionOperatorType.CustomNonDeterministic)
                return new FunctionOperator(type, args);
            return new FunctionOperator(name, args);
        }
    }

    /// <summary>Writes an operator tree back as a criteria string.</summary>
    internal static class CriteriaWriter
    {
        public static string Write(CriteriaOperator op)
        {
            if (ReferenceEquals(op, null)) return string.Empty;
            OperandParameter p = op as OperandParameter;
            if (p != null) return WriteValue(p.Value);
            OperandValue v = op as OperandValue;
            if (v != null) return WriteValue(v.Value);
            OperandProperty prop = op as OperandProperty;
            if (prop != null) return "[" + prop.PropertyName + "]";
            BinaryOperator b = op as BinaryOperator;
            if (b != null) return Write(b.LeftOperand) + " " + BinaryText(b.OperatorType) + " " + Write(b.RightOperand);
            GroupOperator g = op as GroupOperator;
            if (g != null)
            {
                List<string> parts = new List<string>();
                foreach (CriteriaOperator o in g.Operands) parts.Add("(" + Write(o) + ")");
                return string.Join(g.OperatorType == GroupOperatorType.And ? " And " : " Or ", parts);
            }
            UnaryOperator u = op as UnaryOperator;
            if (u != null)
            {
                switch (u.OperatorType)
                {
                    case UnaryOperatorType.IsNull: return Write(u.Operand) + " Is Null";
                    case UnaryOperatorType.Not: return "Not (" + Write(u.Operand) + ")";
                    case UnaryOperatorType.Minus: return "-" + Write(u.Operand);
                    case UnaryOperatorType.Plus: return "+" + Write(u.Operand);
                    default: return "~" + Write(u.Operand);
                }
            }
            InOperator inOp = op as InOperator;
            if (inOp != null)
            {
                List<string> parts = new List<string>();
                foreach (CriteriaOperator o in inOp.Operands) parts.Add(Write(o));
                return Write(inOp.LeftOperand) + " In (" + string.Join(", ", parts) + ")";
            }
            BetweenOperator bt = op as BetweenOperator;
            if (bt != null) return Write(bt.TestExpression) + " Between(" + Write(bt.BeginExpression) + ", " + Write(bt.EndExpression) + ")";
            FunctionOperator f = op as FunctionOperator;
            if (f != null)
            {
                List<string> parts = new List<string>();
                int skip = 0;
                string name = f.OperatorType.ToString();
                if (f.OperatorType == FunctionOperatorType.Custom || f.OperatorType == FunctionOperatorType.CustomNonDeterministic)
                {
                    name = Convert.ToString(((OperandValue)f.Operands[0]).Value);
                    skip = 1;
                }
                for (int i = skip; i < f.Operands.Count; i++) parts.Add(Write(f.Operands[i]));
                return name + "(" + string.Join(", ", parts) + ")";
            }
            AggregateOperand a = op as AggregateOperand;
            if (a != null)
            {
                string s = Write(a.CollectionProperty);
                if (!ReferenceEquals(a.Condition, null)) s += "[" + Write(a.Condition) + "]";
                return s + "." + a.AggregateType + "(" + Write(a.AggregatedExpression) + ")";
            }
            return op.GetType().Name;
        }

        static string BinaryText(BinaryOperatorType type)
        {
            switch (type)
            {
                case BinaryOperatorType.Equal: return "=";
                case BinaryOperatorType.NotEqual: return "<>";
                case BinaryOperatorType.Greater: return ">";
                case BinaryOperatorType.Less: return "<";
                case BinaryOperatorType.LessOrEqual: return "<=";
                case BinaryOperatorType.GreaterOrEqual: return ">=";
                case BinaryOperatorType.BitwiseAnd: return "&";
                case BinaryOperatorType.BitwiseOr: return "|";
                case BinaryOperatorType.BitwiseXor: return "^";
                case BinaryOperatorType.Divide: return "/";
                case BinaryOperatorType.Modulo: return "%";
                case BinaryOperatorType.Multiply: return "*";
                case BinaryOperatorType.Plus: return "+";
                case BinaryOperatorType.Minus: return "-";
                default: return "Like";
            }
        }

        static string WriteValue(object value)
        {
            if (value == null) return "null";
            if (value is string) return "'" + ((string)value).Replace("'", "''") + "'";
            if (value is bool) return (bool)value ? "True" : "False";
            if (value is DateTime) return "#" + ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "#";
            if (value is Enum) return Convert.ToInt64(value).ToString(CultureInfo.InvariantCulture);
            if (value is decimal) return ((decimal)value).ToString(CultureInfo.InvariantCulture) + "m";
            if (value is long) return ((long)value).ToString(CultureInfo.InvariantCulture) + "L";
            IFormattable f = value as IFormattable;
            if (f != null) return f.ToString(null, CultureInfo.InvariantCulture);
            return "'" + value.ToString().Replace("'", "''") + "'";
        }
    }
}
