using System;

namespace esmmobile.exception
{
    /// <summary>
    /// Something is wrong with an XML document received.
    /// </summary>
    public class XMLParserException : Exception
    {
    }
}
