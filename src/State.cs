/*
 * Keeps a snapshot of the search setup and of both list views as plain strings in three
 * serializable classes, and limits what reading one back may create. A State holds the template
 * names, the list of files passed in and two row lists that start empty and are filled through its
 * getters. BinaryFormatter writes these classes field by field. When StateBinder is set as the
 * reader's Binder, any type outside its list stops the read with a SerializationException.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Fenvorio.Argus
{
    /// <summary>
    /// What File > Save current state writes: the chosen templates, the files to search and the
    /// rows of the scope and results lists.
    /// </summary>
    [Serializable()]
        class State
        {
            /// <summary>
            /// BinaryFormatter writes and reads these private fields by name, so renaming or
            /// retyping one changes what earlier saved states load into.
            /// </summary>
            string _SearchTemplate;
            string _FilterTemplate;
            /// <summary>
            /// The caller's list itself is stored, so later changes to that list show up in the
            /// state.
            /// </summary>
            List<string> _FileToSearch;
            List<StateListviewScope> _ListviewScope;
            List<StateListviewResults> _ListviewResults;
            /// <summary>
            /// The constructor does not set this, so it is 0 until the setter is called.
            /// </summary>
            int _ResultsIndex;

            internal State(string searchTemplate, string filterTemplate, List<string> filesToSearch)
            {
                _SearchTemplate = searchTemplate;
                _FilterTemplate = filterTemplate;
                _FileToSearch = filesToSearch;
                // Both row lists start empty. Callers add rows through ListviewScope and
                // ListviewResults, which hand out these same lists.
                _ListviewScope = new List<StateListviewScope>();
                _ListviewResults = new List<StateListviewResults>();
            }

            internal string SearchTemplate
            {
                get { return _SearchTemplate; }
            }

            internal string FilterTemplate
            {
                get { return _FilterTemplate; }
            }

            internal List<string> FileToSearch
            {
                get { return _FileToSearch; }
            }

            internal List<StateListviewScope> ListviewScope
            {
                get { return _ListviewScope; }
            }

            internal List<StateListviewResults> ListviewResults
            {
                get { return _ListviewResults; }
            }

            internal int ResultsIndex
            {
                get { return _ResultsIndex; }
                set { _ResultsIndex = value; }
            }
        }

    /// <summary>
    /// One row of the scope list: a folder or file, its information and its filter template.
    /// </summary>
    [Serializable()]
        class StateListviewScope
        {
            string _Folder;
            string _Information;
            string _FilterTemplate;

            internal StateListviewScope(string folder, string information, string filterTemplate)
            {
                _Folder = folder;
                _Information = information;
                _FilterTemplate = filterTemplate;
            }

            internal string Folder
            {
                get { return _Folder; }
            }

            internal string Information
            {
                get { return _Information; }
            }

            internal string FilterTemplate
            {
                get { return _FilterTemplate; }
            }
        }

    /// <summary>
    /// One row of the results list, as the list shows it.
    /// </summary>
    [Serializable()]
        class StateListviewResults
        {
            string _Folder;
            string _Filename;
            /// <summary>
            /// Line, column and score stay as the text the list shows, such as "2", "5" and
            /// "71.43%", so saving and loading parse nothing.
            /// </summary>
            string _Line;
            string _Column;
            string _Score;
            string _Match;

            internal StateListviewResults(string folder, string filename, string line, string column, string score, string match)
            {
                _Folder = folder;
                _Filename = filename;
                _Line = line;
                _Column = column;
                _Score = score;
                _Match = match;
            }

            internal string Folder
            {
                get { return _Folder; }
            }

            internal string Filename
            {
                get { return _Filename; }
            }

            internal string Line
            {
                get { return _Line; }
            }

            internal string Column
            {
                get { return _Column; }
            }

            internal string Score
            {
                get { return _Score; }
            }

            internal string Match
            {
                get { return _Match; }
            }
        }

    /// <summary>
    /// Lets File > Open saved state bring back only the types that a state is made of, so a state
    /// file from someone else can hold nothing else.
    /// </summary>
    class StateBinder : SerializationBinder
    {
        /// <summary>
        /// Only these six types may be created while reading. A new class or list type held by a
        /// State has to be added here, or reading a state that holds it throws.
        /// </summary>
        static readonly Type[] _Types = { typeof(State), typeof(StateListviewScope), typeof(StateListviewResults),
            typeof(List<string>), typeof(List<StateListviewScope>), typeof(List<StateListviewResults>) };

        /// <summary>
        /// Matches on the full type name alone. assemblyName is not looked at, and the first listed
        /// type with that name is returned.
        /// </summary>
        public override Type BindToType(string assemblyName, string typeName)
        {
            foreach (Type type in _Types)
            {
                if (type.FullName == typeName)
                {
                    return type;
                }
            }
            // Throwing stops Deserialize at the first type outside the list, so nothing from that
            // file is returned.
            throw new SerializationException("A saved state can't hold " + typeName + ".");
        }
    }
}
