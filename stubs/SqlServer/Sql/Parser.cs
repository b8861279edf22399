// Part of the SQL Server stand-in (stands in for Microsoft SQL Server): splits a T-SQL batch
// into statements. T-SQL needs no ';' between statements, so a statement also ends where a
// word that starts a statement stands outside parentheses and outside the statement it is in
// (the SELECT of INSERT ... SELECT or CREATE VIEW ... AS SELECT belongs to it). IF/ELSE and
// BEGIN ... END blocks become tree nodes that the executor runs itself.
using System;
using System.Collections.Generic;

namespace SqlServerStandIn.Sql
{
    public abstract class Stmt { }

    public sealed class SimpleStmt : Stmt
    {
        public List<Token> Tokens;
        public SimpleStmt(List<Token> tokens) { Tokens = tokens; }
        public override string ToString() { return Lexer.Join(Tokens).Trim(); }
    }

    public sealed class IfStmt : Stmt
    {
        public List<Token> Condition;
        public Stmt Then;
        public Stmt Else;
    }

    public sealed class BlockStmt : Stmt
    {
        public List<Stmt> Body = new List<Stmt>();
    }

    public sealed class Parser
    {
        /// <summary>
        /// A statement that begins with a word not in this set, such as FETCH, OPEN or WAITFOR,
        /// does not end the statement before it unless a ';' stands between, whereas SQL Server
        /// starts a new statement there.
        /// </summary>
        private static readonly HashSet<string> Starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "INSERT", "UPDATE", "DELETE", "DROP", "CREATE", "ALTER", "EXEC", "EXECUTE", "IF",
            "BEGIN", "DECLARE", "SET", "USE", "TRUNCATE", "PRINT", "RETURN", "WHILE", "COMMIT",
            "ROLLBACK", "SAVE", "GRANT", "REVOKE", "DENY", "MERGE", "WITH", "RAISERROR", "THROW"
        };

