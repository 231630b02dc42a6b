namespace J2534_1Tool_0500
{
    using System;

    /// <summary>
    /// A rule of the tool itself was broken (no free slot, slot taken); the text is shown in the
    /// log.
    /// </summary>
    internal class AppException : Exception
    {
        public AppException(string message) : base(message) { }
    }
}
