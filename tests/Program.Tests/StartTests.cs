/*
 * Each test starts the library through Host, which makes a new app host current and runs the
 * runtime's initializer. The tests then check the order of initializers, node creation by name and
 * the application node. Disposing each Host releases the app host it made current.
 */
using System.Linq;
using VL.AppServices;
using VL.Core;

namespace Program.Tests
{
    public class StartTests
    {
        [Fact]
        public void InitializerRunsItsDependenciesOnceAndFirst_ThenANodeOfTheLibraryIsCreatedByName()
        {
            using var host = new Host();
            var names = host.AppHost.Initializers.Select(i => i.GetType().FullName).ToList();
            // Eight initializers in all and none repeated: the core library's runs first and the
            // runtime's own last, so its dependencies are set up before it.
            Assert.Equal(8, names.Count);
            Assert.Equal(names.Count, names.Distinct().Count());
            Assert.Equal("_VL_CoreLib_.LMFQrbYrtQvO4pn4vSywS3Initializer", names[0]);
            Assert.Equal("VL.Stride.Core.Initialization", names[1]);
            Assert.Equal("_VL_Stride_Runtime_.MZmd92n0x8tLLBfKYOnxOxInitializer", names[^1]);
            Assert.Contains(("", "VL.Stride.Runtime"), host.AppHost.SearchPaths);

            // Running it again changes nothing: each initializer runs once.
            host.AppHost.Initialize(_VL_Stride_Runtime_.MZmd92n0x8tLLBfKYOnxOxInitializer.Default);
            Assert.Equal(8, host.AppHost.Initializers.Count);

            // The node is made in a sub context of the root. Writing false to its first input and
            // updating should yield a description with the depth buffer off.
            var node = CompilationHelper.CreateNodeById(host.Context.CreateSubContext("doc", "id"), "DepthStencilStateDescription", "Stride.Graphics.Advanced");
            var enable = false;
            CompilationHelper.WritePin(node.Inputs[0], ref enable);
            node.Update();
            CompilationHelper.ReadPin(node.Outputs[0], out global::Stride.Graphics.DepthStencilStateDescription description);
            Assert.False(description.DepthBufferEnable);
        }

        [Fact]
        public void CreateNodeByIdFailsLoudlyForANodeThatNoLibraryRegistered()
        {
            using var host = new Host();
            // An unknown id throws, and the message names that id.
            var error = Assert.Throws<System.InvalidOperationException>(() => CompilationHelper.CreateNodeById(host.Context, "NoSuchNode", "Stride"));
            Assert.Contains("NoSuchNode", error.Message);
        }

        [Fact]
        public void ApplicationNodeIsCreatedInTheContextGivenAndUpdatesToItself()
        {
            using var host = new Host();
            var app = _VL_Stride_Engine_.__auto.VL_Stride_EngineApplication_OfoGgjpFBuQOO6WH36N2O3.Create(host.Context);
            // Update hands back the same instance, and the node reports the app host that Host
            // made current.
            Assert.Same(app, app.Update());
            Assert.Same(host.AppHost, app.__GetAppHost__());
            app.Dispose();
        }
    }
}
