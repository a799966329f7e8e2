/*
 * Exception that carries only a message string.
 */
using System;

namespace FitStepDataModel
{
    public class DuplicatePedometerException : Exception
    {
        public DuplicatePedometerException(string message)
            : base(message)
        {
        }
    }
}
