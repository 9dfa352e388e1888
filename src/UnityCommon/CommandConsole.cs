using System;
using System.Collections.Generic;
using System.Globalization;

namespace RaldeRa.UnityCommon
{
    /// <summary>
    /// The registry of debug console commands. A command is either a plain action, or a value
    /// command with one typed parameter: given a value it runs its setter, given none it shows
    /// what its getter returns. Command lines are "name" or "name value".
    /// </summary>
    public static class CommandConsole
    {
        public delegate bool CommandDelegate(ref string outputStr);
        public delegate bool SetterDelegate<T>(T value, ref string outputStr);
        public delegate object GetterDelegate();

        #region Commands

        private abstract class Command
        {
            public string HelpDescription;
            public abstract int ParameterCount { get; }
            public abstract bool Execute(string parameter, ref string outputStr);
        }

        private class ActionCommand : Command
        {
            public CommandDelegate Action;

            public override int ParameterCount { get { return 0; } }

            public override bool Execute(string parameter, ref string outputStr)
            {
                return Action(ref outputStr);
            }
        }

        private class ValueCommand<T> : Command
        {
            public SetterDelegate<T> Setter;
            public GetterDelegate Getter;

            public override int ParameterCount { get { return 1; } }

            /// <summary>
            /// A parameter that does not convert to T fails with the help text as output.
            /// </summary>
            public override bool Execute(string parameter, ref string outputStr)
            {
                if (string.IsNullOrEmpty(parameter))
                {
                    object value = Getter();
                    outputStr = value != null ? value.ToString() : string.Empty;
                    return true;
                }

                T typedValue;
                try
                {
                    if (typeof(T).IsEnum)
                    {
                        typedValue = (T)Enum.Parse(typeof(T), parameter, true);
                    }
                    else
                    {
                        typedValue = (T)Convert.ChangeType(parameter, typeof(T), CultureInfo.InvariantCulture);
                    }
                }
                catch (Exception e) when (e is FormatException || e is InvalidCastException || e is OverflowException || e is ArgumentException)
                {
                    outputStr = HelpDescription;
                    return false;
                }

                return Setter(typedValue, ref outputStr);
            }
        }

        private static SortedDictionary<string, Command> _commands = new SortedDictionary<string, Command>();

        #endregion

        #region Registration

        public static void RegisterCommand(string name, string helpDescription, CommandDelegate action)
        {
            _commands[name] = new ActionCommand { HelpDescription = helpDescription, Action = action };
        }

        public static void RegisterCommand<T>(string name, string helpDescription, SetterDelegate<T> setter, GetterDelegate getter)
        {
            _commands[name] = new ValueCommand<T> { HelpDescription = helpDescription, Setter = setter, Getter = getter };
        }

        public static void DeregisterCommand(string name)
        {
            _commands.Remove(name);
        }

        #endregion

        #region Queries

        /// <summary>
        /// The registered command names in alphabetical order.
        /// </summary>
        public static IEnumerable<string> CommandNames
        {
            get { return _commands.Keys; }
        }

        /// <summary>
        /// Null when no command of that name is registered.
        /// </summary>
        public static string GetHelpDescription(string name)
        {
            Command command;
            return _commands.TryGetValue(name, out command) ? command.HelpDescription : null;
        }

        public static int GetCommandParameterCount(string name)
        {
            Command command;
            return _commands.TryGetValue(name, out command) ? command.ParameterCount : 0;
        }

        #endregion

        #region Execution

        /// <summary>
        /// Runs one command line. False with no output means the command is unknown; otherwise the
        /// result and output are the command's own.
        /// </summary>
        public static bool Execute(string line, ref string outputStr)
        {
            string trimmedLine = line.Trim();
            int separatorIndex = trimmedLine.IndexOf(' ');
            string name = separatorIndex < 0 ? trimmedLine : trimmedLine.Substring(0, separatorIndex);
            string parameter = separatorIndex < 0 ? string.Empty : trimmedLine.Substring(separatorIndex + 1).Trim();

            Command command;
            if (!_commands.TryGetValue(name, out command))
            {
                return false;
            }

            return command.Execute(parameter, ref outputStr);
        }

        #endregion
    }
}
