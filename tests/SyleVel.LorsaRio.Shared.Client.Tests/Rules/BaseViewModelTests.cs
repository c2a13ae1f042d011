/*
 * Checks when GetAltBrandNameForThisApp returns "Custom360", using an empty subclass because
 * BaseViewModel is used only through a derived type here.
 */
using System.Collections.ObjectModel;
using SyleVel.LorsaRio.Models.BusinessEntity.AppUtility;
using SyleVel.LorsaRio.Shared.Client.Core.ViewModels;
using Xunit;

namespace SyleVel.LorsaRio.Shared.Client.Tests.Rules;

public class BaseViewModelTests
{
    private sealed class AppViewModel : BaseViewModel
    {
    }

    /// <summary>
    /// Rows show the match ignores case for both names: "ngic" with a first related app of
    /// "CUSTOM360" yields "Custom360". A different first app, another app name, an empty list or a
    /// null list all yield "".
    /// </summary>
    [Theory]
    [InlineData("ngic", new[] { "CUSTOM360", "JALTARIX" }, "Custom360")]
    [InlineData("NGIC", new[] { "JALTARIX", "Custom360" }, "")]
    [InlineData("JALTARIX", new[] { "Custom360" }, "")]
    [InlineData("NGIC", new string[0], "")]
    [InlineData("NGIC", null, "")]
    public void Alt_brand_name_is_Custom360_only_for_NGIC_when_the_first_related_app_is_Custom360(
        string appName, string[]? relatedAppNames, string expected)
    {
        var relatedApps = relatedAppNames is null
            ? null
            : new ObservableCollection<AppPlatformUrl>(relatedAppNames.Select(n => new AppPlatformUrl { ApplicationName = n }));

        // The null-forgiving operator lets the null row pass a null collection on purpose.
        Assert.Equal(expected, new AppViewModel().GetAltBrandNameForThisApp(relatedApps!, appName));
    }
}
