/*
 * Stops a Windows service by name through a ServiceController and then calls Finish. A service
 * that is still starting is first allowed to reach Running before it is stopped. When Wait is set,
 * the method blocks until Stopped is reported. A service found in any other state is left
 * untouched.
 */
using System.ServiceProcess;

namespace RalteVik.Updater.Operations
{
    /// <summary>
    /// Represents an update process to KILL a service. The name of the service must be
    /// supplied to iterate this operation successfully.
    /// </summary>
    public class StopServiceOperation : UpdateOperation
    {
        protected string ServiceName;
        protected bool Wait;

        public StopServiceOperation(UpdateManager manager, string serviceName, bool wait) : base(manager)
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
            // A Running service is stopped directly; with Wait set, the call blocks until it
            // reports Stopped.
            if (serviceController.Status == ServiceControllerStatus.Running)
            {
                serviceController.Stop();
                if (Wait && serviceController.Status != ServiceControllerStatus.Stopped)
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            else if (serviceController.Status == ServiceControllerStatus.StartPending)
            {
                // The code waits without a timeout for the pending start to complete, then issues
                // the Stop; with Wait set, it also waits for Stopped.
                serviceController.WaitForStatus(ServiceControllerStatus.Running);
                serviceController.Stop();
                if (Wait && serviceController.Status != ServiceControllerStatus.Stopped)
                    serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
            }
            serviceController.Dispose();
            Finish();
        }
    }
}
