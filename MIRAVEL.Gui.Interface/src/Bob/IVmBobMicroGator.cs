/*
 * MicroGator module with stepwise rotational frequency decrease and increase commands.
 */
namespace MIRAVEL.Gui.Interface.Bob
{
    public interface IVmBobMicroGator : IVmBobBase
    {
        IViBobMicroGator View { set; }

        void DecreaseRotationalFrequency();
        void IncreaseRotationalFrequency();
    }
}
