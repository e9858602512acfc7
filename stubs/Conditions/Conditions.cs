// Stand-in for the Conditions package (Condition.Requires/Ensures), which no registry here serves:
// only the members the project calls. A failed check throws PreconditionException (Requires) or
// PostconditionException (Ensures) with the message given.
using System;

namespace Conditions
{
    public static class Condition
    {
        public static ConditionValidator<T> Requires<T>(T value) =>
            new ConditionValidator<T>(value, message => new PreconditionException(message));

        public static ConditionValidator<T> Ensures<T>(T value) =>
            new ConditionValidator<T>(value, message => new PostconditionException(message));
    }

    public class ConditionValidator<T>
    {
        public readonly T Value;
        private readonly Func<string, Exception> _fail;

        internal ConditionValidator(T value, Func<string, Exception> fail)
        {
            Value = value;
            _fail = fail;
        }

        private ConditionValidator<T> Check(bool condition, string message)
        {
            if (!condition)
            {
                throw _fail(message);
            }
            return this;
        }

        /// <summary>
        /// Under Requires, a null value throws PreconditionException here, which is an
        /// ArgumentException; the Conditions library throws ArgumentNullException for a null
        /// argument.
        /// </summary>
        public ConditionValidator<T> IsNotNull(string message) => Check(Value != null, message);

        public ConditionValidator<T> IsNotNullOrEmpty(string message) => Check(!string.IsNullOrEmpty(Value as string), message);

        public ConditionValidator<T> IsTrue(string message) => Check(Equals(Value, true), message);

        public ConditionValidator<T> IsFalse(string message) => Check(Equals(Value, false), message);
    }

    public static class ValidatorExtensions
    {
        public static ConditionValidator<T> IsNotNull<T>(ConditionValidator<T> validator, string message) =>
            validator.IsNotNull(message);
    }

    public class PreconditionException : ArgumentException
    {
        public PreconditionException(string message) : base(message) { }
    }

    public class PostconditionException : Exception
    {
        public PostconditionException(string message) : base(message) { }
    }
}
