using UnityEngine;
using System.IO;
using System;
using System.Threading;
using RaldeRa.UnityCommon;
using Application = UnityEngine.Application;

/// <summary>
/// Define a custom Tag Enum that allows the log to be sorted by Tag
/// Eg:-
///     Log.Warn(LogTag.Unity, "Here be the warning text");
///     Log.Error(LogTag.Unity, "Here be the error text");
/// </summary>
public enum LogTag
{
    None, // Always disabled
    Unity, Animation, AI, Board, Turn, ResourceLoad, Player, Encounter, Movement, Dice, Combat, Game, Spell, Item,
    KingsDec, Network, PreGameNetwork, Peril, TurnManager, Tutorial, Shader, Clipboard, Explore, AssetBundles,
    TileEncounter, LevelGeneration, GameplayVisualization, Gameplay, Curse, GooglePlayServices,
    UI, Deck, Timer, Card, StateMachine, Analytics, Material, MapMaking
}

/// <summary>
/// Comprised of several static functions allowing tag dependent logging levels
/// Console output, and file output (for release builds :])
/// Logging can be either untagged (in which case their logging can be enabled/disabled in file at the end of the script)
/// or LogTag'd in which case can bo enabled/disabled on a per-script basis in-editor or in file
/// 
/// To log, call Log.Trace(), Log.Warn() or Log.Error() in place of Unity's Debug.Log(), Debug.LogWarning(), Debug.LogError()
/// 
/// Console output is written only when UnityEngine.Debug.isDebugBuild is true; file output does not depend on it
/// </summary>
public class Log : MonoBehaviourSingleton<Log>
{
    /// <summary>
    /// Tags listed here are switched on for the console at startup and again every frame in Update,
    /// so clearing an entry at runtime does not switch the tag back off.
    /// </summary>
    public LogTag[] PrintToConsoleTags;  // Which Tags to print to unity console (filter on this to remove spam)

    public bool PrintUntaggedTracesToFile;
    /// <summary>
    /// The private copies are what the logging calls read. Init ORs them with the public inspector
    /// values, so a flag that is already set stays set.
    /// </summary>
    private bool _printUntaggedTracesToFile; // Store the result of tracing for faster reference later

    /// <summary>
    /// Tags that are missing here write nothing to the file unless something else sets them in
    /// _logTagFileEnabled.
    /// </summary>
    public LogTag[] PrintToFileTags = new LogTag[] { LogTag.Unity, LogTag.AI, LogTag.Dice, LogTag.Combat, LogTag.Game, LogTag.KingsDec, LogTag.Network, LogTag.PreGameNetwork, LogTag.Peril, LogTag.Explore, LogTag.Player, LogTag.TileEncounter, LogTag.GameplayVisualization, LogTag.TurnManager, LogTag.Gameplay, LogTag.Animation };

    public bool PrintUntaggedWarningsToFile = true;  // If a warning message is untagged, set whether or not to print this warning to file (enables spam control without filtering away the warning information)
    private bool _printUntaggedWarningsToFile; // Store the result of warning raw

    public bool PrintUntaggedErrorsToFile = true;  // As with above
    private bool _printUntaggedErrorsToFile;

    /// <summary>
    /// The path and filename of the log
    /// </summary>
    private string _outputDirectory;
    private string _outputPath;
    /// <summary>
    /// The writer buffers into MemoryStream, not into the file. Only Flush moves bytes to disk.
    /// </summary>
    private StreamWriter _logStreamWriter;
    public string OutputFileName { get; private set; }
    /// <summary>
    /// The stream keeps every byte logged this session. Flush uses its length against the file's
    /// length to find the bytes not yet written.
    /// </summary>
    public MemoryStream MemoryStream { get; private set; }

    /// <summary>
    /// Store enabled and disabled state of any specified tags.
    /// Initialise both variables to all false, this will cause loading if
    /// the tag is missing from the file, or it's disabled, to assume it is disabled as well.
    /// </summary>
    private bool[] _logTagConsoleEnabled = new bool[Enum.GetValues(typeof(LogTag)).Length];
    private bool[] _logTagFileEnabled = new bool[Enum.GetValues(typeof(LogTag)).Length];

    private int _mainThreadId;

