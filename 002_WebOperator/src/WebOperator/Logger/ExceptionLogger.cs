/*
 * Groups a timestamp format constant with static helpers. GenerateError takes the exception passed
 * by callers such as repository catch blocks and returns with no further effect, and
 * getApplicationPhysicalPath returns null.
 */
#region Using

using System;

#endregion
namespace WebOperator.Logger
{
    public class ExceptionLogger
    {
        const string dateFormat = "yyyy.MM.dd_HH.mm.ss";

        #region Private Static Methods

        private static string getApplicationPhysicalPath(object MapPath)
        {
            return null;
        }

        #endregion

        #region Static Methods

        /// <summary>
        ///     Generates an error message
        /// </summary>
        /// <param name="exception"> Some exception </param>
        public static void GenerateError(Exception exception)
        {
        }
        #endregion
    }
}
