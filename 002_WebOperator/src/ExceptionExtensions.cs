/*
 * Takes the text after the last colon in an exception's stack trace as a number, returning 0 when
 * anything fails.
 */
using System;

public static class ExceptionExtensions
{
    public static int LineNumber(this Exception e)
    {
        int linenum = 0;
        try
        {
            linenum = e.StackTrace.Substring(e.StackTrace.LastIndexOf(':') + 1).ToInt();
        }
        catch { }
        return linenum;
    }
}