    public override void InitSingletonInstance()
    {
        // Captured once here. Every logging and flush call compares the current thread against
        // this id.
        this._mainThreadId = Thread.CurrentThread.ManagedThreadId;

		// None is skipped so it can never be enabled, which keeps "None means never log" true.
		foreach ( LogTag tag in this.PrintToConsoleTags)
		{
			if ( tag != LogTag.None )
			{
				this._logTagConsoleEnabled[(int)tag] = true;
			}
		}

        this.MemoryStream = new MemoryStream();
        this._logStreamWriter = new StreamWriter(this.MemoryStream);
        // The hh/tt format gives a 12-hour clock with AM/PM, so two launches twelve hours apart
        // get different names. Every launch gets a new file.
        this.OutputFileName = string.Format("armello_log_{0:yyyy-MM-dd_hh-mm-ss-tt}.txt", DateTime.Now);
        this._outputDirectory = string.Format("{0}/{1}", Application.persistentDataPath, "logs/");
        this._outputPath = string.Format("{0}{1}", this._outputDirectory, this.OutputFileName);
        
        foreach( LogTag tag in this.PrintToFileTags)
		{
			if ( tag != LogTag.None )
			{
				this._logTagFileEnabled[(int)tag] = true;
			}
		}

        // ORing means these flags can be switched on but never off through Init.
        this._printUntaggedTracesToFile = this._printUntaggedTracesToFile || this.PrintUntaggedTracesToFile;
        this._printUntaggedWarningsToFile = this._printUntaggedWarningsToFile || this.PrintUntaggedWarningsToFile;
        this._printUntaggedErrorsToFile = this._printUntaggedErrorsToFile || this.PrintUntaggedErrorsToFile;

        // Unity's own Debug.Log output is routed back into the file through UnityLogCallback. This
        // is removed again in DestroySingletonInstance.
        Application.logMessageReceived += this.UnityLogCallback;
    }

    /// <summary>
    /// Sets a Unity LogTag to enabled or disabled
    /// Mainly via debug console but you can do it in the editor if you wish
    /// </summary>
    private bool SetConsoleTagEnabled(string tagString, bool tagEnabled, ref string outputstr)
    {
        // Iterate the LogTag enum, and convert enumeration to string, compare ignorecase strings
        foreach (LogTag enumTag in Enum.GetValues(typeof(LogTag)))
        {
            // Matching is case-insensitive, so "dice" and "DICE" both select LogTag.Dice.
            if (String.Compare(tagString, enumTag.ToString(), StringComparison.OrdinalIgnoreCase) == 0)
            {
                this._logTagConsoleEnabled[(int)enumTag] = tagEnabled;
                outputstr = string.Format("LogTag.{0} {1}", enumTag, tagEnabled ? "Enabled" : "Disabled");
                return true;
            }
        }

        outputstr = string.Format("No LogTag exists matching {0}", tagString);
        return true;
    }

    public override void DestroySingletonInstance()
    {
        Application.logMessageReceived -= this.UnityLogCallback;
    }

    void Update()
    {
		// This re-applies the console tags every frame so that inspector edits take effect while
		// the game runs. It only ever sets entries to true.
		foreach ( LogTag tag in this.PrintToConsoleTags)
		{
			if ( tag != LogTag.None )
			{
				_logTagConsoleEnabled[(int)tag] = true;
			}
		}


        // Ctrl+Shift+L forces the buffered log onto disk without waiting for an error or for the
        // app to quit.
        if (Input.GetKey(KeyCode.LeftControl) || Input.GetKey(KeyCode.RightControl))
        {
            // When we press Ctrl+Shift+L, the log will write to our logfile
            if (Input.GetKey(KeyCode.LeftShift) || Input.GetKey(KeyCode.RightShift))
            {
                if (Input.GetKeyDown(KeyCode.L))
                    Flush();
            }
        }
    }

#region Callbacks (OnApplicationQuit, UnityLogCallback)

    void OnApplicationQuit()
    {
        Log.Instance.Flush();
    }

    /// <summary>
    /// Losing focus also flushes, for platforms where OnApplicationQuit is not delivered.
    /// </summary>
    private void OnApplicationFocus(bool focusState)
    {
        // Append log to log quit can't get called on WebGL.
        if (!focusState)
            Log.Instance.Flush();
    }

	private void OnLevelWasLoaded(int level)
	{
		Log.Instance.Flush();
	}