        private static readonly HashSet<string> ObjectWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "TABLE", "VIEW", "INDEX", "PROCEDURE", "PROC", "FUNCTION", "SCHEMA", "DATABASE", "TRIGGER",
            "COLUMN", "CONSTRAINT"
        };

        private readonly List<Token> toks;
        private int pos;

        private Parser(List<Token> tokens)
        {
            toks = tokens;
        }

        public static List<Stmt> Parse(string sql)
        {
            var p = new Parser(Lexer.Tokenize(sql));
            var list = p.ParseList(false);
            if (p.pos < p.toks.Count)
                throw new SqlSyntaxException("Incorrect syntax near '" + p.toks[p.pos].Text + "'.");
            return list;
        }

        private Token Peek(int ahead = 0)
        {
            int i = pos + ahead;
            return i < toks.Count ? toks[i] : null;
        }

        private List<Stmt> ParseList(bool untilEnd)
        {
            var list = new List<Stmt>();
            while (pos < toks.Count)
            {
                var t = toks[pos];
                if (t.IsSym(";")) { pos++; continue; }
                if (t.Is("END"))
                {
                    if (untilEnd) return list;
                    throw new SqlSyntaxException("Incorrect syntax near the keyword 'END'.");
                }
                if (t.Is("ELSE"))
                    throw new SqlSyntaxException("Incorrect syntax near the keyword 'ELSE'.");
                // GO on a line of its own is skipped here as a batch separator; SQL Server itself
                // does not treat GO as a separator, only client tools such as sqlcmd split batches
                // at it.
                if (t.Is("GO") && (Peek(1) == null || Peek(1).Lead.Contains("\n")))
                {
                    pos++;
                    continue;
                }
                list.Add(ParseStatement());
            }
            if (untilEnd)
                throw new SqlSyntaxException("Incorrect syntax: BEGIN without END.");
            return list;
        }

        private Stmt ParseStatement()
        {
            while (pos < toks.Count && toks[pos].IsSym(";")) pos++;
            var t = Peek();
            if (t == null) throw new SqlSyntaxException("Incorrect syntax: a statement is missing.");
            if (t.Is("IF"))
            {
                pos++;
                var st = new IfStmt();
                st.Condition = ReadCondition();
                if (st.Condition.Count == 0)
                    throw new SqlSyntaxException("Incorrect syntax near the keyword 'IF'.");
                st.Then = ParseStatement();
                int save = pos;
                while (pos < toks.Count && toks[pos].IsSym(";")) pos++;
                if (Peek() != null && Peek().Is("ELSE"))
                {
                    pos++;
                    st.Else = ParseStatement();
                }
                else
                    pos = save;
                return st;
            }
            if (t.Is("BEGIN") && !IsBeginTransaction())
            {
                pos++;
                var block = new BlockStmt();
                block.Body = ParseList(true);
                pos++; // END
                return block;
            }
            if (t.Is("WHILE") || (t.Is("BEGIN") && Peek(1) != null && (Peek(1).Is("TRY") || Peek(1).Is("CATCH"))))
                throw new SqlSyntaxException("The stand-in does not run '" + t.Text + "' blocks.");
            return new SimpleStmt(ReadSimple());
        }

        private bool IsBeginTransaction()
        {
            var n = Peek(1);
            return n != null && (n.Is("TRAN") || n.Is("TRANSACTION") || n.Is("DISTRIBUTED"));
        }

        // The condition of IF: everything up to the first word that starts a statement, outside
        // parentheses.
        private List<Token> ReadCondition()
        {
            var list = new List<Token>();
            int depth = 0;
            while (pos < toks.Count)
            {
                var t = toks[pos];
                if (t.IsSym("(")) depth++;
                else if (t.IsSym(")")) depth--;
                else if (depth == 0 && t.Kind == TokKind.Word && Starters.Contains(t.Value)) break;
                list.Add(t);
                pos++;
            }
            return list;
        }

        private List<Token> ReadSimple()
        {
            var list = new List<Token>();
            int depth = 0, caseDepth = 0;
            string kind = toks[pos].Upper;
            bool createBody = false;   // CREATE VIEW/PROC/...: the rest up to ';' is its body
            bool seenSet = false, seenValues = false, seenMain = false;
            while (pos < toks.Count)
            {
                var t = toks[pos];
                if (depth == 0 && list.Count > 0)
                {
                    if (t.IsSym(";")) break;
                    if (t.Is("GO") && t.Lead.Contains("\n") && (pos + 1 >= toks.Count || toks[pos + 1].Lead.Contains("\n"))) break;
                    if (t.Is("END") && caseDepth == 0) break;
                    if (t.Is("ELSE") && caseDepth == 0) break;
                    if (t.Kind == TokKind.Word && Starters.Contains(t.Value) && !createBody)
                    {
                        if (StartsNew(kind, list, t, ref seenSet, seenValues, ref seenMain)) break;
                    }
                }
                if (t.IsSym("(")) depth++;
                else if (t.IsSym(")")) depth--;
                else if (t.Is("CASE")) caseDepth++;
                else if (t.Is("END") && caseDepth > 0) caseDepth--;
                else if (t.Is("VALUES") && depth == 0) seenValues = true;
                if (list.Count >= 1 && (kind == "CREATE" || kind == "ALTER") && depth == 0 &&
                    (t.Is("VIEW") || t.Is("PROCEDURE") || t.Is("PROC") || t.Is("FUNCTION") || t.Is("TRIGGER")))
                    createBody = true;
                list.Add(t);
                pos++;
            }
            return list;
        }

        private static bool StartsNew(string kind, List<Token> list, Token t, ref bool seenSet, bool seenValues, ref bool seenMain)
        {
            var prev = list[list.Count - 1];
            string w = t.Upper;
            string p = prev.Kind == TokKind.Word ? prev.Upper : prev.Value;
            if (p == "OR" || p == "," || p == "UNION" || p == "ALL" || p == "EXCEPT" || p == "INTERSECT" ||
                p == "AS" || p == "(")
                return false;
            if (p == "ON" && (w == "DELETE" || w == "UPDATE")) return false;     // ON DELETE CASCADE
            if (p == "FOR" && (w == "UPDATE" || w == "SELECT")) return false;     // cursors
            if (w == "IF" && ObjectWords.Contains(p)) return false;
            switch (w)
            {
                case "SELECT":
                    if (kind == "INSERT" && !seenValues && !seenMain) { seenMain = true; return false; }
                    if (kind == "WITH" && !seenMain) { seenMain = true; return false; }
                    return true;
                case "INSERT":
                case "UPDATE":
                case "DELETE":
                case "MERGE":
                    if (kind == "WITH" && !seenMain) { seenMain = true; return false; }
                    return true;
                case "SET":
                    if (kind == "UPDATE" && !seenSet) { seenSet = true; return false; }
                    if (kind == "ALTER") return false;
                    return true;
                case "DROP":
                case "ALTER":
                    return kind != "ALTER";
                case "EXEC":
                case "EXECUTE":
                    return kind != "INSERT";
                case "WITH":
                    return false;
                default:
                    return true;
            }
        }
    }
}
