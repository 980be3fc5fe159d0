// 替身的一部分：把程序中 SQL Server 的写法改写为 MariaDB 的写法（OLE DB 本身没有此类）。
// 只改程序用到而 MariaDB 没有的：select top n → limit n，isnull( → ifnull(，getDate() → now()，
// dateadd(单位,n,x) → date_add(x, interval n 单位)，以及派生表中引用外层列的
// (select count(1) from (select distinct 列 from ...) 别名) → (select count(distinct 列) from ...)。
// 单引号内的文字不动。
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class OleDbDialect
    {
        public static string ToMariaDb(string sSql)
        {
            sSql = Regex.Replace(sSql, @"\(select count\(1\) from \(select distinct ([\w.]+) from ([^()']*)\) \w+\)", "(select count(distinct $1) from $2)", RegexOptions.IgnoreCase);
            Match oTop = Regex.Match(sSql, @"^(\s*select\s+)top\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (oTop.Success)
                sSql = oTop.Groups[1].Value + sSql.Substring(oTop.Length);
            sSql = Rewrite(sSql);
            return oTop.Success ? sSql.TrimEnd() + " limit " + oTop.Groups[2].Value : sSql;
        }

        private static string Rewrite(string sSql)
        {
            StringBuilder oResult = new StringBuilder();
            int i = 0;
            while (i < sSql.Length)
            {
                if (sSql[i] == '\'')
                {
                    int nEnd = EndOfLiteral(sSql, i);
                    oResult.Append(sSql, i, nEnd - i);
                    i = nEnd;
                }
                else if (char.IsLetter(sSql[i]) || sSql[i] == '_')
                {
                    int nEnd = i;
                    while (nEnd < sSql.Length && (char.IsLetterOrDigit(sSql[nEnd]) || sSql[nEnd] == '_'))
                        nEnd++;
                    string sWord = sSql.Substring(i, nEnd - i).ToLowerInvariant();
                    int nOpen = nEnd;
                    while (nOpen < sSql.Length && char.IsWhiteSpace(sSql[nOpen]))
                        nOpen++;
                    bool bCall = nOpen < sSql.Length && sSql[nOpen] == '(';
                    if (bCall && sWord == "dateadd")
                    {
                        // dateadd(单位, 数, 日期)
                        int nClose = CloseParen(sSql, nOpen);
                        List<string> oArgs = SplitArgs(sSql, nOpen + 1, nClose);
                        oResult.Append("date_add(" + Rewrite(oArgs[2]).Trim() + ", interval " + Rewrite(oArgs[1]).Trim() + " " + oArgs[0].Trim() + ")");
                        i = nClose + 1;
                        continue;
                    }
                    if (bCall && sWord == "isnull")
                        oResult.Append("ifnull");
                    else if (bCall && sWord == "getdate")
                        oResult.Append("now");
                    else
                        oResult.Append(sSql, i, nEnd - i);
                    i = nEnd;
                }
                else
                {
                    oResult.Append(sSql[i]);
                    i++;
                }
            }
            return oResult.ToString();
        }

        /// <summary>
        /// 从 nStart 处的单引号起，返回字符串常量之后的位置（'' 为引号本身）
        /// </summary>
        private static int EndOfLiteral(string sSql, int nStart)
        {
            int i = nStart + 1;
            while (i < sSql.Length)
            {
                if (sSql[i] == '\'' && (i + 1 >= sSql.Length || sSql[i + 1] != '\''))
                    return i + 1;
                i += sSql[i] == '\'' ? 2 : 1;
            }
            return i;
        }

        /// <summary>
        /// 返回与 nOpen 处左括号配对的右括号位置
        /// </summary>
        private static int CloseParen(string sSql, int nOpen)
        {
            int nDepth = 0, i = nOpen;
            while (true)
            {
                if (sSql[i] == '\'')
                {
                    i = EndOfLiteral(sSql, i);
                    continue;
                }
                if (sSql[i] == '(')
                    nDepth++;
                else if (sSql[i] == ')' && --nDepth == 0)
                    return i;
                i++;
            }
        }

        /// <summary>
        /// 按最外层逗号拆分 [nStart, nEnd) 之间的参数
        /// </summary>
        private static List<string> SplitArgs(string sSql, int nStart, int nEnd)
        {
            List<string> oArgs = new List<string>();
            int nDepth = 0, nFrom = nStart, i = nStart;
            while (i < nEnd)
            {
                if (sSql[i] == '\'')
                {
                    i = EndOfLiteral(sSql, i);
                    continue;
                }
                if (sSql[i] == '(')
                    nDepth++;
                else if (sSql[i] == ')')
                    nDepth--;
                else if (sSql[i] == ',' && nDepth == 0)
                {
                    oArgs.Add(sSql.Substring(nFrom, i - nFrom));
                    nFrom = i + 1;
                }
                i++;
            }
            oArgs.Add(sSql.Substring(nFrom, nEnd - nFrom));
            return oArgs;
        }
    }
}
