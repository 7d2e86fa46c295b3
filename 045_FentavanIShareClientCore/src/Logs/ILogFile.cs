/*
 * Contract for writing log text to files. WriteFile takes an explicit path and encoding; each
 * other method writes to a log for one area, such as jobs, imports, packaging, feedback, serial
 * ports or file transfer.
 */
using System.Text;
using Volo.Abp.DependencyInjection;

namespace Fentavan.IShare.Client.Core.Logs
{
    public interface ILogFile : ITransientDependency
    {
        /// <summary>
        /// The append flag defaults to true here and in every other method.
        /// </summary>
        void WriteFile(string logPath, string msg, Encoding encoding, bool append = true);

        void WriteJobsFile(string msg, bool append = true);

        void WriteDynamicProxysFile(string msg, bool append = true);

        void WriteImportLogsFile(string msg, bool append = true);
        void WriteOpEngineLogsFile(string msg, bool append = true);

        void WriteFeedBackLogsFile(string msg, bool append = true);

        void WriteMachineFeedBackLogsFile(string msg, bool append = true);

        void WritePackageLogsFile(string msg, bool append = true);

        void WriteCartonPackageLogsFile(string msg, bool append = true);

        void WriteCSVDistributionLogsFile(string msg, bool append = true);

        void WriteStandPackageLogsFile(string msg, bool append = true);

        void WriteSerialPortLogsFile(string msg, bool append = true);

        void WriteFileTransferServiceLogsFile(string msg, bool append = true);
    }
}
