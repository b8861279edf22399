// Stands in for DbManLib.CoScrambler, a COM password scrambler (CLSID
// 358DFEB7-A577-46CC-B684-58B8920F35FF) that is not available here. Written from its callers
// (Glowne.Siatka.cs zakodujHaslo/odkodujHaslo, Glowne.PrzyciskiIFiltry.cs:66-81): Encode and Decode with a number
// key (16), each the inverse of the other, "" for "". The scheme is this stand-in's own:
// UTF-8 bytes XORed with a key-derived byte stream, written as upper-case hex. It does not read
// strings scrambled by the original (e.g. from subiekt.xml); Decode throws FormatException for
// text that is not such hex, which the callers catch.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DbManLib
{
    [Guid("358DFEB7-A577-46CC-B684-58B8920F35FF")]
    public class CoScrambler
    {
        private static byte KluczBajt(int klucz, int i)
        {
            unchecked
            {
                uint x = (uint)klucz * 2654435761u + (uint)i * 40503u + 0x9E37u;
                x ^= x >> 13;
                x *= 0x5bd1e995u;
                x ^= x >> 15;
                return (byte)x;
            }
        }

        public string Encode(string s, int n)
        {
            if (string.IsNullOrEmpty(s))
                return "";
            byte[] b = Encoding.UTF8.GetBytes(s);
            StringBuilder sb = new StringBuilder(b.Length * 2);
            for (int i = 0; i < b.Length; i++)
                sb.Append(((byte)(b[i] ^ KluczBajt(n, i))).ToString("X2"));
            return sb.ToString();
        }

        public string Decode(string s, int n)
        {
            if (string.IsNullOrEmpty(s))
                return "";
            if (s.Length % 2 != 0)
                throw new FormatException("Not a scrambled string.");
            byte[] b = new byte[s.Length / 2];
            for (int i = 0; i < b.Length; i++)
                b[i] = (byte)(Convert.ToByte(s.Substring(i * 2, 2), 16) ^ KluczBajt(n, i));
            return Encoding.UTF8.GetString(b);
        }
    }
}
