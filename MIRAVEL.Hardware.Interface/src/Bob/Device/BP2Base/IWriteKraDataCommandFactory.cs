/*
 * Creates a command that writes the cutter bracing strength as an integer.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Device.BP2Base
{
    public interface IWriteKraDataCommandFactory
    {
        IMaxiQuickCommand CreateCutterBracingStrengthCommand(int aBracingStrength);
    }
}
