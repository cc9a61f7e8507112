// Stand-in for the presence-sensing client library's error types (ContextSensingClient): the
// error a callback receives and the exception a failed request's task carries. This stand-in
// reports neither; they exist because 024 names them.
using System;

namespace ContextSensingClient
{
    public class Error
    {
    }

    public class ErrorException : Exception
    {
        public ErrorType errorType;

        public ErrorException(ErrorType type) : base(type.ToString())
        {
            errorType = type;
        }
    }
}
