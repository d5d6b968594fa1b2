/*
 * Serializable data for one rule: a condition array with its used length, a consume length, a
 * priority, replacement text with a mode flag, and start-only and end-only flags. Nothing here
 * applies the rule.
 */
using System;

namespace Fenvorio.Argus
{
    [Serializable()]
        class MetaPhoneRule
    {
        bool _StartOnly;
        bool _EndOnly;
        int[] _Conditions;
        int _ConditionLength;
        int _ConsumeLength;
        int _Priority;
        bool _ReplaceMode;
        string _ReplaceText;

        internal MetaPhoneRule()
        {
            // Only the array is set up; other fields keep default values, so ReplaceText is null
            // until assigned.
            _Conditions = new int[256];
        }

        internal bool StartOnly
        {
            get { return _StartOnly; }
            set { _StartOnly = value; }
        }

        internal bool EndOnly
        {
            get { return _EndOnly; }
            set { _EndOnly = value; }
        }

        /// <summary>
        /// No setter: callers fill the 256 slots in place through the returned reference.
        /// </summary>
        internal int[] Conditions
        {
            get { return _Conditions; }
        }

        internal int ConditionLength
        {
            get { return _ConditionLength; }
            set { _ConditionLength = value; }
        }

        internal int ConsumeLength
        {
            get { return _ConsumeLength; }
            set { _ConsumeLength = value; }
        }

        internal int Priority
        {
            get { return _Priority; }
            set { _Priority = value; }
        }

        internal bool ReplaceMode
        {
            get { return _ReplaceMode; }
            set { _ReplaceMode = value; }
        }

        internal string ReplaceText
        {
            get { return _ReplaceText; }
            set { _ReplaceText = value; }
        }
    }
}
