/*
 * Marker type that gives ABP the BeamManagement localization resource name.
 */
using Volo.Abp.Localization;

namespace Zalvotia.Ics.BeamManagement.Localization
{
    [LocalizationResourceName("BeamManagement")]
    public class BeamManagementResource
    {
    }
}
