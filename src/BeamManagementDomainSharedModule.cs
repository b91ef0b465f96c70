/*
 * Sets up this module's embedded files, localization resource and error-code localization while
 * ABP configures services; the DependsOn attribute makes the validation and shared domain modules
 * load first.
 */
using Volo.Abp.Modularity;
using Volo.Abp.Validation;
using Volo.Abp.Localization;
using Volo.Abp.VirtualFileSystem;
using Volo.Abp.Localization.ExceptionHandling;
using Volo.Abp.Domain;
using Zalvotia.Ics.BeamManagement.Localization;

namespace Zalvotia.Ics.BeamManagement;

[DependsOn(
    typeof(AbpValidationModule),
    typeof(AbpDddDomainSharedModule)
    )]
public class BeamManagementDomainSharedModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        Configure<AbpVirtualFileSystemOptions>(options =>
        {
            // The embedded JSON files must be registered here so that the virtual path used below
            // can be found.
            options.FileSets.AddEmbedded<BeamManagementDomainSharedModule>();
        });

        Configure<AbpLocalizationOptions>(options =>
        {
            //定义本地化资源并加入静态文本源
            //zh-Hans为本地化语言代码  BeamManagement为指向的名称
            options.Resources.Add<BeamManagementResource>("zh-Hans")
                //添加基本本地化文本源
                .AddBaseTypes(typeof(Volo.Abp.Validation.Localization.AbpValidationResource))
                //添加json格式的虚拟文件夹
                .AddVirtualJson("/Localization/BeamManagement");
        });

        Configure<AbpExceptionLocalizationOptions>(options =>
        {
            // Error codes prefixed with BeamManagement get their messages from this resource.
            options.MapCodeNamespace("BeamManagement", typeof(BeamManagementResource));
        });
    }
}
