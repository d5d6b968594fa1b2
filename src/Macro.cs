using System;

namespace Fenvorio.Argus
{
    /// <summary>
    /// A program run on a search result. An Application of "%assoc%" opens the file with its
    /// associated program; the placeholders in Arguments are filled by MainForm.RunMacro.
    /// </summary>
    [Serializable()]
        class Macro
        {
            string _Name;
            string _Application;
            string _Arguments;

            internal Macro(string name, string application, string arguments)
            {
                _Name = name;
                _Application = application;
                _Arguments = arguments;
            }

            internal string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            internal string Application
            {
                get { return _Application; }
                set { _Application = value; }
            }

            internal string Arguments
            {
                get { return _Arguments; }
                set { _Arguments = value; }
            }
        }

}
