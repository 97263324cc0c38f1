// Stand-in for AbpPageModel of Volo.Abp.AspNetCore.Mvc.UI, which is not served here: only the
// members this project calls. L is ASP.NET Core's localizer for LocalizationResourceType.
using System;
using Microsoft.AspNetCore.Mvc.RazorPages;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Volo.Abp.AspNetCore.Mvc.UI.RazorPages;

public abstract class AbpPageModel : PageModel
{
    private IStringLocalizer _localizer;

    protected Type LocalizationResourceType { get; set; }

    protected Type ObjectMapperContext { get; set; }

    protected IStringLocalizer L => _localizer ??= HttpContext.RequestServices
        .GetRequiredService<IStringLocalizerFactory>().Create(LocalizationResourceType);
}
