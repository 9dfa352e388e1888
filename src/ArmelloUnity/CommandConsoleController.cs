/*
 * An in-game text console that the backquote key toggles. Each frame it reads typed characters
 * into a pending line, and on Enter it echoes that line to a scrolling text list and passes it to
 * CommandConsole.Execute, then prints the output or "Command not found". Awake wires the UI,
 * applies saved display options and registers help, clear and three option commands whose setters
 * persist values through SaveGame, and OnDestroy deregisters the same names. Submitted lines go
 * into a static list shared by all instances; the Up and Down arrows walk that list as history,
 * and Tab cycles through command names that start with the pending text.
 */
using UnityEngine;
using System.Text;
using System.Collections.Generic;
using RaldeRa.UnityCommon;

namespace RaldeRa.ArmelloUnity
{
	public class CommandConsoleController : MonoBehaviour {
		
		private const string _lineStart = ">";
		public UILabel CurrentLineLabel;
		public bool IsShowing;

		private UITextList _uiTextList;
		private StringBuilder _line = new StringBuilder();
		
		/// <summary>
		/// Static, so submitted lines are shared by every console instance rather than tied to this
		/// component.
		/// </summary>
		private static List<string> _lines = new List<string>();
		/// <summary>
		/// Position while browsing history: -1 means not browsing, 0 is the newest submitted line,
		/// 1 the one before it, and so on.
		/// </summary>
		private int _historyIndex = -1;

		/// <summary>
		/// Each get and set goes straight to SaveGame under Options, so the value persists and
		/// nothing is cached here; unset keys read as 30, 2000 and 16 for the three options.
		/// </summary>
		private int _showLines
		{
			get
			{
				return MonoBehaviourSingleton<SaveGame>.Instance.GetInt (SaveGameCategory.Options, "con_showlines", 30);
			}
			set { MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.Options, "con_showlines", value);}
		}

