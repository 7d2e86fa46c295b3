/*
 * Pairs an optional Guid Id with a parameter name and nothing else.
 */
using System;

namespace Fentavan.iShare.Client.Forms.Optimization.OptimizeEngine.ViewModels
{
    public class EngineParSettingModel
    {
        public Guid? Id { get; set; }
        public string ParameterName { get; set; }
    }
}
