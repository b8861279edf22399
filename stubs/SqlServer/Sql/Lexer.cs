// Part of the SQL Server stand-in (stands in for Microsoft SQL Server): the T-SQL tokenizer.
// It splits a batch into words, quoted names, string literals, numbers, variables and symbols.
// Whitespace and comments before a token are kept with it, so a rewritten statement keeps the
// layout of the original and string literals are never touched by the rewriting.
using System;
using System.Collections.Generic;
using System.Text;

namespace SqlServerStandIn.Sql
{
    public enum TokKind { Word, QuotedName, String, Number, Variable, Binary, Symbol }

    public sealed class Token
    {
        public TokKind Kind;
        public string Text;     // text as written (for String: the literal with quotes)
        public string Value;    // Word: the word; QuotedName: the name; String: the content; Symbol: the symbol
        public string Lead = ""; // whitespace and comments before the token
        public bool NPrefix;    // N'...' literal

        public Token(TokKind kind, string text, string value)
        {
            Kind = kind;
            Text = text;
            Value = value;
        }

        public bool Is(string word)
        {
            return Kind == TokKind.Word && string.Equals(Value, word, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsSym(string sym)
        {
            return Kind == TokKind.Symbol && Value == sym;
        }

        public bool IsName
        {
            get { return Kind == TokKind.Word || Kind == TokKind.QuotedName; }
        }

        public string Upper
        {
            get { return Kind == TokKind.Word ? Value.ToUpperInvariant() : ""; }
        }

        public Token With(string text)
        {
            return new Token(Kind, text, Value) { Lead = Lead, NPrefix = NPrefix };
        }

        public static Token Raw(string text, string lead = " ")
        {
            return new Token(TokKind.Symbol, text, text) { Lead = lead };
        }

        // A keyword put in by the translator; it passes the rewriting as it is.
        public static Token Word(string text, string lead = " ")
        {
            return new Token(TokKind.Symbol, text, text) { Lead = lead };
        }

        public static Token Str(string value, string lead = " ")
        {
            return new Token(TokKind.String, Quote(value), value) { Lead = lead };
        }

        public static string Quote(string value)
        {
            return "'" + value.Replace("'", "''") + "'";
        }

        public override string ToString()
        {
            return Text;
        }
    }

    public sealed class SqlSyntaxException : Exception
    {
        public SqlSyntaxException(string message) : base(message) { }
    }

    public static class Lexer
    {
        public static List<Token> Tokenize(string sql)
        {
            var list = new List<Token>();
            int i = 0, n = sql.Length;
            var lead = new StringBuilder();
            while (i < n)
            {
                char c = sql[i];
                if (char.IsWhiteSpace(c))
                {
                    lead.Append(c);
                    i++;
                    continue;
                }
                if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    int e = sql.IndexOf('\n', i);
                    if (e < 0) e = n;
                    lead.Append(' ');
                    i = e;
                    continue;
                }
                if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int depth = 0;
                    while (i < n)
                    {
                        if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
                        else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
                        else i++;
                    }
                    if (depth != 0) throw new SqlSyntaxException("Missing end comment mark '*/'.");
                    lead.Append(' ');
                    continue;
                }
                int start = i;
                Token t;
                if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'')
                {
                    string s = ReadQuoted(sql, ref i, i + 1, '\'', '\'');
                    t = new Token(TokKind.String, sql.Substring(start + 1, i - start - 1), s) { NPrefix = true };
                }
                else if (c == '\'')
                {
                    string s = ReadQuoted(sql, ref i, i, '\'', '\'');
                    t = new Token(TokKind.String, sql.Substring(start, i - start), s);
                }
                else if (c == '[')
                {
                    string s = ReadQuoted(sql, ref i, i, '[', ']');
                    t = new Token(TokKind.QuotedName, sql.Substring(start, i - start), s);
                }
                else if (c == '"')
                {
                    // A double-quoted text is always a quoted name here, as SQL Server reads it
                    // under QUOTED_IDENTIFIER ON; with QUOTED_IDENTIFIER OFF SQL Server takes it
                    // as a string literal, which this lexer never does.
                    string s = ReadQuoted(sql, ref i, i, '"', '"');
                    t = new Token(TokKind.QuotedName, sql.Substring(start, i - start), s);
                }
                else if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
                {
                    i += 2;
                    while (i < n && Uri.IsHexDigit(sql[i])) i++;
                    t = new Token(TokKind.Binary, sql.Substring(start, i - start), sql.Substring(start + 2, i - start - 2));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i < n && (sql[i] == 'e' || sql[i] == 'E'))
                    {
                        int save = i;
                        i++;
                        if (i < n && (sql[i] == '+' || sql[i] == '-')) i++;
                        if (i < n && char.IsDigit(sql[i])) { while (i < n && char.IsDigit(sql[i])) i++; }
                        else i = save;
                    }
                    string num = sql.Substring(start, i - start);
                    t = new Token(TokKind.Number, num, num);
                }
                else if (c == '@')
                {
                    i++;
                    while (i < n && IsNameChar(sql[i])) i++;
                    string v = sql.Substring(start, i - start);
                    t = new Token(TokKind.Variable, v, v);
                }
                else if (IsNameStart(c))
                {
                    while (i < n && IsNameChar(sql[i])) i++;
                    string w = sql.Substring(start, i - start);
                    t = new Token(TokKind.Word, w, w);
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : "";
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "!<" || two == "!>")
                        i += 2;
                    else
                        i++;
                    string s = sql.Substring(start, i - start);
                    t = new Token(TokKind.Symbol, s, s);
                }
                t.Lead = lead.ToString();
                lead.Clear();
                list.Add(t);
            }
            return list;
        }

        private static string ReadQuoted(string sql, ref int i, int open, char openCh, char closeCh)
        {
            var sb = new StringBuilder();
            int j = open + 1;
            while (true)
            {
                if (j >= sql.Length)
                    throw new SqlSyntaxException(openCh == '\'' ? "Unclosed quotation mark after the character string '" + sb + "'."
                        : "Unclosed quoted name " + openCh + sb + ".");
                char ch = sql[j];
                if (ch == closeCh)
                {
                    if (j + 1 < sql.Length && sql[j + 1] == closeCh) { sb.Append(ch); j += 2; continue; }
                    j++;
                    break;
                }
                sb.Append(ch);
                j++;
            }
            i = j;
            return sb.ToString();
        }

        private static bool IsNameStart(char c)
        {
            return char.IsLetter(c) || c == '_' || c == '#';
        }

        private static bool IsNameChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == '@';
        }

        public static string Join(IEnumerable<Token> tokens)
        {
            var sb = new StringBuilder();
            foreach (var t in tokens)
            {
                sb.Append(t.Lead);
                sb.Append(t.Text);
            }
            return sb.ToString();
        }
    }
}
