using System;
using System.Collections.Generic;

namespace Fenvorio.Argus
{
    /// <summary>
    /// The word tests of the searches, built on one dictionary. Each slip test compares a word of
    /// the text with the search term, ignoring case, and is true when the word is the term with
    /// one slip.
    /// </summary>
    internal class SpellingTools
    {
        WordCollection _Dictionary;
        bool _IgnoreAllUpperCase;
        bool _IgnoreWordsWithDigits;

        internal SpellingTools(ref WordCollection dictionary)
        {
            _Dictionary = dictionary;
        }

        internal bool IgnoreAllUpperCase
        {
            get { return _IgnoreAllUpperCase; }
            set { _IgnoreAllUpperCase = value; }
        }

        internal bool IgnoreWordsWithDigits
        {
            get { return _IgnoreWordsWithDigits; }
            set { _IgnoreWordsWithDigits = value; }
        }

        /// <summary>
        /// False when the word is to be skipped: it holds a digit and IgnoreWordsWithDigits is
        /// set, or all its letters are capitals and IgnoreAllUpperCase is set.
        /// </summary>
        internal bool CheckWord(string word)
        {
            bool hasDigit = false;
            bool hasUpper = false;
            bool hasLower = false;

            foreach (char c in word)
            {
                hasDigit |= Char.IsDigit(c);
                hasUpper |= Char.IsUpper(c);
                hasLower |= Char.IsLower(c);
            }

            if (hasDigit && _IgnoreWordsWithDigits)
            {
                return false;
            }

            return !(hasUpper && !hasLower && _IgnoreAllUpperCase);
        }

        // Two neighbouring letters swapped.
        internal bool SwapChars(string word, string term)
        {
            string w = word.ToUpper();
            string t = term.ToUpper();

            if (w.Length != t.Length)
            {
                return false;
            }

            for (int i = 0; i < w.Length - 1; i++)
            {
                if (w[i] != t[i])
                {
                    return w[i] == t[i + 1] && w[i + 1] == t[i] && w.Substring(i + 2) == t.Substring(i + 2);
                }
            }

            return false;
        }

        // One letter left out: putting one of the [Try] letters back gives the term.
        internal bool ForgotChar(string word, string term)
        {
            string tryChars = _Dictionary.TryCharacters.ToUpper();
            string w = word.ToUpper();
            string t = term.ToUpper();

            if (w.Length + 1 != t.Length)
            {
                return false;
            }

            for (int i = 0; i < t.Length; i++)
            {
                if (tryChars.IndexOf(t[i]) >= 0 && w.Insert(i, t[i].ToString()) == t)
                {
                    return true;
                }
            }

            return false;
        }

        // One letter too many.
        internal bool ExtraChar(string word, string term)
        {
            string w = word.ToUpper();
            string t = term.ToUpper();

            if (w.Length != t.Length + 1)
            {
                return false;
            }

            for (int i = 0; i < w.Length; i++)
            {
                if (w.Remove(i, 1) == t)
                {
                    return true;
                }
            }

            return false;
        }

        // One letter wrong: one of the [Try] letters in its place gives the term.
        internal bool BadChar(string word, string term)
        {
            string tryChars = _Dictionary.TryCharacters.ToUpper();
            string w = word.ToUpper();
            string t = term.ToUpper();

            if (w.Length != t.Length)
            {
                return false;
            }

            for (int i = 0; i < w.Length; i++)
            {
                if (w[i] != t[i])
                {
                    return tryChars.IndexOf(t[i]) >= 0 && w.Substring(i + 1) == t.Substring(i + 1);
                }
            }

            return false;
        }

        // One [Replace] pair applied once, at one place in the word, gives the term.
        internal bool ReplaceChars(string word, string term)
        {
            string w = word.ToUpper();
            string t = term.ToUpper();

            foreach (KeyValuePair<string, string> pair in _Dictionary.ReplacePairs)
            {
                string from = pair.Key.ToUpper();
                string to = pair.Value.ToUpper();

                for (int i = w.IndexOf(from, StringComparison.Ordinal); i >= 0; i = w.IndexOf(from, i + 1, StringComparison.Ordinal))
                {
                    if (w.Substring(0, i) + to + w.Substring(i + from.Length) == t)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// The Levenshtein distance: the fewest inserts, deletes and replaces, each counting 1,
        /// that turn source into target.
        /// </summary>
        internal int EditDistance(string source, string target, bool ignoreCase)
        {
            if (ignoreCase)
            {
                source = source.ToUpper();
                target = target.ToUpper();
            }

            int[] previous = new int[target.Length + 1];
            int[] current = new int[target.Length + 1];

            for (int j = 0; j <= target.Length; j++)
            {
                previous[j] = j;
            }

            for (int i = 1; i <= source.Length; i++)
            {
                current[0] = i;

                for (int j = 1; j <= target.Length; j++)
                {
                    int cost = source[i - 1] == target[j - 1] ? 0 : 1;
                    current[j] = Math.Min(Math.Min(current[j - 1] + 1, previous[j] + 1), previous[j - 1] + cost);
                }

                int[] swap = previous;
                previous = current;
                current = swap;
            }

            return previous[target.Length];
        }

        // A percentage: how much of the longer of the two words the edit distance leaves alike.
        internal double CalculatePhoneticScore(int termLength, int wordLength, int editDistance)
        {
            int longer = Math.Max(termLength, wordLength);

            return 100.0 * (longer - editDistance) / longer;
        }
    }
}
