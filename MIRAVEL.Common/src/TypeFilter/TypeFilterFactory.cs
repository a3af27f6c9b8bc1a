/*
 * Each Create call returns a new TypeFilter, exposed only through the ITypeFilter interface.
 */
namespace MIRAVEL.Common.TypeFilter
{
    #region Using Directives

    using Interface.TypeFilter;

    #endregion Using Directives

    public class TypeFilterFactory: ITypeFilterFactory
    {
        #region Implementation of ITypeFilterFactory

        public ITypeFilter Create()
        {
            return new TypeFilter();
        }

        #endregion
    }
}
