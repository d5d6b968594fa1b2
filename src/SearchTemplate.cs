using System;
using System.Windows.Forms;

namespace Fenvorio.Argus
{
    /// <summary>
    /// Marked serializable so named templates can be saved and reloaded; adding, removing or
    /// renaming fields changes what stored templates hold.
    /// </summary>
    [Serializable()]
        class SearchTemplate : IComparable<SearchTemplate>
        {
            string _Name;
            bool _Exact, _Phonetic, _Extensive,
                _CaseSensitive, _WholeWords,
                _PhoneticExact, _PhoneticNear,
                _Forgotten, _Extra, _Bad, _IgnoreUppercase,
                _IgnoreDigits, _RegEx, _RegExCaseSensitive;

            /// <summary>
            /// New templates start as exact, case-sensitive, whole-word searches that skip
            /// all-uppercase words and words with digits; every other mode starts off.
            /// </summary>
            internal SearchTemplate()
            {
                // Empty rather than null, so CompareTo and sorting by name never see a null name.
                _Name = "";
                _Bad = false;
                _CaseSensitive = true;
                _Exact = true;
                _Extensive = false;
                _Extra = false;
                _Forgotten = false;
                _IgnoreUppercase = true;
                _IgnoreDigits = true;
                _Phonetic = false;
                _PhoneticExact = false;
                _PhoneticNear = false;
                // The two regular-expression flags are not set here and so start false, like the
                // other unset flags.
                _WholeWords = true;
            }

            internal string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            // search for same letter count
            internal bool Exact
            {
                get { return _Exact; }
                set { _Exact = value; }
            }

            // search for all phonetically matching words
            internal bool Phonetic
            {
                get { return _Phonetic; }
                set { _Phonetic = value; }
            }

            // search for words with slightly different letters
            internal bool Extensive
            {
                get { return _Extensive; }
                set { _Extensive = value; }
            }

            // turn on case-sensitive search
            internal bool CaseSensitive
            {
                get { return _CaseSensitive; }
                set { _CaseSensitive = value; }
            }

            // search only whole words, not words or word parts separated by punctuation
            internal bool WholeWords
            {
                get { return _WholeWords; }
                set { _WholeWords = value; }
            }

            // same as phonetic, but keep the words to one letter differences
            internal bool PhoneticExact
            {
                get { return _PhoneticExact; }
                set { _PhoneticExact = value; }
            }

            // same as phonetic, but don't ignore initial consonants,
            // so similar sounding words might not match, but also give more accurate results
            internal bool PhoneticNear
            {
                get { return _PhoneticNear; }
                set { _PhoneticNear = value; }
            }

            // search for words with dropped letters, only apply to "Sensitive or forgotten letters" mode
            internal bool ForgottenChars
            {
                get { return _Forgotten; }
                set { _Forgotten = value; }
            }

            // search for words withletters that shouldn't be there, only apply to "Sensitive or forgotten letters" mode
            internal bool ExtraChars
            {
                get { return _Extra; }
                set { _Extra = value; }
            }

            // search for bad transliterations (MMS, MNS, NNM, etc.)
            internal bool BadChars
            {
                get { return _Bad; }
                set { _Bad = value; }
            }

            // exclude words with all CAPITALIZED LETTERS
            // only apply to case insensitive search
            internal bool IgnoreAllUppercase
            {
                get { return _IgnoreUppercase; }
                set { _IgnoreUppercase = value; }
            }

            // exclude words with digits in them
            internal bool IgnoreWordsWithDigits
            {
                get { return _IgnoreDigits; }
                set { _IgnoreDigits = value; }
            }

            /// <summary>
            /// When set, the search text is treated as a pattern; RegExCaseSensitive sets case
            /// handling for that pattern mode.
            /// </summary>
            internal bool RegularExpressions
            {
                get { return _RegEx; }
                set { _RegEx = value; }
            }
            internal bool RegExCaseSensitive
            {
                get { return _RegExCaseSensitive; }
                set { _RegExCaseSensitive = value; }
            }

            /// <summary>
            /// Orders templates by name alone with a culture-aware String.Compare, so two templates
            /// with equal names sort as equal. Throws if other is null.
            /// </summary>
            public int CompareTo(SearchTemplate other)
            {
                return String.Compare(Name, other.Name);
            }
        }

}
