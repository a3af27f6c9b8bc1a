namespace MIRAVEL.Common.Interface.UnitSystem
{
    /// <summary>
    /// Refactoring old UnitConversionResult-Factory.CreateSuccess() and Factory.CreateFailed()
    /// </summary>
    public interface IUnitConversionResultFactory
    {
        /// <summary>
        /// In case libraries start supporting UnitSystems the need for dependecy-injection
        /// often results in adding a constructor parameter of type IUnitConversionResultFactory
        /// 
        /// This is an attempt to let those libraries instantiate an IConversionResult via this Factory,
        /// if these libraries dont want to implement ConversionResults for themselves.
        /// </summary>
        IUnitConversionResult<T> CreateConversionResult<T>(T aValue, bool aSuccess = true);
    }
}
