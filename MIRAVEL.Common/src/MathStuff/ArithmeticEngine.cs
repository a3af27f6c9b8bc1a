/*
 * Performs the four basic arithmetic operations on a struct type T through a static table of
 * delegates that apply the operators via dynamic, so the actual operator for T is chosen at run
 * time. The table is filled once in the static constructor, and callers pick an entry by
 * EMathOperator. The object overload first converts both inputs to T with the invariant culture,
 * then goes through the typed overload, which throws ArgumentException for an operator that has no
 * entry.
 */
using MIRAVEL.Common.Interface.MathStuff;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace MIRAVEL.Common.MathStuff {

    public class ArithmeticEngine<T> where T : struct, IComparable, IFormattable, IConvertible {

        private static readonly Dictionary<EMathOperator, Func<T, T, T>> m_Operations;

        static ArithmeticEngine() {
            m_Operations = new Dictionary<EMathOperator, Func<T, T, T>>();

            m_Operations[EMathOperator.Plus] = (x, y) => (dynamic)x + y;
            m_Operations[EMathOperator.Minus] = (x, y) => (dynamic)x - y;
            m_Operations[EMathOperator.Multiply] = (x, y) => (dynamic)x * y;
            m_Operations[EMathOperator.Divide] = (x, y) => {
                dynamic dyRight = y;
                // The divisor is compared with zero before dividing, so even a floating-point T
                // throws DivideByZeroException here instead of giving infinity or NaN.
                if (dyRight == 0) {
                    throw new DivideByZeroException();
                }
                return (dynamic)x / dyRight;
            };
        }

        public static T PerformOperation(T aFirstValue, T aSecondValue, EMathOperator aOperation) {
            if (m_Operations.TryGetValue(aOperation, out var operation)) {
                return operation(aFirstValue, aSecondValue);
            }

            throw new ArgumentException("Unsupported operation type.");
        }

        public static T PerformOperation(object aFirstValue, object aSecondValue, EMathOperator aOperation) {
            var typedFirstValue = (T)Convert.ChangeType(aFirstValue, typeof(T), CultureInfo.InvariantCulture);
            var typedSecondValue = (T)Convert.ChangeType(aSecondValue, typeof(T), CultureInfo.InvariantCulture);

            return PerformOperation(typedFirstValue, typedSecondValue, aOperation);
        }

    }

}
