/*
 * An ABP module with an empty body, adding nothing beyond AbpModule.
 */
using Volo.Abp.Modularity;

namespace Melteria.NameTranslator
{
    public class NameTranslatorDomainModule : AbpModule
    {
    }
}
