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

        internal ConditionValidator<T> Check(bool condition, string message)
        {
            if (!condition)
            {
                throw _fail(message);
            }
            return this;
        }
    }

    public static class ValidatorExtensions
    {
        public static ConditionValidator<T> IsNotNull<T>(this ConditionValidator<T> validator, string message) =>
            validator.Check(validator.Value != null, message);

        public static ConditionValidator<string> IsNotNullOrEmpty(this ConditionValidator<string> validator, string message) =>
            validator.Check(!string.IsNullOrEmpty(validator.Value), message);

        public static ConditionValidator<bool> IsTrue(this ConditionValidator<bool> validator, string message) =>
            validator.Check(validator.Value, message);

        public static ConditionValidator<bool> IsFalse(this ConditionValidator<bool> validator, string message) =>
            validator.Check(!validator.Value, message);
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
