/*
 * One state of the cutting workflow. Setters wire it to its context, device, workflow and
 * confirmation proceeding state, and it then handles switch and speed commands.
 */
namespace MIRAVEL.Hardware.Interface.Bob.Cutting
{
    public interface ICuttingState
    {
		ICuttingContext Context { set; }

		IBP2Base Device { set; }

		ICuttingWorkflow Workflow { set; }

		ECuttingState ConfirmationProceedingState { set; }

		void SwitchOn(ICuttingWorkflow aWorkflow);

		void SwitchOff();

		void DecreaseCuttingSpeed();

		void IncreaseCuttingSpeed();
    }
}
