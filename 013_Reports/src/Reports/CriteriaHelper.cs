using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using DevExpress.Data.Filtering;

namespace Reports
{
    /// <summary>Splits a report's filter string into the criteria of a CriteriaObject.</summary>
    public static class CriteriaHelper
    {
        /// <summary>For a report that asks for parameters: parts naming a parameter are kept too.</summary>
        public static CriteriaObject CriteriaRequest(string filterString)
        {
            return Split(filterString);
        }

        public static CriteriaObject CriteriaNoRequest(string filterString)
        {
            return Split(filterString);
        }

        /// <summary>
        /// The parts are separated by ", " (as Criteria.ResolveDevCriteria joins them) or by a top
        /// level And; separators inside quotes, brackets or parentheses don't count.
        /// </summary>
        private static CriteriaObject Split(string filterString)
        {
            CriteriaObject result = new CriteriaObject();
            foreach (string part in TopLevelParts(filterString ?? ""))
            {
                CriteriaOperator c = CriteriaOperator.Parse(part);
                if (!ReferenceEquals(c, null)) result.AddCriteria(c);
            }
            return result;
        }

        private static IEnumerable<string> TopLevelParts(string s)
        {
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                char ch = s[i];
                if (ch == '\'') quoted = !quoted;
                if (quoted) continue;
                if (ch == '(' || ch == '[') depth++;
                else if (ch == ')' || ch == ']') depth--;
                else if (depth == 0)
                {
                    int sep = ch == ',' ? 1 : string.Compare(s, i, " And ", 0, 5, StringComparison.OrdinalIgnoreCase) == 0 ? 5 : 0;
                    if (sep > 0)
                    {
                        if (s.Substring(start, i - start).Trim().Length > 0) yield return s.Substring(start, i - start).Trim();
                        start = i + sep;
                        i = start - 1;
                    }
                }
            }
            if (s.Substring(start).Trim().Length > 0) yield return s.Substring(start).Trim();
        }
    }

    /// <summary>Helpers that turn criteria and field lists into text.</summary>
    public static class Criteria
    {
        /// <summary>The criteria that are set, as text, joined by the separator.</summary>
        public static object ResolveDevCriteria(CriteriaOperator[] criteria, string separator)
        {
            return string.Join(separator, criteria.Where(c => !ReferenceEquals(c, null)).Select(c => c.ToString()));
        }

        /// <summary>The named member of each alarm, joined by the separator (empty for no list).</summary>
        public static string ListOfFields(List<Alarm> alarms, string member, string separator)
        {
            if (alarms == null) return "";
            return string.Join(separator, alarms.Select(a => Convert.ToString(a.GetMemberValue(member))));
        }
    }
}
