/*
 * Checks that the modules the feature manager loads, for both the Intel and Norrevan SDKs with
 * every feature type supported, are exactly the modules that App.ConfigureModuleCatalog names. Two
 * fakes stand in for the SDK manager and Prism's module manager. The module manager only records
 * module names, in one set shared by both FeatureManager runs. The expected names are read with
 * Mono.Cecil from the App type in NucSoftwareStudio.exe, which must sit beside the test assembly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FeatureMgr.Enums;
using FeatureMgr.Interfaces;
using FeatureMgr.Models;
using Infrastructure.Models.FeatureMgr;
using Mono.Cecil;
using Mono.Cecil.Cil;
using Prism.Events;
using Prism.Modularity;
using Xunit;

namespace Tests.NucSoftwareStudio
{
    public class ModuleCatalogTests
    {
        /// <summary>
        /// Supplies the SDK and the feature list to FeatureManager; MachineType defaults to AC and
        /// the tray menu profiles are always empty.
        /// </summary>
        private class FakeSdkManager : ISdkManager
        {
            public SdkType Sdk { get; set; }
            public IntelPlatformType MachineType { get; set; } = IntelPlatformType.AC;
            public List<Feature> SupportedFeatures { get; set; }
            public Dictionary<string, EventHandler> TrayMenuPerformanceProfiles => new Dictionary<string, EventHandler>();
        }

        private class Modules : IModuleManager
        {
            /// <summary>
            /// A set, so a module loaded by both SDK runs, or twice in one run, is counted once in
            /// the comparison.
            /// </summary>
            public readonly HashSet<string> Loaded = new HashSet<string>();
            public event EventHandler<LoadModuleCompletedEventArgs> LoadModuleCompleted { add { } remove { } }
            public void Run() { }
            public void LoadModule(string moduleName) => Loaded.Add(moduleName);
        }

        // The on-demand modules App.ConfigureModuleCatalog adds: the types it names with typeof.
        private static IEnumerable<string> CatalogModuleNames()
        {
            var exe = Path.Combine(Path.GetDirectoryName(typeof(ModuleCatalogTests).Assembly.Location), "NucSoftwareStudio.exe");
            var app = ModuleDefinition.ReadModule(exe).GetType("NucSoftwareStudio.App");
            // Each typeof in the method body is an ldtoken whose operand is the type reference.
            // Only the simple Name is kept, so namespaces are not compared. Single throws if the
            // method is missing or overloaded.
            return app.Methods.Single(m => m.Name == "ConfigureModuleCatalog").Body.Instructions
                .Where(i => i.OpCode == OpCodes.Ldtoken).Select(i => ((TypeReference)i.Operand).Name);
        }

        [Fact]
        public void Every_catalog_module_is_loaded_by_the_feature_manager_and_nothing_else_is()
        {
            var modules = new Modules();
            var interfaces = Enum.GetValues(typeof(FeatureInterfaceType)).Cast<FeatureInterfaceType>().ToList();
            foreach (SdkType sdk in new[] { SdkType.Intel, SdkType.Norrevan })
            {
                // All FeatureType values make up the supported features, each with the full
                // interface list and its enum position as the last argument (0, 1, 2, …).
                var features = Enum.GetValues(typeof(FeatureType)).Cast<FeatureType>()
                    .Select((t, i) => new Feature(t, interfaces, 1, i)).ToList();
                new FeatureManager(new EventAggregator(), modules, new FakeSdkManager { Sdk = sdk, SupportedFeatures = features }).LoadFeatures();
            }

            // Both sides are sorted because neither the catalog order nor the set order is fixed;
            // a missing or an extra module fails the test.
            Assert.Equal(CatalogModuleNames().OrderBy(n => n), modules.Loaded.OrderBy(n => n));
        }
    }
}
