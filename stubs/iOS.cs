// Plain stand-ins for Xamarin.iOS and the native Shared.IOS.TBL binding, which run only on iOS.
using System;
using System.IO;
using Foundation;
using UIKit;

namespace Foundation
{
    public class NSString
    {
        private readonly string value;

        public NSString(string value) => this.value = value;

        public int Length => value.Length;

        public static implicit operator string(NSString s) => s?.value;
    }
}

namespace UIKit
{
    public class UIViewController
    {
        /// <summary>
        /// Settable here, unlike UIKit, where NavigationController is read-only and set by the
        /// system.
        /// </summary>
        public UINavigationController NavigationController { get; set; }
    }

    public class UINavigationController : UIViewController
    {
        public UIViewController TopViewController { get; private set; }

        public void PushViewController(UIViewController viewController, bool animated)
        {
            // The animated flag is ignored, and the pushed controller's NavigationController stays
            // unset, unlike UIKit, where it then returns this navigation controller.
            TopViewController = viewController;
        }
    }
}

namespace Shared.IOS.TBL
{
    public class CropImageUtlis
    {
        // What the camera or photo library gives; null if cancelled.
        public static string Camera, Library;

        public CropImageUtlis(UIViewController controller, int type, string fileName, int ratioX, int ratioY, Action<NSString> callback)
        {
            string picture = type == CropImage.TypeCamera ? Camera : Library;
            if (picture != null)
            {
                File.Copy(picture, fileName, true);
            }
            callback(new NSString(picture == null ? "" : Path.GetFullPath(fileName)));
        }
    }

    public class AMapServices
    {
        public static AMapServices SharedServices { get; } = new();

        public string ApiKey { get; set; }
    }

    public class GDMapViewController : UIViewController
    {
        private (double latitude, double longitude, int radius) pin;

        public string TitleName { get; set; }

        public event Action<double, double, int, string> MSaveButtonCallBack;

        public void SetmHomeCoordinate(double latitude, double longitude, int radius)
        {
            pin = (latitude, longitude, radius);
        }

        // Stands for the user's tap on save.
        public void Save(string address)
        {
            MSaveButtonCallBack?.Invoke(pin.latitude, pin.longitude, pin.radius, address);
        }
    }
}
