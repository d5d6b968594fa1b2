/*
 * Checks the spelling helpers against the dictionary shipped with the program and against small
 * dictionaries written to temporary files. Shipped and FromText build a WordCollection, and Tools
 * wraps it in a SpellingTools. Each test then asserts the results of the slip tests, edit
 * distance, score and phonetic codes on chosen words.
 */
using System;
using System.IO;
using Xunit;

namespace Fenvorio.Argus.Tests
{
    public class SpellingTests
    {
        internal static WordCollection Shipped()
        {
            // The shipped dictionary is read from Dictionaries/en-US.dic under the test output
            // folder, so it has to be copied there with the build.
            return new WordCollection(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dictionaries", "en-US.dic"));
        }

        internal static WordCollection FromText(string text)
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, text);
            // WordCollection reads the whole file in its constructor, so the temporary file can be
            // deleted straight away.
            WordCollection dictionary = new WordCollection(file);
            File.Delete(file);
            return dictionary;
        }

        static SpellingTools Tools(WordCollection dictionary)
        {
            // SpellingTools takes the dictionary by ref, so the parameter is passed as a variable
            // that can be referenced.
            return new SpellingTools(ref dictionary);
        }

        [Fact]
        public void CheckWordFollowsTheTemplateFlags()
        {
            SpellingTools spelling = Tools(Shipped());
            SearchTemplate exact = new SearchTemplate();
            // With the default template's flags, an all-capitals word and a word with digits give
            // false, while "Receive" gives true. With both flags cleared, the same two words give
            // true.
            spelling.IgnoreAllUpperCase = exact.IgnoreAllUppercase;
            spelling.IgnoreWordsWithDigits = exact.IgnoreWordsWithDigits;
            Assert.False(spelling.CheckWord("NASA"));
            Assert.False(spelling.CheckWord("route66"));
            Assert.True(spelling.CheckWord("Receive"));

            spelling.IgnoreAllUpperCase = false;
            spelling.IgnoreWordsWithDigits = false;
            Assert.True(spelling.CheckWord("NASA"));
            Assert.True(spelling.CheckWord("route66"));
        }

        [Fact]
        public void SlipTestsFindOneSlipOnly()
        {
            SpellingTools spelling = Tools(Shipped());

            // Each slip test gives true only for exactly one slip of its own kind. Identical
            // words, and words with a second slip, give false. BadChar ignores case, as REXEIVE
            // against receive shows.
            Assert.True(spelling.SwapChars("recieve", "receive"));
            Assert.False(spelling.SwapChars("rceieve", "receive"));
            Assert.False(spelling.SwapChars("receive", "receive"));

            Assert.True(spelling.ForgotChar("recive", "receive"));
            Assert.False(spelling.ForgotChar("reive", "receive"));
            Assert.False(spelling.ForgotChar("receive", "receive"));

            Assert.True(spelling.ExtraChar("receeive", "receive"));
            Assert.False(spelling.ExtraChar("rreceeive", "receive"));
            Assert.False(spelling.ExtraChar("receive", "receive"));

            Assert.True(spelling.BadChar("REXEIVE", "receive"));
            Assert.False(spelling.BadChar("rexeivi", "receive"));
            Assert.False(spelling.BadChar("receive", "receive"));

            // A replace pair from the shipped dictionary lets ph and f stand for each other in
            // either direction. fonetik needs a second change, so it fails.
            Assert.True(spelling.ReplaceChars("fonetic", "phonetic"));
            Assert.True(spelling.ReplaceChars("phonetic", "fonetic"));
            Assert.False(spelling.ReplaceChars("fonetik", "phonetic"));
            Assert.False(spelling.ReplaceChars("phonetic", "phonetic"));
        }

        [Fact]
        public void ChosenDictionaryGivesTheTryLettersAndReplacePairs()
        {
            // With [Try] set to xyz, ForgotChar and BadChar find only slips in the letters x, y
            // and z. ReplaceChars knows only the qu-kw pair.
            SpellingTools spelling = Tools(FromText("[Try]\nxyz\n[Replace]\nqu kw\n"));

            Assert.True(spelling.ForgotChar("ab", "abz"));
            Assert.False(spelling.ForgotChar("recive", "receive"));
            Assert.True(spelling.BadChar("abc", "abx"));
            Assert.False(spelling.BadChar("rexeive", "receive"));
            Assert.True(spelling.ReplaceChars("quick", "kwick"));
            Assert.False(spelling.ReplaceChars("fonetic", "phonetic"));
        }

        [Fact]
        public void EditDistanceAndScore()
        {
            SpellingTools spelling = Tools(Shipped());

            // recieve counts 2, so two swapped letters cost two substitutions. The last argument
            // true ignores case, giving 0 for RECEIVE, while false makes all 7 letters differ.
            Assert.Equal(2, spelling.EditDistance("receive", "recieve", true));
            Assert.Equal(1, spelling.EditDistance("receive", "receeive", true));
            Assert.Equal(1, spelling.EditDistance("receive", "recive", true));
            Assert.Equal(0, spelling.EditDistance("receive", "RECEIVE", true));
            Assert.Equal(7, spelling.EditDistance("receive", "RECEIVE", false));

            // The scores fit the distance taken off the longer length as a percentage: (8 - 1) / 8
            // × 100 = 87.5, and 7 of 7 with no distance gives 100.
            Assert.Equal(100.0, spelling.CalculatePhoneticScore(7, 7, 0));
            Assert.Equal(87.5, spelling.CalculatePhoneticScore(7, 8, 1));
        }

        [Fact]
        public void ShippedDictionaryMakesHomophonesMeet()
        {
            WordCollection dictionary = Shipped();

            Assert.Equal("FNTK", dictionary.MetaPhoneCode("phonetic"));
            Assert.Equal(dictionary.MetaPhoneCode("phonetic"), dictionary.MetaPhoneCode("fonetic"));
            Assert.Equal(dictionary.MetaPhoneCode("knight"), dictionary.MetaPhoneCode("night"));
            Assert.Equal(dictionary.MetaPhoneCode("smith"), dictionary.MetaPhoneCode("smyth"));
            Assert.NotEqual(dictionary.MetaPhoneCode("phonetic"), dictionary.MetaPhoneCode("genetic"));
        }

        [Fact]
        public void PhoneticRulesHonourTheirMarks()
        {
            WordCollection dictionary = FromText("# marks\n[Phonetic]\nKN-^ _\nC(EIY)- S\nE$ _\n(AB) X\n");

            Assert.Equal("NOT", dictionary.MetaPhoneCode("knot"));
            Assert.Equal("UNKNOT", dictionary.MetaPhoneCode("unknot"));
            Assert.Equal("SITY", dictionary.MetaPhoneCode("city"));
            Assert.Equal("CUT", dictionary.MetaPhoneCode("cut"));
            Assert.Equal("NOT", dictionary.MetaPhoneCode("note"));
            // In AABEN the first A gives X and the second is skipped as equal to the one before. B
            // then gives X, and E stays because it is not last.
            Assert.Equal("XXEN", dictionary.MetaPhoneCode("aaben"));
            // A letter above code 255 never matches a rule and is kept, and the A after it still
            // becomes X.
            Assert.Equal("\u0100X", dictionary.MetaPhoneCode("\u0100a"));
        }
    }
}
