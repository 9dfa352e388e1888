using System;

/// <summary>
/// Thrown by Log.FatalError and by a failed Log.Assert; the message says what went wrong.
/// </summary>
public class FatalErrorException : Exception
{
    public FatalErrorException(string message)
        : base(message)
    {
    }
}
