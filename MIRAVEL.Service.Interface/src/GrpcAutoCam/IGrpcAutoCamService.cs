using System;

namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    /// <summary>
    /// Service to integrate and control the AI Driving Device 
    /// </summary>
    public interface IGrpcAutoCamService
    {
        /// <summary>
        /// Must be called before Start.
        /// </summary>
        void Init();

        //control Ai Device
        EAutoCamStatus Start();
        void Pause();
        /// <summary>
        /// The stop reason is kept in AutoDriveStatus, so callers can tell a normal stop from a
        /// joystick move or an AI stop.
        /// </summary>
        void Stop(EAutoCamStatus aStopReason = EAutoCamStatus.Stopped);

        //MIRAVEL App GUI Status
        EAutoCamStatus AutoDriveStatus { get; }

        //Statuschange and Detectionevent
        event DelegateOnAutoCamStatusChanged OnAutoCamStatusChanged;
        event DelegateOnAiStatusChanged OnAiStatusChanged;
        event DelegateOnDetectionChanged OnAiDetectionChanged;
        /// <summary>
        /// Passes the order Guid on to the client service.
        /// </summary>
        void SentGuid(Guid aOrderGuid);
    }
}
