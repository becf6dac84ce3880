/*
 * An Exception subclass whose sole constructor takes just a message.
 */
using System;

namespace TELREVIK
{
    public class TELREVIKException : Exception
    {
        public TELREVIKException(string message) : base(message) {}
    }
}
