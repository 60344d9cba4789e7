// Stand-in for the barcode-font encoder library (Net.BarcodeFonts.Aeromium) that shipped with the
// barcode fonts, written from Form1's calls alone. It applies each symbology's public rules
// (character sets, check digits, parity) and writes every symbol as one character of a plain
// mapping of its own; the fonts themselves are not part of this project.
using System.Collections.Generic;

namespace Net.BarcodeFonts.Aeromium
{
    public class AeromiumBarcodes
    {
        public enum BarcodeEnum { Code39, Code39EXT, Code128Auto, Code128A, Code128B, Code128C, EAN, EAN8, I2of5, ModifiedPlessey, Industrial2of5, ITF14, Postnet, UCCEAN128, UPCE, UPCA, EXT2, EXT5 }
        public enum YesNoEnum { Yes, No }
        public enum EANTypeEnum { EAN_13, ISBN_13, ISBN_10, ISSN }
        public enum BearersEnum { BottomTop, Rectangle }

        public BarcodeEnum BarcodeSymbology;
        public YesNoEnum CheckDigit = YesNoEnum.No;
        public YesNoEnum ExtendedStyle = YesNoEnum.No;
        public EANTypeEnum EANType;
        public BearersEnum BearersBar;
        public string InputText = "";
        public string EncodedOuput = "", HumanText = "", EANText = "";

        const string Code39Set = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ-. $/+%";
        static readonly string[] EanParity = { "LLLLLL", "LLGLGG", "LLGGLG", "LLGGGL", "LGLLGG", "LGGLLG", "LGGGLL", "LGLGLG", "LGLGGL", "LGGLGL" };
        static readonly string[] UpceParity = { "GGGLLL", "GGLGLL", "GGLLGL", "GGLLLG", "GLGGLL", "GLLGGL", "GLLLGG", "GLGLGL", "GLGLLG", "GLLGLG" };
        static readonly string[] Ext2Parity = { "LL", "LG", "GL", "GG" };
        static readonly string[] Ext5Parity = { "GGLLL", "GLGLL", "GLLGL", "GLLLG", "LGGLL", "LLGGL", "LLLGG", "LGLGL", "LGLLG", "LLGLG" };

        public void generate()
        {
            EncodedOuput = HumanText = EANText = "";
            string s = InputText ?? "";
            switch (BarcodeSymbology)
            {
                case BarcodeEnum.Code39:
                case BarcodeEnum.Code39EXT:
                    Code39(s);
                    break;
                case BarcodeEnum.EAN:
                case BarcodeEnum.EAN8:
                case BarcodeEnum.UPCA:
                case BarcodeEnum.UPCE:
                    Ean(s);
                    break;
                case BarcodeEnum.EXT2:
                case BarcodeEnum.EXT5:
                    AddOn(s);
                    break;
                case BarcodeEnum.I2of5:
                case BarcodeEnum.ITF14:
                    Interleaved(s);
                    break;
                case BarcodeEnum.Industrial2of5:
                case BarcodeEnum.ModifiedPlessey:
                case BarcodeEnum.Postnet:
                    OneCharPerDigit(s);
                    break;
                default:
                    Code128(s);
                    break;
            }
        }

        void Code39(string s)
        {
            bool ext = BarcodeSymbology == BarcodeEnum.Code39EXT;
            string text = "", written = "";
            foreach (char c in ext ? s : s.ToUpperInvariant())
            {
                string w = ext ? FullAscii(c) : Code39Set.IndexOf(c) < 0 ? "" : c.ToString();
                if (w == "") continue;
                text += c;
                written += w;
            }
            if (written == "") return;
            if (CheckDigit == YesNoEnum.Yes)
            {
                int sum = 0;
                foreach (char c in written) sum += Code39Set.IndexOf(c);
                written += Code39Set[sum % 43];
            }
            EncodedOuput = "*" + written + "*";
            HumanText = ext ? text : written;
        }

        // The Full ASCII pair of one character; "" for a character past ASCII.
        static string FullAscii(char c)
        {
            if (c >= 'A' && c <= 'Z' || c >= '0' && c <= '9' || c == ' ' || c == '-' || c == '.') return c.ToString();
            if (c == 0) return "%U";
            if (c < 27) return "$" + (char)('A' + c - 1);
            if (c < 32) return "%" + (char)('A' + c - 27);
            if (c == '@') return "%V";
            if (c == '`') return "%W";
            if (c >= 'a' && c <= 'z') return "+" + (char)(c - 32);
            if (c <= ':') return "/" + (char)('A' + c - '!');
            if (c <= '?') return "%" + (char)('F' + c - ';');
            if (c >= '[' && c <= '_') return "%" + (char)('K' + c - '[');
            if (c >= '{' && c <= 127) return "%" + (char)('P' + c - '{');
            return "";
        }

