/*
 * Starts a Windows service by name through a ServiceController and then calls Finish. A service
 * that is still stopping is first allowed to reach Stopped before being started again, and when
 * Wait is set the method blocks until the service reports Running.
 */
using System.ServiceProcess;

namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents an update process to turn on a service. The name of the service must be
    /// supplied to iterate this operation successfully.
    /// </summary>
    public class StartServiceOperation : UpdateOperation
    {
        protected string ServiceName;
        protected bool Wait;

        public StartServiceOperation(UpdateManager manager, string serviceName, bool wait) : base(manager)
        {
            ServiceName = serviceName;
            Wait = wait;
        }

        public override bool CanApply => !string.IsNullOrWhiteSpace(ServiceName);

        public override void Apply()
        {
            var serviceController = new ServiceController
            {
                ServiceName = ServiceName
            };
            // Only a Stopped service gets a Start call here, so an already Running service is left
            // alone.
            if (serviceController.Status == ServiceControllerStatus.Stopped)
            {
                serviceController.Start();
            }
            else if (serviceController.Status == ServiceControllerStatus.StopPending)
            {
                // A Start call on a service that is still stopping would be issued too early, so
                // the code waits for Stopped first; this WaitForStatus has no timeout.
                serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
                serviceController.Start();
            }
            // With Wait set, this also blocks for a service found in a state other than Stopped or
            // StopPending.
            if (Wait && serviceController.Status != ServiceControllerStatus.Running)
                serviceController.WaitForStatus(ServiceControllerStatus.Running);
            serviceController.Dispose();
            Finish();
        }
    }
}
