// Stand-in for DevExpress (DevExpress.XtraEditors.Mask.MaskType and MaskProperties), which can't be had
// here: a RegEx mask refuses any text that can't grow into a whole match of the expression, so the user
// can type a value one character at a time (and empty it) but never type a character that can't fit.
// The expression may use characters, escapes, [classes], '.', groups, '|' and the quantifiers ? * + {n}
// {n,} {n,m}; each single character is checked by .NET's Regex.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        RegEx
    }

    public class MaskProperties
    {
        string lesiðMynstur;
        List<List<Liður>> tré;

        public string EditMask { get; set; }

        public MaskType MaskType { get; set; }

        /// <summary>Whether the text may stand in the editor: always, unless a RegEx mask can't lead from it to a match.</summary>
        internal bool leyfir(string texti)
        {
            if (MaskType != MaskType.RegEx || string.IsNullOrEmpty(EditMask))
                return true;
            if (lesiðMynstur != EditMask)
            {
                int i = 0;
                tré = lesaKosti(EditMask, ref i);
                if (i < EditMask.Length)
                    throw new ArgumentException("Ógild gríma: " + EditMask);
                lesiðMynstur = EditMask;
            }
            return kostir(tré, texti, 0, k => k == texti.Length);
        }

        /// <summary>One item of the expression, with how often it may come.</summary>
        sealed class Liður
        {
            public Regex Stafur;                // one character, or null for a group
            public List<List<Liður>> Kostir;    // a group: its alternatives, each a sequence
            public int Minnst = 1;
            public int Mest = 1;
        }

        /// <summary>Reads alternatives up to a ')' or the end.</summary>
        static List<List<Liður>> lesaKosti(string m, ref int i)
        {
            List<List<Liður>> kostir = new List<List<Liður>> { new List<Liður>() };
            while (i < m.Length && m[i] != ')')
            {
                char c = m[i];
                if (c == '|')
                {
                    kostir.Add(new List<Liður>());
                    i++;
                    continue;
                }
                if (c == '^' || c == '$')
                {
                    i++;
                    continue;
                }
                Liður liður = new Liður();
                if (c == '(')
                {
                    i++;
                    if (i + 1 < m.Length && m[i] == '?' && m[i + 1] == ':')
                        i += 2;
                    liður.Kostir = lesaKosti(m, ref i);
                    if (i >= m.Length)
                        throw new ArgumentException("Ógild gríma: " + m);
                    i++;
                }
                else
                {
                    int upphaf = i;
                    if (c == '[')
                    {
                        i++;
                        if (i < m.Length && m[i] == '^') i++;
                        if (i < m.Length && m[i] == ']') i++;
                        while (i < m.Length && m[i] != ']')
                            i += m[i] == '\\' ? 2 : 1;
                        i++;
                    }
                    else
                        i += c == '\\' ? 2 : 1;
                    liður.Stafur = new Regex("\\A(?:" + m.Substring(upphaf, Math.Min(i, m.Length) - upphaf) + ")\\z");
                }
                lesaMagn(m, ref i, liður);
                kostir[kostir.Count - 1].Add(liður);
            }
            return kostir;
        }

        static void lesaMagn(string m, ref int i, Liður liður)
        {
            if (i >= m.Length)
                return;
            switch (m[i])
            {
                case '?': liður.Minnst = 0; i++; break;
                case '*': liður.Minnst = 0; liður.Mest = int.MaxValue; i++; break;
                case '+': liður.Mest = int.MaxValue; i++; break;
                case '{':
                    int lok = m.IndexOf('}', i);
                    string[] tölur = m.Substring(i + 1, lok - i - 1).Split(',');
                    liður.Minnst = int.Parse(tölur[0]);
                    liður.Mest = tölur.Length == 1 ? liður.Minnst : tölur[1] == "" ? int.MaxValue : int.Parse(tölur[1]);
                    i = lok + 1;
                    break;
                default:
                    return;
            }
            if (i < m.Length && m[i] == '?')
                i++;
        }

        // The matchers below ask whether the text from position i can start what they stand for, followed
        // by what `áfram` accepts. Running out of text where a character is wanted counts as success: the
        // user may still type it.

        static bool kostir(List<List<Liður>> kostir, string t, int i, Func<int, bool> áfram)
        {
            foreach (List<Liður> röð in kostir)
                if (runa(röð, 0, t, i, áfram))
                    return true;
            return false;
        }

        static bool runa(List<Liður> röð, int j, string t, int i, Func<int, bool> áfram)
        {
            if (j == röð.Count)
                return áfram(i);
            return endurtekning(röð[j], 0, t, i, k => runa(röð, j + 1, t, k, áfram));
        }

        static bool endurtekning(Liður liður, int fjöldi, string t, int i, Func<int, bool> áfram)
        {
            if (fjöldi >= liður.Minnst && áfram(i))
                return true;
            if (fjöldi == liður.Mest)
                return false;
            return einu(liður, t, i, k => (k > i || fjöldi < liður.Minnst) && endurtekning(liður, fjöldi + 1, t, k, áfram));
        }

        static bool einu(Liður liður, string t, int i, Func<int, bool> áfram)
        {
            if (liður.Stafur == null)
                return kostir(liður.Kostir, t, i, áfram);
            if (i == t.Length)
                return true;
            return liður.Stafur.IsMatch(t[i].ToString()) && áfram(i + 1);
        }
    }
}
