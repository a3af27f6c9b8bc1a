using System;

namespace MIRAVEL.Common.Interface.Tools
{
    /// <summary>
    /// A value together with the note whether it was obtained without error.
    /// </summary>
    public class Result<T>
    {
        public Result(T aValue, bool aHasError, string aErrorMessage = null)
        {
            Value = aValue;
            HasError = aHasError;
            ErrorMessage = aErrorMessage;
        }

        public T Value { get; }
        public bool HasError { get; }
        public string ErrorMessage { get; }
    }

    /// <summary>
    /// Creates <see cref="Result{T}"/>s.
    /// </summary>
    public static class Result
    {
        public static Result<T> Success<T>(T aValue) => new Result<T>(aValue, false);

        public static Result<T> Error<T>(T aValue, string aErrorMessage = null) => new Result<T>(aValue, true, aErrorMessage);

        /// <summary>
        /// Runs aFunc; an exception it throws becomes an error result with the default value.
        /// </summary>
        public static Result<T> Invoke<T>(Func<T> aFunc)
        {
            try
            {
                return Success(aFunc());
            }
            catch (Exception aException)
            {
                return Error(default(T), aException.Message);
            }
        }
    }
}
