using System;
using Ioc = MIRAVEL.Common.Interface.Container.ContainerProvider;
using MIRAVEL.Common.Interface;
using MIRAVEL.Common.Interface.UnitSystem;
using MIRAVEL.Common.DesignPattern;

namespace MIRAVEL.Common.UnitSystem
{



    /// <summary>
    ///     Provides the base class for classes that implemented the IUnitsConverter interface.
    /// </summary>
    public abstract class UnitsConverterBase : ChainOfResponsibilityItemBase<IUnitsConverter>, IUnitsConverter
    {



        /// <summary>
        ///     Represents the available types of units.
        /// </summary>
        private IUnitSystemTypeDeterminator m_UnitSystemTypeDeterminator;



        /// <summary>
        ///     Represents the factory for creating an instances of type <see cref="IUnitConversionResult"/>.
        /// </summary>
        protected IUnitConversionResultFactory m_ConversionResultFactory = null;



        /// <summary>
        ///     Returns the factory for creating an instances of type <see cref="IUnitConversionResult"/>.
        /// </summary>
        protected IUnitConversionResultFactory ConversionResultFactory
            => m_ConversionResultFactory ?? (m_ConversionResultFactory = Ioc.GetInstance<IUnitConversionResultFactory>());



        /// <summary>
        ///     Returns the available types of units.
        /// </summary>
        protected IUnitSystemTypeDeterminator UnitSystemTypeDeterminator
            => m_UnitSystemTypeDeterminator ?? (m_UnitSystemTypeDeterminator = Ioc.GetInstance<IUnitSystemTypeDeterminator>());



        #region IUnitsConverter Implementation



        /// <summary>
        ///     Converts the specified value of the source unit to the same value within the destination unit.
        ///     Trowns an exception if the units can not be converted.
        /// </summary>
        /// <param name="aValueToConvert">The value that should be converted.</param>
        /// <param name="aSourceUnit">The unit of <paramref name="aValueToConvert"/>.</param>
        /// <param name="aDestinationUnit">The unit to which <paramref name="aValueToConvert"/> should be converted.</param>
        /// <returns>The converted value for <paramref name="aValueToConvert"/>.</returns>
        public double Convert(double aValueToConvert, EUnits aSourceUnit, EUnits aDestinationUnit)
        {
            // delegate work to the decimal version
            var source = System.Convert.ToDecimal(aValueToConvert);
            // The double overload converts to decimal and back, so every converter only implements
            // the decimal path; System.Convert.ToDecimal throws OverflowException for NaN,
            // infinities and magnitudes beyond the decimal range.
            return System.Convert.ToDouble(Convert(source, aSourceUnit, aDestinationUnit));
        }



        /// <summary>
        ///     Converts the specified value of the source unit to the same value within the destination unit.
        ///     Trowns an exception if the units can not be converted.
        /// </summary>
        /// <param name="aValueToConvert">The value that should be converted.</param>
        /// <param name="aSourceUnit">The unit of <paramref name="aValueToConvert"/>.</param>
        /// <param name="aDestinationUnit">The unit to which <paramref name="aValueToConvert"/> should be converted.</param>
        /// <returns>The converted value for <paramref name="aValueToConvert"/>.</returns>
        public decimal Convert(decimal aValueToConvert, EUnits aSourceUnit, EUnits aDestinationUnit)
        {
            // Equal units and any Undefined unit short-circuit here and return the input
            // unchanged, so no converter in the chain is ever asked to handle Undefined.
            if (AreUnitsEqualOrUndefined(aSourceUnit, aDestinationUnit))
            {
                return aValueToConvert;
            }

            IUnitConversionResult<decimal> result = null;
            // ConvertBase is only called when this converter recognises both units; otherwise
            // result stays null and the request passes to the successor.
            if (AreUnitsCompatible(aSourceUnit, aDestinationUnit))
            {
                result = ConvertBase(aValueToConvert, aSourceUnit, aDestinationUnit);
            }

            decimal value;
            // A result that exists but reports no success is treated the same as no result, so a
            // converter may decline a pair it claims to support and still let the chain continue.
            if ((result == null) || (!result.Success))
            {
                if (m_Successor != null)
                {
                    value = m_Successor.Convert(aValueToConvert, aSourceUnit, aDestinationUnit);
                }
                else
                {
                    // The last converter in the chain throws a plain Exception when no converter
                    // handled the pair, so callers cannot catch a more specific type here.
                    throw new Exception();
                }
            }
            else
            {
                value = result.Value;
            }

            return value;
        }



