/*
 * Checks with xUnit that the picture helpers hand back a copied file path or null, and that the
 * map helper stores the API key and passes the pinned place to its callback.
 */
#:package xunit.v3@3.2.2
#:project ../src/Shared.IOS/Shared.IOS.csproj
using Shared;
using Shared.IOS.TBL;
using UIKit;
using Xunit;

public class SharedIOSTests
{
    [Fact]
    public void CropImageHandsPathOrNull()
    {
        CropImageUtlis.Camera = Path.GetTempFileName();
        CropImageUtlis.Library = null;
        string taken = null, selected = "";
        // Naming the copy after the temp file keeps it in a writable folder, e.g. /tmp/abc.tmp
        // becomes /tmp/abc.tmp.jpg.
        CropImage.TakePicture(path => taken = path, CropImageUtlis.Camera + ".jpg");
        CropImage.SelectPicture(path => selected = path, "selected.jpg");
        Assert.True(File.Exists(taken));
        // Library is null, so the stub reports an empty string, yet the callback is expected to
        // get null.
        Assert.Null(selected);
    }

    [Fact]
    public void GDMapKitHandsSavedPlace()
    {
        GDMapKit.setGDApiKey("key1");
        Assert.Equal("key1", AMapServices.SharedServices.ApiKey);
        var navigation = new UINavigationController();
        Application.currentVC = new UIViewController { NavigationController = navigation };
        string place = null;
        GDMapKit.Show((a, b, c, d) => place = $"{a} {b} {c} {d}", "Home", true, 31.2, 121.5, 300);
        ((GDMapViewController)navigation.TopViewController).Save("Pudong");
        Assert.Equal("31.2 121.5 300 Pudong", place);
    }
}
