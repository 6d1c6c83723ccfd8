/*
 * A transaction from a text source holds an id, the source's id and name, start and end times, and
 * a list of lines, each with its own text and timestamp.
 */
using System;
using System.Collections.Generic;

namespace TorreVio
{
    public interface ITransaction
    {
        UInt32 TransactionId { get; }

        string TextSourceId { get; }

        string TextSourceName { get; }

        DateTime TransactionStart { get; }

        DateTime TransactionEnd{ get; }

        List<ITransactionLine> Lines { get;}
    }

    public interface ITransactionLine
    {
        string Text { get;}

        DateTime Timestamp { get; }
    }
}