		private int _maxLines
		{
			get
			{
				return MonoBehaviourSingleton<SaveGame>.Instance.GetInt (SaveGameCategory.Options, "con_maxlines", 2000);
			}
			set { MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.Options, "con_maxlines", value);}
		}

		private int _fontSize
		{
			get
			{
				return MonoBehaviourSingleton<SaveGame>.Instance.GetInt (SaveGameCategory.Options, "con_fontsize", 16);
			}
			set { MonoBehaviourSingleton<SaveGame>.Instance.SetInt(SaveGameCategory.Options, "con_fontsize", value);}
		}

		void Awake() {
			_uiTextList = GetComponentInChildren<UITextList>();
			CurrentLineLabel.text = _lineStart;

			// Passing false hides the children without touching PlayerInput or InputController
			// while the scene is still starting.
			UpdateVisibilty(false);
			UpdateShowLines(_showLines);
			UpdateFontSize(_fontSize);

			var parent = gameObject.GetComponentInParent<UICamera>();
			// Puts the console on the layer of the enclosing UICamera's object so that camera
			// renders it; a UICamera must exist above this object.
			NGUITools.SetLayer(gameObject, parent.gameObject.layer);

			CommandConsole.RegisterCommand<string>("help", "Displays help for a specific command", Help_set, Help_get);
			CommandConsole.RegisterCommand<int>("con_maxlines", "con_maxlines <num lines>", MaxLines_set, MaxLines_get);
			CommandConsole.RegisterCommand<int>("con_showlines", "con_showlines <num lines>", ShowLines_set, ShowLines_get);
			CommandConsole.RegisterCommand<int>("con_fontsize", "con_fontsize <font size>", FontSize_set, FontSize_get);
			CommandConsole.RegisterCommand("clear", "Clears the console", Clear);
		}

		void OnDestroy() {
			CommandConsole.DeregisterCommand ("help");
			CommandConsole.DeregisterCommand ("con_maxlines");
			CommandConsole.DeregisterCommand ("con_showlines");
			CommandConsole.DeregisterCommand ("con_fontsize");
			CommandConsole.DeregisterCommand ("clear");
		}
		
		/// <summary>
		/// A value of "list" prints each registered name on its own line; any other value looks up
		/// its help text and falls back to the usage hint when GetHelpDescription returns null. It
		/// always reports success.
		/// </summary>
		private bool Help_set(string value, ref string outputStr) {
			if (value == "list") {
				StringBuilder sb = new StringBuilder ();
				var commandNames = CommandConsole.CommandNames;
				foreach (var name in commandNames) {
					sb.AppendLine (name);
				}
				outputStr = sb.ToString();
			} 
			else
			{
				outputStr = CommandConsole.GetHelpDescription(value);
				
				if(outputStr == null)
				{
					outputStr = Help_get().ToString ();
				}
			}
			return true;
		}
		
		private object Help_get() {
			return "Type 'help list' for all commands or 'help <command>' for specific details";
		}
		
		private bool MaxLines_set(int value, ref string outputStr) {
			// Setters return true even when rejecting a value, so Update treats the error text as
			// ordinary output and prints it; zero is accepted here.
			if(value < 0) {
				outputStr = "Error: Enter a positive value";
			}
			else
			{
				_maxLines = value;
				_uiTextList.paragraphHistory = value;
			}
			return true;
		}
		
		private object MaxLines_get() {
			return _maxLines;
		}

		private bool ShowLines_set(int value, ref string outputStr) {
			if(value < 1) {
				outputStr = "Error: Enter a value greater than 1";
			}
			else
			{
				_showLines = value;
				UpdateShowLines(value);
			}
			return true;
		}
		
		private object ShowLines_get() {
			return _showLines;
		}

		private bool FontSize_set(int value, ref string outputStr) {
			// Accepts 8 through 32 inclusive.
			if(value < 8 || value > 32) {
				outputStr = "Error: enter a value between 8 and 32";
			}
			else
			{
				_fontSize = value;
				UpdateFontSize(value);
			}
			return true;
		}
		
		private object FontSize_get() {
			return _fontSize;
		}

		private bool Clear(ref string outputStr) {
			_uiTextList.Clear();
			return true;
		}

		/// <summary>
		/// Moves the text list vertically by whole line heights. For example, with font size 16 and
		/// spacing 2 the line height is 18, so 30 lines gives a y of -18 * 29 = -522. The Max keeps
		/// the offset from turning positive.
		/// </summary>
		private void UpdateShowLines(int lines) {
			lines = Mathf.Max(lines, 1);
			var label = _uiTextList.textLabel;
			var lineHeight = label.fontSize + label.effectiveSpacingY;
			_uiTextList.transform.localPosition = Vector3.up * (-(int)lineHeight * (lines-1));
		}

		private void UpdateFontSize(int fontSize) {
			_uiTextList.textLabel.fontSize = fontSize;
			CurrentLineLabel.fontSize = fontSize;
			// Reapplied because the line height used for the offset depends on the font size just
			// changed.
			UpdateShowLines(_showLines);
		}

		/// <summary>
		/// Null means no Tab search is cached; typing any character resets it to null and the cycle
		/// index to 0.
		/// </summary>
		private List<string> _searchResults;
		private int _searchIndex;

		void Update ()
		{
			// While the bug report panel is active, the console is forced hidden and ignores all
			// keys.
			if(MonoBehaviourSingleton<ReportBugPanel>.HasInstance && MonoBehaviourSingleton<ReportBugPanel>.Instance.gameObject.activeSelf)
			{
				if(IsShowing)
				{
					IsShowing = false;
					UpdateVisibilty();
				}
				return;
			}
			
			if (Input.GetKeyDown(KeyCode.BackQuote))
			{
				IsShowing = !IsShowing;
				UpdateVisibilty();
				// Returning here keeps the backquote character from this frame's input string out
				// of the pending line.
				return;
			}
			else if (!IsShowing)
				return;

			if(Input.GetKeyDown(KeyCode.Tab))
			{
				string line = _line.ToString();
				// Candidates are built once from the text present at the first Tab. Commands that
				// take parameters get a trailing space so arguments can be typed straight away.
				if(_searchResults == null)
				{
					_searchResults = new List<string>();
					foreach (var commandName in CommandConsole.CommandNames)
					{
						if (commandName.StartsWith(line))
						{
							int paramCount = CommandConsole.GetCommandParameterCount(commandName);
							if(paramCount > 0)
							{
								_searchResults.Add(commandName + " ");
							}
							else
							{
								_searchResults.Add(commandName);
							}
						}
					}
				}

				int count =_searchResults.Count;
				if(count > 0)
				{

					_line = new StringBuilder (_searchResults [_searchIndex]);
					// Cycles through the matches. With three matches, repeated Tab shows entries
					// 0, 1, 2, 0, because replacing the line does not reset the cached search.
					_searchIndex = (_searchIndex + 1) % count;
				}
			}
			else if(Input.GetKeyDown(KeyCode.UpArrow) && _lines.Count > 0)
			{
				int lastIndex = _lines.Count - 1;
				// Stops at the oldest line. With three lines, Up from -1 shows _lines[2], then
				// _lines[1], then _lines[0], and further presses do nothing.
				int nextIndex = Mathf.Min (_historyIndex + 1, lastIndex);
				if (nextIndex != _historyIndex) {
					_line = new StringBuilder (_lines [lastIndex - nextIndex]);
					_historyIndex = nextIndex;
				}
			}
			else if(Input.GetKeyDown(KeyCode.DownArrow) && _lines.Count > 0)
			{
				int nextIndex = Mathf.Max (_historyIndex - 1, -1);
				if (nextIndex != _historyIndex) {
					// Stepping below the newest entry returns to index -1 with an empty line.
					if (nextIndex == -1) {
						_line = new StringBuilder ();
					}
					else {
						_line = new StringBuilder (_lines [_lines.Count - (1 + nextIndex)]);
					}
					_historyIndex = nextIndex;
				}
			}
			else
			{
				// Only reached on frames where none of Tab, Up or Down was pressed.
				string inputString = GetInputString();
				if( string.IsNullOrEmpty(inputString))
					return;

				_searchResults = null;
				_searchIndex = 0;
				// Any typed character ends Tab cycling and history browsing.
				_historyIndex = -1;

				// The input string can hold several characters in one frame; they are handled in
				// order, so text after an Enter starts a fresh line.
				foreach(var c in inputString)
				{
					// Enter
					if(c == '\r' ||  c == '\n')
					{
						var line =_line.ToString();
						// Every submitted line, empty ones included, is added to history.
						_lines.Add(line);
						_line = new StringBuilder ();

						_uiTextList.Add(_lineStart + line);

						string output = string.Empty;
						// A false result with empty output is reported as "Command not found"; a
						// false result with text prints that text.
						if(CommandConsole.Execute(line, ref output))
						{
							if(!string.IsNullOrEmpty(output))
								_uiTextList.Add(output);
						}
						else if(string.IsNullOrEmpty(output))
						{
							_uiTextList.Add("Command not found");
						}
						else
						{
							_uiTextList.Add(output);
						}
					}
					// Backspace
					else if(c == (char)8)
					{
						// Backspace on an empty line is ignored.
						if(_line.Length > 0)
						{
							_line.Remove(_line.Length-1, 1);
						}
					}
					// ASCII characters
					else if( c<=127)
					{
						_line.Append(c);
					}
				}
			}

			// Runs after every branch, so the label always shows the prompt plus the current
			// pending text.
			var currentLine = _line.ToString();
			CurrentLineLabel.text = _lineStart + currentLine;
		}

		/// <summary>
		/// Turns each direct child on or off to match IsShowing. When updateInput is set, it also
		/// disables game input while the console shows, so keystrokes do not drive gameplay.
		/// </summary>
		private void UpdateVisibilty(bool updateInput = true)
		{
			foreach(Transform child in transform)
			{
				child.gameObject.SetActive(IsShowing);
			}
			if(updateInput && MonoBehaviourSingleton<PlayerInput>.HasInstance)
			{
				MonoBehaviourSingleton<PlayerInput>.Instance.SetAllInputEnabled(!IsShowing);
			}
			if(updateInput && MonoBehaviourSingleton<InputController>.HasInstance)
			{
				MonoBehaviourSingleton<InputController>.Instance.SetKeysEnabled(!IsShowing);
			}

		}

		string GetInputString()
		{
			return Input.inputString;
		}
	}
}
