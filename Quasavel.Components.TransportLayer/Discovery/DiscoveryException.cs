/*
 * Exception type whose only constructor takes both a message and a wrapped inner exception.
 */
using System;

namespace Quasavel.Components.TransportLayer.Discovery
{
    public class DiscoveryException : Exception
    {
        public DiscoveryException(string message, Exception innerException)
               : base(message, innerException)
        { }
    }
}
