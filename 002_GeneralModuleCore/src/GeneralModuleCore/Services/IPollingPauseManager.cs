using System;
using OptoProductModuleApi.Dtos;

namespace GeneralModuleCore.Services
{
    /// <summary>
    /// Interface for polling pause and restart control operations.
    /// Provides methods to manage polling state for device communication.
    /// </summary>
    public interface IPollingPauseManager
    {
        /// <summary>
        /// Event that is raised when polling should be paused
        /// </summary>
        event Action<EntityId> PausePollingEvent;
        
        /// <summary>
        /// Event that is raised when polling should be restarted
        /// </summary>
        event Action<EntityId> RestartPollingEvent;
        
        /// <summary>
        /// Pauses polling for the specified electronic device.
        /// </summary>
        /// <param name="electronicId">The ID of the electronic device to pause polling for.</param>
        void PausePolling(EntityId electronicId);
        
        /// <summary>
        /// Restarts polling for the specified electronic device.
        /// </summary>
        /// <param name="electronicId">The ID of the electronic device to restart polling for.</param>
        void RestartPolling(EntityId electronicId);
    }
}