        void Code128(string s)
        {
            BarcodeEnum b = BarcodeSymbology;
            bool ucc = b == BarcodeEnum.UCCEAN128;
            string text = "";
            foreach (char c in s)
            {
                if (b == BarcodeEnum.Code128A ? c < 96 : b == BarcodeEnum.Code128C ? c >= '0' && c <= '9' : c >= 32 && c < 128) text += c;
            }
            if (b == BarcodeEnum.Code128C && text.Length % 2 == 1) text = "0" + text;
            // UCC/EAN-128 takes the bracketed form: the brackets are not encoded, and FNC1 (102)
            // follows the start and stands before each further application identifier.
            string d = ucc ? text.Replace(")", "").TrimStart('(') : text;
            if (d == "") return;
            List<int> v = new List<int>();
            int set = 0;
            // Starts with, or switches to, set B (104) or set C (105).
            void Use(int start)
            {
                if (v.Count == 0)
                {
                    v.Add(start);
                    if (ucc) v.Add(102);
                }
                else if (set != start) v.Add(start == 105 ? 99 : 100);
                set = start;
            }
            if (b == BarcodeEnum.Code128A || b == BarcodeEnum.Code128B)
            {
                v.Add(b == BarcodeEnum.Code128A ? 103 : 104);
                foreach (char c in d) v.Add(c < 32 ? c + 64 : c - 32);
            }
            else
            {
                // Set C for runs of four or more digits (and for all of Code 128C), set B otherwise.
                int i = 0;
                while (i < d.Length)
                {
                    int run = 0;
                    while (i + run < d.Length && d[i + run] >= '0' && d[i + run] <= '9') run++;
                    if (b == BarcodeEnum.Code128C || run >= 4)
                    {
                        if (run % 2 == 1)
                        {
                            Use(104);
                            v.Add(d[i++] - 32);
                            run--;
                        }
                        Use(105);
                        for (; run > 0; run -= 2, i += 2) v.Add((d[i] - '0') * 10 + d[i + 1] - '0');
                    }
                    else if (ucc && d[i] == '(')
                    {
                        v.Add(102);
                        i++;
                    }
                    else
                    {
                        Use(104);
                        v.Add(d[i++] - 32);
                    }
                }
            }
            int sum = v[0];
            for (int k = 1; k < v.Count; k++) sum += k * v[k];
            v.Add(sum % 103);
            v.Add(106);
            foreach (int x in v) EncodedOuput += Sym(x);
            HumanText = text;
        }

        void Ean(string s)
        {
            BarcodeEnum b = BarcodeSymbology;
            bool ext = ExtendedStyle == YesNoEnum.Yes;
            string d = Digits(s);
            if (d == "") return;
            if (b == BarcodeEnum.UPCE)
            {
                string ns = d.Length >= 7 && d[0] == '1' ? "1" : "0";
                string e = d.Length >= 7 ? d.Substring(1, 6) : Fixed(d, 6);
                string a = ns + (e[5] <= '2' ? e.Substring(0, 2) + e[5] + "0000" + e.Substring(2, 3)
                    : e[5] == '3' ? e.Substring(0, 3) + "00000" + e.Substring(3, 2)
                    : e[5] == '4' ? e.Substring(0, 4) + "00000" + e[4]
                    : e.Substring(0, 5) + "0000" + e[5]);
                string c = Mod10(a, 3).ToString();
                string p = UpceParity[c[0] - '0'];
                if (ns == "1") p = p.Replace('L', 'x').Replace('G', 'L').Replace('x', 'G');
                EncodedOuput = (ext ? ns : "") + "|" + Half(e, p) + ">" + (ext ? c : "");
                HumanText = ns + e + c;
                return;
            }
            string num = Fixed(d, b == BarcodeEnum.EAN8 ? 7 : b == BarcodeEnum.UPCA ? 11 : 12);
            if (b == BarcodeEnum.EAN && EANType == EANTypeEnum.ISBN_10)
            {
                string nine = Fixed(d, 9);
                num = "978" + nine;
                EANText = "ISBN " + nine + Mod11(nine);
            }
            else if (b == BarcodeEnum.EAN && EANType == EANTypeEnum.ISSN)
            {
                string seven = Fixed(d, 7);
                num = "977" + seven + "00";
                EANText = "ISSN " + seven.Substring(0, 4) + "-" + seven.Substring(4) + Mod11(seven);
            }
            num += Mod10(num, 3);
            if (b == BarcodeEnum.EAN && EANType == EANTypeEnum.ISBN_13) EANText = "ISBN " + num;
            HumanText = num;
            if (b == BarcodeEnum.EAN8)
            {
                EncodedOuput = Bars(num.Substring(0, 4), "LLLL", num.Substring(4));
                return;
            }
            // UPC-A is EAN-13 with a leading 0.
            string e13 = b == BarcodeEnum.UPCA ? "0" + num : num;
            EncodedOuput = Bars(e13.Substring(1, 6), EanParity[e13[0] - '0'], e13.Substring(7));
            if (ext) EncodedOuput = num[0] + EncodedOuput + (b == BarcodeEnum.UPCA ? num.Substring(11) : "");
        }