    // Grab all the unity logging functions and put them in the logs if wanted
    private void UnityLogCallback(string logString, string stackTrace, LogType type)
    {
        // Asserts are flushed immediately. Errors and exceptions flush inside ErrorToFile. Plain
        // logs and warnings stay buffered.
        switch (type)
        {
            case LogType.Assert:
                Log.WarnToFile(LogTag.Unity, "[ASSERT] {0}\n{1}", logString, stackTrace);
                Log.Instance.Flush();
                break;
            case LogType.Error:
                // Unity errors bypass the tag tables and obey only _printUntaggedErrorsToFile.
                Log.ErrorToFile(logString);
                break;
            case LogType.Exception: // Script error
                Log.ErrorToFile("[EXCEPTION] {0}\n{1}", logString, stackTrace);
                break;
            case LogType.Log: // Normal
                Log.TraceToFile(LogTag.Unity, logString);
                break;
            case LogType.Warning:
                Log.WarnToFile(LogTag.Unity, logString);
                break;
        }
    }

#endregion // UnityLogCallback
#region Functions (Flush)

    public void Flush()
    {
        // Calls from other threads are dropped silently here. The file stream is never touched off
        // the main thread.
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;
        
        // The StreamWriter must be flushed first. Otherwise its internal buffer has not yet
        // reached MemoryStream, and the length check below would miss recent lines.
        if (this._logStreamWriter != null)
            this._logStreamWriter.Flush();

        if (this.MemoryStream != null && this.MemoryStream.Length > 0)
        {
            if (!Directory.Exists(this._outputDirectory))
                Directory.CreateDirectory(this._outputDirectory);

            // Append mode creates the file if it is missing. Writes always land at the end of the
            // file.
            using (var file = new System.IO.FileStream(this._outputPath, System.IO.FileMode.Append))
            {
                // The file holds exactly the bytes flushed earlier this session, so its length is
                // the offset of the first unwritten byte. For example, with 5000 bytes on disk and
                // 7000 in memory, only the last 2000 are copied. This holds only while nothing
                // else writes to this path.
                this.MemoryStream.Position = file.Length;

                // The copy uses an 80 KB chunk size, so large logs are copied in pieces rather
                // than in one allocation.
                byte[] buffer = new byte[81920];
                int count = 0;
                while ((count = this.MemoryStream.Read(buffer, 0, buffer.Length)) > 0)
                    file.Write(buffer, 0, count);
            }
        }
    }
#endregion

#region Logging dump functions

