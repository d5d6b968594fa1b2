/*
 * Round-trips a filled State through BinaryFormatter with StateBinder on the reader, and shows
 * that the binder refuses another serialized type. It also checks how ListViewColumnSorter orders
 * result rows as text, numbers and percentages.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace Fenvorio.Argus.Tests
{
    public class StateTests
    {
        [Fact]
        public void StateComesBackThroughBinaryFormatterAndNothingElse()
        {
            State state = new State("Extensive", "All but executables", new List<string> { "/tmp/data/words.txt" });
            state.ListviewScope.Add(new StateListviewScope("/tmp/data", "Include subfolders", "All but executables"));
            state.ListviewResults.Add(new StateListviewResults("/tmp/data", "words.txt", "2", "5", "71.43%", "recieve"));
            state.ResultsIndex = 0;

            MemoryStream stream = new MemoryStream();
            new BinaryFormatter().Serialize(stream, state);
            // The stream is rewound to 0 before reading, because Deserialize starts at the current
            // position, which is the end after writing.
            stream.Position = 0;
            // Open saved state reads with this binder.
            BinaryFormatter formatter = new BinaryFormatter();
            // Only the reader gets the binder; writing needs none.
            formatter.Binder = new StateBinder();
            State loaded = (State)formatter.Deserialize(stream);

            Assert.Equal("Extensive", loaded.SearchTemplate);
            Assert.Equal("All but executables", loaded.FilterTemplate);
            Assert.Equal(new[] { "/tmp/data/words.txt" }, loaded.FileToSearch);
            Assert.Equal("Include subfolders", loaded.ListviewScope[0].Information);
            Assert.Equal("All but executables", loaded.ListviewScope[0].FilterTemplate);
            StateListviewResults result = loaded.ListviewResults[0];
            Assert.Equal(new[] { "/tmp/data", "words.txt", "2", "5", "71.43%", "recieve" },
                new[] { result.Folder, result.Filename, result.Line, result.Column, result.Score, result.Match });

            // A file that holds something else, such as the macros, is refused as it is read.
            stream = new MemoryStream();
            // List<Macro> is not among the binder's types, so reading it back with the same
            // formatter throws SerializationException.
            new BinaryFormatter().Serialize(stream, new List<Macro> { new Macro("Launch File", "%assoc%", "") });
            stream.Position = 0;
            Assert.Throws<SerializationException>(() => formatter.Deserialize(stream));
        }

        [Fact]
        public void ResultsSortByNumberAndPercentage()
        {
            ListViewItem high = new ListViewItem(new[] { "/tmp", "a.txt", "10", "3", "100.00%", "receive" });
            ListViewItem low = new ListViewItem(new[] { "/tmp", "b.txt", "9", "30", "85.71%", "recive" });
            ListViewColumnSorter sorter = new ListViewColumnSorter();

            sorter.SortColumn = 4;
            // With no Order set yet, the comparison gives 0 whatever the values.
            Assert.Equal(0, sorter.Compare(high, low));
            sorter.IsPercentage = true;
            sorter.Order = SortOrder.Ascending;
            // As percentages, 100.00% against 85.71% compares positive when ascending, and
            // Descending turns the sign over.
            Assert.True(sorter.Compare(high, low) > 0);
            sorter.Order = SortOrder.Descending;
            Assert.True(sorter.Compare(high, low) < 0);

            sorter.IsPercentage = false;
            sorter.IsNumber = true;
            sorter.SortColumn = 2;
            sorter.Order = SortOrder.Ascending;
            // As numbers, 10 is above 9. As text, "10" sorts before "9" because '1' comes before
            // '9', so the sign flips.
            Assert.True(sorter.Compare(high, low) > 0);

            sorter.IsNumber = false;
            Assert.True(sorter.Compare(high, low) < 0);
        }
    }
}
