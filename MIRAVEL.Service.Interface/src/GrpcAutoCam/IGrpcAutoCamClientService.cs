using System;
using System.Threading.Tasks;

namespace MIRAVEL.Service.Interface.GrpcAutoCam
{
    /// <summary>
    /// Service to integrate and control the AI Grpc Clienand manage the channel 
    /// </summary>
    public interface IGrpcAutoCamClientService
    {
        /// <summary>
        /// Init comes before ConnectToServer. DeInit releases what Init set up.
        /// </summary>
        void Init();
        void DeInit();

        void ConnectToServer();
        void CloseConnection();
        /// <summary>
        /// Closes the gRPC channel itself, unlike CloseConnection.
        /// </summary>
        void ShutdownChannel();
        bool IsConnectedToAiServer();

        Task<bool> StartAutoCamInspection();
        Task<bool> StopAutoCamInspection();
        /// <summary>
        /// aValue reports the camera movement to the AI server.
        /// </summary>
        Task<bool> CameraMovementStatusChanged(int aValue);

        //get Status Ai Device
        Task<int> GetStatus();

        //Start detection stream
        Task StartDetectionStreaming();

        //Statuschange and Detectionevent
        event GrpcStatusChangedEvent OnGrpcStatusChanged;
        event DelegateOnDetectionChanged OnDetectionChanged;
        /// <summary>
        /// Passes the order Guid on to the AI server.
        /// </summary>
        void SentOrderID(Guid aOrderID);
    }
}