    /// <summary>
    /// Outputs a message to the editor console and optionally to the log with a prefix for traces
    /// </summary>
    public static void Trace(object message)
    {
        // Trace and Warn return silently off the main thread, whereas Error and its variants throw
        // through Assert.
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;

        if (UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.Log(message);
        // Untagged object traces are written without a timestamp, unlike the format overloads.
        if (Log.Instance._printUntaggedTracesToFile) Log.Instance.FileAppendLine(message);
    }

    public static void TraceWithContext(object message, UnityEngine.Object context)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;

        if (UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.Log(message, context);
        if (Log.Instance._printUntaggedTracesToFile) Log.Instance.FileAppendLine("{0:H:mm:ss} {1} context: {2}", DateTime.Now, message, context);
    }

    public static void Trace(string format, params object[] args)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;

        if (UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.Log(string.Format(format, args));
        if (Log.Instance._printUntaggedTracesToFile)
        {
            // The prefix and the message are written in two calls. Both happen on the main thread,
            // so no other line can interleave between them.
            Log.Instance.FileAppend("{0:H:mm:ss} ", DateTime.Now);
            Log.Instance.FileAppendLine(format, args);
        }
    }

    public static void Trace(LogTag logTag, object message)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;
        // None is filtered before any array lookup, so LogTag.None never produces output.
        if (logTag == LogTag.None) return;

        if (Log.Instance._logTagConsoleEnabled[(int)logTag] && UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.Log(string.Format("{0}: {1}", logTag, message));
        Log.TraceToFile(logTag, message);
    }

    /// <summary>
    /// This has no thread check of its own. Its callers, Trace and UnityLogCallback, run on the
    /// main thread.
    /// </summary>
    private static void TraceToFile(LogTag logTag, object message)
    {
        if (logTag == LogTag.None) return;

        if (Log.Instance._logTagFileEnabled[(int)logTag]) Log.Instance.FileAppendLine("{0:H:mm:ss} {1}: {2}", DateTime.Now, logTag, message);
    }

    public static void TraceWithContext(LogTag logTag, object message, UnityEngine.Object context)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;
        if (logTag == LogTag.None) return;

        if (Log.Instance._logTagConsoleEnabled[(int)logTag] && UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.Log(string.Format("{0}: {1}", logTag, message), context);
        if (Log.Instance._logTagFileEnabled[(int)logTag]) 
            Log.Instance.FileAppendLine("{0:H:mm:ss} {1}: {2} context: {3}", DateTime.Now, logTag, message, context);
    }

    public static void Trace(LogTag logTag, string format, params object[] args)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;
        if (logTag == LogTag.None) return;

        if (Log.Instance._logTagConsoleEnabled[(int)logTag] && UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.Log(string.Format("{0}: {1}", logTag, string.Format(format, args)));
        if (Log.Instance._logTagFileEnabled[(int)logTag])
        {
            Log.Instance.FileAppend("{0:H:mm:ss} {1}: ", DateTime.Now, logTag);
            Log.Instance.FileAppendLine(format, args);
        }
    }

    public static void Warn(object message)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;

        if (UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.LogWarning(message);
        if (Log.Instance._printUntaggedWarningsToFile) Log.Instance.FileAppendLine("{0:H:mm:ss} Warning: {1}", DateTime.Now, message);
    }

    public static void WarnWithContext(object message, UnityEngine.Object context)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;

        if (UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.LogWarning(message, context);
        if (Log.Instance._printUntaggedWarningsToFile) Log.Instance.FileAppendLine("{0:H:mm:ss} Warning: {1} context: {2}", DateTime.Now, message, context);
    }

    public static void Warn(string format, params object[] args)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;
        if (UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.LogWarning(string.Format(format, args));
        if (Log.Instance._printUntaggedWarningsToFile)
        {
            Log.Instance.FileAppend("{0:H:mm:ss} Warning: ", DateTime.Now);
            Log.Instance.FileAppendLine(format, args);
        }
    }

    public static void Warn(LogTag logTag, object message)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;
        // The file write happens before the None check. WarnToFile does its own None check, so
        // None still writes nothing.
        Log.WarnToFile(logTag, message);
        if (logTag == LogTag.None) return;

        if (Log.Instance._logTagConsoleEnabled[(int)logTag] && UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.LogWarning(string.Format("{0}: {1}", logTag, message));
    }

    public static void WarnToFile(LogTag logTag, object message)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;
        if (logTag == LogTag.None) return;

        if (Log.Instance._logTagFileEnabled[(int)logTag]) Log.Instance.FileAppendLine("{0:H:mm:ss} Warning: {1}: {2}", DateTime.Now, logTag, message);
    }

    public static void WarnWithContext(LogTag logTag, object message, UnityEngine.Object context)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;
        if (logTag == LogTag.None) return;

        if (Log.Instance._logTagConsoleEnabled[(int)logTag] && UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.LogWarning(string.Format("{0}: {1}", logTag, message), context);
        if (Log.Instance._logTagFileEnabled[(int)logTag]) Log.Instance.FileAppendLine("{0:H:mm:ss} Warning: {1}: {2} context: {3}", DateTime.Now, logTag, message, context);
    }

    public static void Warn(LogTag logTag, string format, params object[] args)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;
        // Console output here is gated only by isDebugBuild, not by _logTagConsoleEnabled.
        Log.WarnToFile(logTag, format, args);

        if (UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.LogWarning(string.Format("{0}: {1}", logTag, string.Format(format, args)));
    }

    public static void WarnToFile(LogTag logTag, string format, params object[] args)
    {
        if ((Thread.CurrentThread.ManagedThreadId != Instance._mainThreadId)) return;
        if (logTag == LogTag.None) return;

        if (Log.Instance._logTagFileEnabled[(int)logTag])
        {
            Log.Instance.FileAppend("{0:H:mm:ss} Warning: {1}: ", DateTime.Now, logTag);
            Log.Instance.FileAppendLine(format, args);
        }
    }

    public static void Error(string format, params object[] args)
    {
        // Off the main thread this throws FatalErrorException, so nothing is logged and the caller
        // unwinds.
        Log.Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);
        if (UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.LogError(string.Format(format, args));
        Log.ErrorToFile(format, args);
    }

    public static void Error(LogTag logTag, string format, params object[] args)
    {
        // Errors are never filtered by tag; the tag only prefixes the message.
        Log.Error((object)string.Format("{0}: {1}", logTag, string.Format(format, args)));
    }