        void AddOn(string s)
        {
            bool five = BarcodeSymbology == BarcodeEnum.EXT5;
            string d = Fixed(s, five ? 5 : 2);
            if (d == "") return;
            int sum = 0;
            for (int i = 0; i < d.Length; i++) sum += (d[i] - '0') * (i % 2 == 0 ? 3 : 9);
            string p = five ? Ext5Parity[sum % 10] : Ext2Parity[int.Parse(d) % 4];
            EncodedOuput = "<" + string.Join(",", Half(d, p).ToCharArray());
            HumanText = d;
        }

        void Interleaved(string s)
        {
            bool itf = BarcodeSymbology == BarcodeEnum.ITF14;
            string d = itf ? Fixed(s, 13) : Digits(s);
            if (d == "") return;
            if (itf || CheckDigit == YesNoEnum.Yes) d += Mod10(d, 3);
            if (d.Length % 2 == 1) d = "0" + d;
            // Start and stop: 100/101 for I2of5, then a pair for each kind of ITF-14 bearer bar.
            int start = itf ? 102 + 2 * (int)BearersBar : 100;
            EncodedOuput = Sym(start).ToString();
            for (int i = 0; i < d.Length; i += 2) EncodedOuput += Sym(int.Parse(d.Substring(i, 2)));
            EncodedOuput += Sym(start + 1);
            HumanText = d;
        }

        void OneCharPerDigit(string s)
        {
            BarcodeEnum b = BarcodeSymbology;
            string d = Digits(s);
            if (d == "") return;
            if (b == BarcodeEnum.Postnet) d += Mod10(d, 1);
            else if (CheckDigit == YesNoEnum.Yes) d += Mod10(d, b == BarcodeEnum.ModifiedPlessey ? 2 : 3);
            EncodedOuput = b == BarcodeEnum.Postnet ? "|" + d + "|" : "(" + d + ")";
            HumanText = d;
        }

        // One character per symbol value: v + 32 up to 94, v + 100 from 95.
        static char Sym(int v)
        {
            return (char)(v <= 94 ? v + 32 : v + 100);
        }

        static string Digits(string s)
        {
            string d = "";
            foreach (char c in s) if (c >= '0' && c <= '9') d += c;
            return d;
        }

        // The first n digits, left-padded with zeros to n; "" when there are none.
        static string Fixed(string s, int n)
        {
            string d = Digits(s);
            return d == "" ? "" : d.Length > n ? d.Substring(0, n) : d.PadLeft(n, '0');
        }

        // Weight w on the rightmost digit and every second one left of it, 1 on the others; w 2 is
        // Luhn's, which adds the digits of each product.
        static int Mod10(string d, int w)
        {
            int sum = 0;
            for (int i = 0; i < d.Length; i++)
            {
                int p = (d[d.Length - 1 - i] - '0') * (i % 2 == 0 ? w : 1);
                sum += w == 2 && p > 9 ? p - 9 : p;
            }
            return (10 - sum % 10) % 10;
        }

        // ISBN-10 and ISSN check: weights from length + 1 down to 2, 10 written X.
        static string Mod11(string d)
        {
            int sum = 0;
            for (int i = 0; i < d.Length; i++) sum += (d[i] - '0') * (d.Length + 1 - i);
            int c = (11 - sum % 11) % 11;
            return c == 10 ? "X" : c.ToString();
        }

        // L set 'A'-'J', G set 'K'-'T', R set 'a'-'j', one set letter per digit.
        static string Half(string d, string sets)
        {
            string r = "";
            for (int i = 0; i < d.Length; i++) r += (char)((sets[i] == 'L' ? 'A' : sets[i] == 'G' ? 'K' : 'a') + d[i] - '0');
            return r;
        }

        // Normal guards, the left half, the centre guard and the right half in the R set.
        static string Bars(string left, string sets, string right)
        {
            return "|" + Half(left, sets) + "-" + Half(right, new string('R', right.Length)) + "|";
        }
    }
}