        /// <summary>
        ///     Returns whether the specified source unit and destination unit are equal or undefined.
        /// </summary>
        /// <param name="aSourceUnit">The source unit.</param>
        /// <param name="aDestinationUnit">The destination unit.</param>
        /// <returns>
        /// True if the source and destination unit are equal or when one of them is undefined, 
        /// otherwise false.
        /// </returns>
        protected bool AreUnitsEqualOrUndefined(EUnits aSourceUnit, EUnits aDestinationUnit)
        {
            if (aSourceUnit == aDestinationUnit)
            {
                return true;
            }

            if ((aSourceUnit == EUnits.Undefined) || (aDestinationUnit == EUnits.Undefined))
            {
                return true;
            }

            return false;
        }



        /// <summary>
        ///     Returns whether the specified source unit and destination unit are compatible for conversions.
        /// </summary>
        /// <param name="aSourceUnit">The source unit.</param>
        /// <param name="aDestinationUnit">The destination unit.</param>
        /// <returns>
        ///     True if the specified source unit and destination unit are compatible for conversions, 
        ///     otherwise false.
        /// </returns>
        bool IUnitsConverter.AreUnitsCompatible(EUnits aSourceUnit, EUnits aDestinationUnit)
        {
            // The explicit interface member asks the whole chain, while the protected overload
            // below answers only for this converter; Convert relies on the local one to decide
            // whether to try ConvertBase.
            var result = AreUnitsCompatible(aSourceUnit, aDestinationUnit);

            // Only consult the successor when this converter rejects the pair, so the first
            // converter that accepts it answers for the chain.
            if (!result && (m_Successor != null))
            {
                result = m_Successor.AreUnitsCompatible(aSourceUnit, aDestinationUnit);
            }

            return result;
        }



        /// <summary>
        ///     Returns whether the specified source unit and destination unit are compatible for conversions.
        /// </summary>
        /// <param name="aSourceUnit">The source unit.</param>
        /// <param name="aDestinationUnit">The destination unit.</param>
        /// <returns>
        ///     True if the specified source unit and destination unit are compatible for conversions, 
        ///     otherwise false.
        /// </returns>
        protected bool AreUnitsCompatible(EUnits aSourceUnit, EUnits aDestinationUnit)
        {
            bool result = false;

            // Both units must satisfy the same predicate, which keeps a converter from accepting a
            // pair of units of different kinds.
            var typeFunc = GetIsUnitRequiredTypeFunc();
            if (typeFunc(aSourceUnit) && (typeFunc(aDestinationUnit)))
            {
                result = true;
            }

            return result;
        }



        /// <summary>
        ///     Converts the specified value of the source unit to the same value within the destination unit.
        ///     Trowns an exception if the units can not be converted.
        /// </summary>
        /// <param name="aValueToConvert">The value that should be converted.</param>
        /// <param name="aSourceUnit">The unit of <paramref name="aValueToConvert"/>.</param>
        /// <param name="aDestinationUnit">The unit to which <paramref name="aValueToConvert"/> should be converted.</param>
        /// <returns>The converted value for <paramref name="aValueToConvert"/>.</returns>
        protected abstract IUnitConversionResult<decimal> ConvertBase(decimal aValueToConvert, EUnits aSourceUnit, EUnits aDestinationUnit);



        /// <summary>
        ///     Returns a function for determining if the specified unit [type] is implemented by the converter.
        /// </summary>
        protected abstract Func<EUnits, bool> GetIsUnitRequiredTypeFunc();



        #endregion



    }
}
