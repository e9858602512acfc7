using System;

namespace telrorix.AddIn.Core.Utils
{
    /// <summary>
    /// Design-by-contract checks; the message of a failed check is shown to the user as it is.
    /// </summary>
    public static class Check
    {
        public static void Require(bool condition, string message)
        {
            if (!condition)
            {
                throw new PreconditionException(message);
            }
        }

        public static void Ensure(bool condition, string message)
        {
            if (!condition)
            {
                throw new PostconditionException(message);
            }
        }
    }

    public class PreconditionException : Exception
    {
        public PreconditionException(string message) : base(message) { }
    }

    public class PostconditionException : Exception
    {
        public PostconditionException(string message) : base(message) { }
    }
}
