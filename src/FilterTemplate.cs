using System;

namespace Fenvorio.Argus
{
    /// <summary>
    /// A named pair of '|'-separated file patterns, such as "*.txt|*.csv". A filter not given is
    /// empty, never null, because callers split it and read its length.
    /// </summary>
    [Serializable()]
        class FilterTemplate : IComparable<FilterTemplate>
        {
            string _Name;
            string _IncludeFilter;
            string _ExcludeFilter;

            internal FilterTemplate(string name)
                : this(name, "", "")
            {
            }

            internal FilterTemplate(string name, string includeFilter)
                : this(name, includeFilter, "")
            {
            }

            internal FilterTemplate(string name, string includeFilter, string excludeFilter)
            {
                _Name = name;
                _IncludeFilter = includeFilter;
                _ExcludeFilter = excludeFilter;
            }

            internal string Name
            {
                get { return _Name; }
                set { _Name = value; }
            }

            internal string IncludeFilter
            {
                get { return _IncludeFilter; }
                set { _IncludeFilter = value; }
            }

            internal string ExcludeFilter
            {
                get { return _ExcludeFilter; }
                set { _ExcludeFilter = value; }
            }

            /// <summary>
            /// Orders templates by name alone, as SearchTemplate does.
            /// </summary>
            public int CompareTo(FilterTemplate other)
            {
                return String.Compare(Name, other.Name);
            }
        }

}
