/*
 * Starts the BeamManagement shared domain module through the application factory and checks, via
 * resolved options, the results of its configuration: the module count, a localization resource
 * built on the validation resource, one embedded file set whose JSON texts can be read, and the
 * error-code namespace mapping.
 */
using System.Text.Json.Nodes;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp;
using Volo.Abp.Localization;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Validation.Localization;
using Volo.Abp.VirtualFileSystem;

namespace Zalvotia.Ics.BeamManagement;

[TestClass]
public class BeamManagementDomainSharedModuleTests
{
    [TestMethod]
    public void Initialize_ConfiguresModule()
    {
        using var application = AbpApplicationFactory.Create<BeamManagementDomainSharedModule>();
        application.Initialize();
        T Options<T>() where T : class => application.ServiceProvider.GetRequiredService<IOptions<T>>().Value;

        Assert.AreEqual(3, application.Modules.Count);
        var resource = Options<AbpLocalizationOptions>().Resources["BeamManagement"];
        Assert.AreEqual(typeof(AbpValidationResource), resource.BaseResourceTypes.Single());
        var assembly = Options<AbpVirtualFileSystemOptions>().FileSets.Single();
        // Builds the manifest resource name from the assembly name, the virtual path with slashes
        // turned to dots, the culture and ".json"; for example assembly X, path
        // /Localization/BeamManagement and culture zh-Hans give
        // X.Localization.BeamManagement.zh-Hans.json.
        var file = $"{assembly.GetName().Name}{resource.VirtualJsonPath.Replace('/', '.')}.{resource.DefaultCultureName}.json";
        var texts = JsonNode.Parse(assembly.GetManifestResourceStream(file))["texts"];
        Assert.AreEqual("节点状态", texts["Enum:BeamInfoCurrentState.Node"].ToString());
        Assert.AreEqual(typeof(Localization.BeamManagementResource), Options<AbpExceptionLocalizationOptions>()["BeamManagement"]);
    }
}
