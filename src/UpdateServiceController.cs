using System;
using System.ServiceProcess;

namespace Packer
{
	class UpdateServiceController
	{
		private const string ServiceName = "sysatoUpdaterService";

		private TimeSpan ServiceControlTimeout = TimeSpan.FromSeconds(5);
		private readonly Logger _logger = new Logger("ServiceUpdater");

		/// <summary>
		/// Returns true if the service was already stopped or stops in time, and false if it
		/// reports another status.
		/// </summary>
		public bool Stop()
		{
			_logger.Info("Stopping service");

			using (var controller = new ServiceController(ServiceName))
			{
				if (controller.Status == ServiceControllerStatus.Stopped)
				{
					_logger.Info("Service already stopped");
					return true;
				}

				controller.Stop();
				// Waits up to 5 seconds. WaitForStatus throws
				// System.ServiceProcess.TimeoutException if the service has not stopped by then,
				// which is caught so that the status check below reports it.
				try
				{
					controller.WaitForStatus(ServiceControllerStatus.Stopped, ServiceControlTimeout);
				}
				catch (System.ServiceProcess.TimeoutException)
				{
				}

				if (controller.Status != ServiceControllerStatus.Stopped)
				{
					_logger.Error("Failed to stop service. Current status: {0}", controller.Status);
					return false;
				}

				_logger.Info("Service stopped");
			}

			return true;
		}
	}
}
