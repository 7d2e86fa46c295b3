/*
 * Implements IGenerateMachineCode by passing each call straight to SystemInfoHandler, with no
 * caching or error handling of its own.
 */
using ELTATO.DataTransform.Interfaces;
using Fentavan.Utility.Windows;

namespace ELTATO.DataTransform.Services
{
    public class GenerateMachineCodeService : IGenerateMachineCode
    {
        public string GenerateMachineCode()
        {
            return SystemInfoHandler.GetMachineCode();
        }

        public string GenerateMachineId()
        {
            return SystemInfoHandler.GetHardwareId();
        }
    }
}