    public static void ErrorToFile(string format, params object[] args)
    {
        Log.Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);
        if (Log.Instance._printUntaggedErrorsToFile)
        {
            Log.Instance.FileAppend("{0:H:mm:ss} ERROR: ", DateTime.Now);
            Log.Instance.FileAppendLine(format, args);
            // Every error flushes straight to disk, so the message survives a crash that follows
            // it.
            Log.Instance.Flush();
        }
    }

    public static void ErrorWithContext(object message, UnityEngine.Object context)
    {
        Log.Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);
        if (UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.LogError(message, context);
        if (Log.Instance._printUntaggedErrorsToFile)
        {
            Log.Instance.FileAppendLine("{0:H:mm:ss} ERROR: {1} context: {2}", DateTime.Now, message, context);
            Log.Instance.Flush();
        }
    }

    public static void Error(object message)
    {
        Log.Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);

        if (UnityEngine.Debug.isDebugBuild) UnityEngine.Debug.LogError(message);
        Log.ErrorToFile(message);
    }

    public static void ErrorToFile(object message)
    {
        Log.Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);

        if (Log.Instance._printUntaggedErrorsToFile)
        {
            Log.Instance.FileAppendLine("{0:H:mm:ss} ERROR: {1}", DateTime.Now, message);
            Log.Instance.Flush();
        }
    }

    public static bool LoggingEnabled(LogTag logTag)
    {
        Log.Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);

        // This is true if either the console or the file would take the tag. Callers can use it to
        // skip building expensive messages.
        return logTag != LogTag.None && (Log.Instance._logTagConsoleEnabled[(int)logTag] || Log.Instance._logTagFileEnabled[(int)logTag]);
    }

#endregion // Logging Dump functions

#region Functions (FatalError, Assert, CheckWarn)

    /// <summary>
    /// Provides convenient Error logging with everything you need to see the source of the error
    /// </summary>
    public static void FatalError(string message, params object[] formatArgs)
    {
        // Without format arguments the message is used as given, so braces in it do not make
        // string.Format throw.
        if (formatArgs.Length > 0)
            message = string.Format(message, formatArgs);

        // Callers always leave through this exception. The method never returns normally.
        throw new FatalErrorException(message);
    }

    /// <summary>
    /// Assert Test -- Provide a test that may result in a fatal error
    /// </summary>
    public static void Assert(bool test)
    {
        if (!test)
            throw new FatalErrorException("ASSERT FAILED");
    }

    /// <summary>
    /// Assert Test with message parameters -- Provide a test that may result in a fatal error
    /// </summary>
    public static void Assert(bool test, string message, params object[] formatArgs)
    {
        if (!test)
            Log.FatalError(message, formatArgs);
    }

    /// <summary>
    /// Add a variant to the test function that displays a warning and returns the result of the test
    /// </summary>
    public static bool CheckWarn(bool test, string message, params object[] formatArgs)
    {
        // Failed checks log through the untagged Warn, so _printUntaggedWarningsToFile decides
        // whether they reach the file.
        Log.Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);

        if (!test)
            Log.Warn(message, formatArgs);

        return test;
    }

    /// <summary>
    /// Add a variant to the test function that displays an error and returns the result of the test
    /// </summary>
    public static bool CheckError(bool test, string message, params object[] formatArgs)
    {
        // Error both logs and flushes, so every failed CheckError writes to disk.
        Log.Assert(Thread.CurrentThread.ManagedThreadId == Instance._mainThreadId);

        if (!test)
            Log.Error(message, formatArgs);

        return test;
    }

    private void FileAppend(string format, params object[] formatArgs)
    {
        // With no arguments the text is written raw, so literal braces are safe in that case.
        if (formatArgs.Length > 0)
            this._logStreamWriter.Write(string.Format(format, formatArgs));
        else
            this._logStreamWriter.Write(format);
    }

    private void FileAppendLine(object obj)
    {
        // A null message throws here, because ToString is called on it.
        this._logStreamWriter.WriteLine(obj.ToString());
    }

    private void FileAppendLine(string format, params object[] formatArgs)
    {
        if (formatArgs.Length > 0)
            this._logStreamWriter.WriteLine(string.Format(format, formatArgs));
        else
            this._logStreamWriter.WriteLine(format);
    }

#endregion // Functions
}
