/*
 * Gives static access to the common execute command factory, resolved from the container on each
 * read.
 */
using MIRAVEL.Common.Interface.Container;


namespace MIRAVEL.Hardware.Interface.Bob
{
    public static class ExecuteCommonCommandFactory
    {
        public static IExecuteCommonCommandFactory Instance
        {
            get { return ContainerProvider.Container.GetInstance<IExecuteCommonCommandFactory>(); }
        }
    }
}
