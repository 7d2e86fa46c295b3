// Stand-in for Volo.Abp.GlobalFeatures: process-wide switches of module features, set once at start.
using System.Collections.Generic;

namespace Volo.Abp.GlobalFeatures
{
    public class GlobalFeatureManager
    {
        public static GlobalFeatureManager Instance { get; } = new GlobalFeatureManager();

        public GlobalModuleFeaturesDictionary Modules { get; }

        private readonly HashSet<string> _enabledFeatures = new HashSet<string>();

        protected GlobalFeatureManager()
        {
            Modules = new GlobalModuleFeaturesDictionary(this);
        }

        public bool IsEnabled(string featureName) => _enabledFeatures.Contains(featureName);

        public void Enable(string featureName) => _enabledFeatures.Add(featureName);
    }

    public class GlobalModuleFeaturesDictionary : Dictionary<string, GlobalModuleFeatures>
    {
        public GlobalFeatureManager FeatureManager { get; }

        public GlobalModuleFeaturesDictionary(GlobalFeatureManager featureManager)
        {
            FeatureManager = featureManager;
        }
    }

    /// <summary>The features of one module; a module's name stands for all of its features.</summary>
    public class GlobalModuleFeatures
    {
        public string ModuleName { get; }

        public GlobalFeatureManager FeatureManager { get; }

        public GlobalModuleFeatures(string moduleName, GlobalFeatureManager featureManager)
        {
            ModuleName = moduleName;
            FeatureManager = featureManager;
        }

        /// <summary>
        /// Enables only the module name itself; ABP's EnableAll enables each feature registered in
        /// the module, each under its own name.
        /// </summary>
        public virtual void EnableAll() => FeatureManager.Enable(ModuleName);
    }
}
