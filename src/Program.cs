using System.ServiceProcess;

namespace VelvaTro
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            // Hosts the single file-operations scheduler service. Run blocks until the service
            // stops.
            ServicesToRun = new ServiceBase[] { new BradaNexService_FileOperations() };
            ServiceBase.Run(ServicesToRun);
        }
    }
}
