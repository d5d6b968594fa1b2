using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Fenvorio.Argus
{
    /// <summary>
    /// A loaded dictionary file: UTF-8 text in the sections [Try] (the letters most often
    /// mistyped, most frequent first), [Replace] ("from to" lines of spellings often swapped for
    /// each other) and [Phonetic] ("PATTERN REPLACEMENT" lines, "_" for an empty replacement).
    /// Blank lines and lines starting with '#' are skipped.
    /// </summary>
    internal class WordCollection
    {
        string _DictionaryFilename;
        string _TryCharacters;
        List<KeyValuePair<string, string>> _ReplacePairs;
        List<MetaPhoneRule> _MetaPhoneRules;

        internal WordCollection(string dictionaryFile)
        {
            _DictionaryFilename = dictionaryFile;
            _TryCharacters = "";
            _ReplacePairs = new List<KeyValuePair<string, string>>();
            _MetaPhoneRules = new List<MetaPhoneRule>();

            string section = "";

            foreach (string rawLine in File.ReadAllLines(dictionaryFile, Encoding.UTF8))
            {
                string line = rawLine.Trim();

                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }

                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    section = line;
                    continue;
                }

                string[] parts = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);

                if (section == "[Try]")
                {
                    _TryCharacters = line;
                }
                else if (section == "[Replace]" && parts.Length == 2)
                {
                    _ReplacePairs.Add(new KeyValuePair<string, string>(parts[0], parts[1]));
                }
                else if (section == "[Phonetic]" && parts.Length == 2)
                {
                    _MetaPhoneRules.Add(ParseMetaPhoneRule(parts[0], parts[1]));
                }
            }
        }

        internal string DictionaryFilename
        {
            get { return _DictionaryFilename; }
        }

        internal string TryCharacters
        {
            get { return _TryCharacters; }
        }

        internal List<KeyValuePair<string, string>> ReplacePairs
        {
            get { return _ReplacePairs; }
        }

        /// <summary>
        /// A pattern is a run of positions, each a letter or a group "(ABC)" of letters that may
        /// stand there, followed by marks: each '-' leaves one more of the last positions looked
        /// at but not consumed, '^' matches only at the start of a word, '$' only at its end.
        /// </summary>
        static MetaPhoneRule ParseMetaPhoneRule(string pattern, string replacement)
        {
            MetaPhoneRule rule = new MetaPhoneRule();
            int position = 0;
            int kept = 0;
            bool inGroup = false;

            foreach (char c in pattern)
            {
                if (c == '(')
                {
                    inGroup = true;
                }
                else if (c == ')')
                {
                    inGroup = false;
                    position++;
                }
                else if (c == '-')
                {
                    kept++;
                }
                else if (c == '^')
                {
                    rule.StartOnly = true;
                }
                else if (c == '$')
                {
                    rule.EndOnly = true;
                }
                else if (c < 256)
                {
                    rule.Conditions[c] |= 1 << position;

                    if (!inGroup)
                    {
                        position++;
                    }
                }
            }

            rule.ConditionLength = position;
            rule.ConsumeLength = position - kept;
            rule.ReplaceText = replacement == "_" ? "" : replacement;

            return rule;
        }

        static bool RuleMatches(MetaPhoneRule rule, string word, int start)
        {
            if ((rule.StartOnly && start > 0) || start + rule.ConditionLength > word.Length)
            {
                return false;
            }

            if (rule.EndOnly && start + rule.ConditionLength != word.Length)
            {
                return false;
            }

            for (int i = 0; i < rule.ConditionLength; i++)
            {
                char c = word[start + i];

                if (c > 255 || (rule.Conditions[c] & (1 << i)) == 0)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Walks the upper-cased word from the left, skipping a letter equal to the one before it.
        /// At each position the first rule in file order that matches appends its replacement and
        /// moves on by its consume length; where none matches, the letter itself is kept.
        /// </summary>
        internal string MetaPhoneCode(string word)
        {
            string upper = word.ToUpper();
            StringBuilder code = new StringBuilder();
            int position = 0;

            while (position < upper.Length)
            {
                if (position > 0 && upper[position] == upper[position - 1])
                {
                    position++;
                    continue;
                }

                MetaPhoneRule match = null;

                foreach (MetaPhoneRule rule in _MetaPhoneRules)
                {
                    if (RuleMatches(rule, upper, position))
                    {
                        match = rule;
                        break;
                    }
                }

                if (match == null)
                {
                    code.Append(upper[position]);
                    position++;
                }
                else
                {
                    code.Append(match.ReplaceText);
                    position += Math.Max(match.ConsumeLength, 1);
                }
            }

            return code.ToString();
        }
    }
}
