/*
 * Exception with no message or data; only its type distinguishes it.
 */
using System;

namespace RegisterMaschine
{
    public class StopException : Exception
    {
        public StopException()
        {
        }
    }
}
