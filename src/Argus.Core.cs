/*
 * Defines an empty string-keyed dictionary type for affix rules and a Settings class, marked
 * serializable, that holds the application's preferences: dictionary path, filter index, collapsed
 * state of four panels, window bounds and maximized state, and the last chosen templates. Settings
 * sets most defaults in its constructor and exposes every field through a plain get/set property
 * with no validation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Fenvorio.Argus
{
	#region Affix Rule Classes
	
	/// <summary>
	/// The value type of AffixRuleCollection; nothing reads a member of it yet.
	/// </summary>
	internal class AffixRule
	{
	}
	
	/// <summary>
	/// Keys use the dictionary's default string comparer, so lookups are case-sensitive.
	/// </summary>
	internal class AffixRuleCollection : Dictionary<string, AffixRule>
	{
		public
		AffixRuleCollection()
		{
		}
	
	}
	#endregion
	
	#region UTILITY CLASS
	#region SETTINGS CLASS
	/// <summary>
	/// The attribute lets serializers that honor it write all private fields, so renaming or
	/// retyping a field changes what gets serialized.
	/// </summary>
	[Serializable()]
	internal class Settings
	{
		private string _DictionaryFile;
		private int _FilterIndex;

		// show and hide panels
		private bool _SearchOptionCollapsed;
		private bool _SearchScopeCollapsed;
		/// <summary>
		/// Not assigned in the constructor, so it starts false like any unassigned bool field.
		/// </summary>
		private bool _ContextViewCollapsed;
		private bool _SearchTermsCollapsed;
		
		// window state of form
		private Int32 _FormTop;
		/// <summary>
		/// The constructor never sets the window bounds, so a new Settings starts with top, left,
		/// width and height all zero.
		/// </summary>
		private Int32 _FormLeft;
		private Int32 _FormWidth;
		private Int32 _FormHeight;
		private bool _FormMaximized;
		
		private string _LastFilterTemplate;
		private string _LastSearchTemplate;

		/// <summary>
		/// The dictionary path is built from the executable's folder; for example, a startup path
		/// of C:\App gives C:\App\Dictionaries\en-US.dic.
		/// </summary>
		internal Settings()
		{
			// default dictionary
		_DictionaryFile = Application.StartupPath + "\\Dictionaries\\en-US.dic";
						
			// no selected index for filter files
			_FilterIndex = 0;

			// expand bars by default
			_SearchOptionCollapsed = false;
			_SearchScopeCollapsed = false;
			_SearchTermsCollapsed = false;
		
			// not maximized by default
			_FormMaximized = false;
			
			// set default templates
			_LastFilterTemplate = "All files";
			_LastSearchTemplate = "Exact";
			
		}

		internal bool FormMaximized {
			get { return _FormMaximized; }
			set { _FormMaximized = value; }
		}
		
		internal int FormTop {
			get { return _FormTop; }
			set { _FormTop = value; }
		}
		
		internal int FormLeft {
			get { return _FormLeft; }
			set { _FormLeft = value; }
		}

		internal int FormWidth {
			get { return _FormWidth; }
			set { _FormWidth = value; }
		}

		internal int FormHeight {
			get { return _FormHeight; }
			set { _FormHeight = value; }
		}

		/// <summary>
		/// Any string, including null, is stored as given, with no check that the file exists.
		/// </summary>
		internal string DictionaryFile {
			get { return _DictionaryFile; }
			set { _DictionaryFile = value; }
		}

		internal int FilterIndex {
			get { return _FilterIndex; }
			set { _FilterIndex = value; }
		}

		internal bool SearchTermsCollapsed {
			get { return this._SearchTermsCollapsed; }
			set { _SearchTermsCollapsed = value; }
		}
		
		internal bool SearchOptionsCollapsed {
			get { return _SearchOptionCollapsed; }
			set { _SearchOptionCollapsed = value; }
		}
		
		internal bool SearchScopeCollapsed {
			get { return _SearchScopeCollapsed; }
			set { _SearchScopeCollapsed = value; }
		}
		
		internal bool ContextViewCollapsed {
			get { return _ContextViewCollapsed; }
			set { _ContextViewCollapsed = value; }
		}
		
		internal string LastFilterTemplate {
			get { return _LastFilterTemplate; }
			set { _LastFilterTemplate = value; }
		}

		internal string LastSearchTemplate {
			get { return _LastSearchTemplate; }
			set { _LastSearchTemplate = value; }
		}
		
	}
	#endregion
	
	#endregion

}
