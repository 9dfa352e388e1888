using System.Collections.Generic;

namespace RaldeRa.ArmelloEngine
{
    /// <summary>
    /// Runs a fixed list of checks over an input and a string-keyed context. Each check is paired
    /// by index with the code it answers when it fails; the first failing check decides the
    /// answer, and IsValid means every check passed.
    /// </summary>
    public abstract class Validator<T>
    {
        public delegate bool ValidationDelegate(T input, Dictionary<string, object> context);

        private readonly ValidationDelegate[] _validationDelegates;
        private readonly ValidationCode[] _validationReturnCodes;

        protected Validator(ValidationDelegate[] validationDelegates, ValidationCode[] validationReturnCodes)
        {
            Log.Assert(validationDelegates.Length == validationReturnCodes.Length, "Validator needs one return code per check: {0} checks, {1} codes", validationDelegates.Length, validationReturnCodes.Length);

            _validationDelegates = validationDelegates;
            _validationReturnCodes = validationReturnCodes;
        }

        /// <summary>
        /// Checks whose code is in ignoredCodes are skipped, so a later check can still fail.
        /// </summary>
        public ValidationCode Validate(T input, Dictionary<string, object> context, IList<ValidationCode> ignoredCodes = null)
        {
            for (int i = 0; i < _validationDelegates.Length; i++)
            {
                ValidationCode code = _validationReturnCodes[i];
                if (ignoredCodes != null && ignoredCodes.Contains(code))
                {
                    continue;
                }

                if (!_validationDelegates[i](input, context))
                {
                    return code;
                }
            }

            return ValidationCode.IsValid;
        }

        public bool IsValid(T input, Dictionary<string, object> context, IList<ValidationCode> ignoredCodes = null)
        {
            return Validate(input, context, ignoredCodes) == ValidationCode.IsValid;
        }
    }
}
