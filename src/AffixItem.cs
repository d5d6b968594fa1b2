/*
 * Serializable data for one affix entry: strings to append and to remove, plus a condition array
 * whose used length is kept separately. No logic runs here.
 */
using System;
using System.Windows.Forms;

namespace Fenvorio.Argus
{
    [Serializable()]
        class AffixItem
    {
        int _CondLength;
        int[] _Conditions;
        string _AppendChars;
        string _RemoveChars;

        internal AffixItem()
        {
            // Fixed at 256 slots; ConditionLength, not the array size, tells how many are in use,
            // and nothing checks the two agree.
            _Conditions = new int[256];
            _AppendChars = "";
            _RemoveChars = "";
            _CondLength = 0;
        }

        internal string AppendCharacters
        {
            get { return _AppendChars; }
            set { _AppendChars = value; }
        }

        internal string RemoveCharacters
        {
            get { return _RemoveChars; }
            set { _RemoveChars = value; }
        }

        internal int[] AppendConditions
        {
            get { return _Conditions; }
            set { _Conditions = value; }
        }

        internal int ConditionLength
        {
            get { return _CondLength; }
            set { _CondLength = value; }
        }
    }
}
